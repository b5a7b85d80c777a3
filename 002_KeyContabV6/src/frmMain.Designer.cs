namespace KeyContab_V6
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.pnlBarraTitolo = new System.Windows.Forms.Panel();
            this.pnlContenitoreTastiForm = new System.Windows.Forms.Panel();
            this.pctMin = new System.Windows.Forms.PictureBox();
            this.pctMaxRes = new System.Windows.Forms.PictureBox();
            this.pctCloseApp = new System.Windows.Forms.PictureBox();
            this.pnlMenuLaterale = new System.Windows.Forms.Panel();
            this.btnPreventiviOrdini = new System.Windows.Forms.Button();
            this.pnlSubMenuVenditeBanco = new System.Windows.Forms.Panel();
            this.btnVenditeAlBanco = new System.Windows.Forms.Button();
            this.btnVenditaAlBanco = new System.Windows.Forms.Button();
            this.pnlSeparatore = new System.Windows.Forms.Panel();
            this.btnContabilita = new System.Windows.Forms.Button();
            this.pnlDocumentiFiscali = new System.Windows.Forms.Panel();
            this.btnFatturaImmediataDifferitaIngrosso = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnElaborazione = new System.Windows.Forms.Button();
            this.btnDocumentoDiTrasporto = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCaricoFattureFornitore = new System.Windows.Forms.Button();
            this.btnDocumentiFiscali = new System.Windows.Forms.Button();
            this.pnlSubMenuPreventiviOrdini = new System.Windows.Forms.Panel();
            this.btnPreventivoCliente = new System.Windows.Forms.Button();
            this.pnlSubMenuArchivio = new System.Windows.Forms.Panel();
            this.btnCodiciIva = new System.Windows.Forms.Button();
            this.btnBanche = new System.Windows.Forms.Button();
            this.btnPagamenti = new System.Windows.Forms.Button();
            this.btnArchivio = new System.Windows.Forms.Button();
            this.pnlSubMenuStatistiche = new System.Windows.Forms.Panel();
            this.btnGraficoPzVenduti = new System.Windows.Forms.Button();
            this.btnGraficoFatturato = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnGraficoIncassiGiornaliero = new System.Windows.Forms.Button();
            this.btnStatistiche = new System.Windows.Forms.Button();
            this.pnlSubMenuContabilita = new System.Windows.Forms.Panel();
            this.btnEstrattoContoBancaCassa = new System.Windows.Forms.Button();
            this.btnGiroConto = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnContabilitaFornitore = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnContabilitaCliente = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRiepilogoFatture = new System.Windows.Forms.Button();
            this.pnlContenitore = new System.Windows.Forms.Panel();
            this.lblNomeUtente = new System.Windows.Forms.Label();
            this.pctbUtente = new System.Windows.Forms.PictureBox();
            this.timerUtente = new System.Windows.Forms.Timer(this.components);
            this.lblNomeForm = new System.Windows.Forms.Label();
            this.lblNomeProgramma = new System.Windows.Forms.Label();
            this.btnMarca = new System.Windows.Forms.Button();
            this.btnContabilizzaDocumenti = new System.Windows.Forms.Button();
            this.btnVettori = new System.Windows.Forms.Button();
            this.btnDipendente = new System.Windows.Forms.Button();
            this.btnAgente = new System.Windows.Forms.Button();
            this.btnFornitori = new System.Windows.Forms.Button();
            this.btnClienti = new System.Windows.Forms.Button();
            this.btnAnagrafica = new System.Windows.Forms.Button();
            this.pnlAnagrafica = new System.Windows.Forms.Panel();
            this.TimerChiusura = new System.Windows.Forms.Timer(this.components);
            this.btnArticoli = new System.Windows.Forms.Button();
            this.btnMagazzino = new System.Windows.Forms.Button();
            this.btnRiepilogoDDT = new System.Windows.Forms.Button();
            this.btnTrasferimentoMagazzino = new System.Windows.Forms.Button();
            this.pctUtente = new System.Windows.Forms.PictureBox();
            this.cmsUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.parametriFatturaElettronicaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utentiConnessiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerDisconnessioneForzata = new System.Windows.Forms.Timer(this.components);
            this.cmsCliente = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categoriaClientiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOrdine = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ordineFornitoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordineArticoliSottoScortaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stampaBackOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.ordineClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordineWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOrdini = new System.Windows.Forms.Button();
            this.cmsRiepilogoDDT = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ricercaMovimentiDDTSospesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stampaRiepilogoDDTSospesiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsElaborazioneDocumenti = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.elaboraDocumentiDiTrasportoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elaboraContrattiClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFatture = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ingrossoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dettaglioCasoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eCommerceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pubblicaAmministrazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsContabilizzaDocumenti = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contabilizzaEsportaFattureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contabilizzaFattureFornitoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRiepilogoFatture = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.emesseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acquistiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsArticoli = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.articoliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categoriaArticoliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articoliWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KeyContab = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsContabilitaCliente = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.legendaColoriStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.autoFatturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCarico = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fatturaFornitoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRicercaVenditaAlBanco = new System.Windows.Forms.Button();
            this.btnServizio = new System.Windows.Forms.ToolStripMenuItem();
            this.permessiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnParametriIntestazione = new System.Windows.Forms.ToolStripMenuItem();
            this.ordineProduzioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordineProduzioneGiornalieraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAvviso = new System.Windows.Forms.Button();
            this.timerAvvisi = new System.Windows.Forms.Timer(this.components);
            this.inventarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.estrattoContoClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stampaMovimentiContabiliClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsContabilitàFornitore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.estrattoContoFornitoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.riepilogoFattureClientiSospeseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.riepilogoFattureFornitoriSospeseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stampaMovimentiContabiliFornitoriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articoliKitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caselleRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMenuLaterale.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlSubMenuVenditeBanco.SuspendLayout();
            this.pnlSubMenuPreventiviOrdini.SuspendLayout();
            this.pnlDocumentiFiscali.SuspendLayout();
            this.pnlSubMenuContabilita.SuspendLayout();
            this.pnlSubMenuStatistiche.SuspendLayout();
            this.pnlSubMenuArchivio.SuspendLayout();
            this.pnlAnagrafica.SuspendLayout();
            this.pnlBarraTitolo.SuspendLayout();
            this.pnlContenitoreTastiForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctbUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMaxRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).BeginInit();
            this.cmsUser.SuspendLayout();
            this.cmsCliente.SuspendLayout();
            this.cmsOrdine.SuspendLayout();
            this.cmsRiepilogoDDT.SuspendLayout();
            this.cmsElaborazioneDocumenti.SuspendLayout();
            this.cmsFatture.SuspendLayout();
            this.cmsContabilizzaDocumenti.SuspendLayout();
            this.cmsRiepilogoFatture.SuspendLayout();
            this.cmsArticoli.SuspendLayout();
            this.cmsContabilitaCliente.SuspendLayout();
            this.cmsContabilitàFornitore.SuspendLayout();
            this.cmsCarico.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBarraTitolo
            // 
            this.pnlBarraTitolo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(144)))));
            this.pnlBarraTitolo.Controls.Add(this.pctbUtente);
            this.pnlBarraTitolo.Controls.Add(this.lblNomeProgramma);
            this.pnlBarraTitolo.Controls.Add(this.lblNomeForm);
            this.pnlBarraTitolo.Controls.Add(this.lblNomeUtente);
            this.pnlBarraTitolo.Controls.Add(this.pnlContenitoreTastiForm);
            this.pnlBarraTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBarraTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnlBarraTitolo.ForeColor = System.Drawing.Color.White;
            this.pnlBarraTitolo.Location = new System.Drawing.Point(0, 0);
            this.pnlBarraTitolo.Name = "pnlBarraTitolo";
            this.pnlBarraTitolo.Size = new System.Drawing.Size(1300, 36);
            this.pnlBarraTitolo.TabIndex = 1;
            this.pnlBarraTitolo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
            // 
            // pctbUtente
            // 
            this.pctbUtente.Dock = System.Windows.Forms.DockStyle.Left;
            this.pctbUtente.Location = new System.Drawing.Point(0, 0);
            this.pctbUtente.Name = "pctbUtente";
            this.pctbUtente.Size = new System.Drawing.Size(51, 36);
            this.pctbUtente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctbUtente.TabIndex = 0;
            this.pctbUtente.TabStop = false;
            this.pctbUtente.DoubleClick += new System.EventHandler(this.pctbUtente_DoubleClick);
            this.pctbUtente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
            // 
            // lblNomeProgramma
            // 
            this.lblNomeProgramma.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNomeProgramma.AutoSize = true;
            this.lblNomeProgramma.Location = new System.Drawing.Point(1056, 11);
            this.lblNomeProgramma.Name = "lblNomeProgramma";
            this.lblNomeProgramma.Size = new System.Drawing.Size(102, 15);
            this.lblNomeProgramma.TabIndex = 1;
            this.lblNomeProgramma.Text = "KeyContab 6.0";
            this.lblNomeProgramma.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
            // 
            // lblNomeForm
            // 
            this.lblNomeForm.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNomeForm.AutoSize = true;
            this.lblNomeForm.Location = new System.Drawing.Point(600, 11);
            this.lblNomeForm.Name = "lblNomeForm";
            this.lblNomeForm.Size = new System.Drawing.Size(88, 15);
            this.lblNomeForm.TabIndex = 2;
            this.lblNomeForm.Text = "NOME FORM";
            this.lblNomeForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
            // 
            // lblNomeUtente
            // 
            this.lblNomeUtente.AutoSize = true;
            this.lblNomeUtente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNomeUtente.Location = new System.Drawing.Point(60, 13);
            this.lblNomeUtente.Name = "lblNomeUtente";
            this.lblNomeUtente.Size = new System.Drawing.Size(138, 12);
            this.lblNomeUtente.TabIndex = 3;
            this.lblNomeUtente.Text = "UTENTE NON LOGGATO";
            this.lblNomeUtente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
            // 
            // pnlContenitoreTastiForm
            // 
            this.pnlContenitoreTastiForm.Controls.Add(this.pctUtente);
            this.pnlContenitoreTastiForm.Controls.Add(this.pctMin);
            this.pnlContenitoreTastiForm.Controls.Add(this.pctMaxRes);
            this.pnlContenitoreTastiForm.Controls.Add(this.pctCloseApp);
            this.pnlContenitoreTastiForm.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlContenitoreTastiForm.Location = new System.Drawing.Point(1178, 0);
            this.pnlContenitoreTastiForm.Name = "pnlContenitoreTastiForm";
            this.pnlContenitoreTastiForm.Size = new System.Drawing.Size(122, 36);
            this.pnlContenitoreTastiForm.TabIndex = 4;
            // 
            // pctUtente
            // 
            this.pctUtente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctUtente.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctUtente.Location = new System.Drawing.Point(2, 0);
            this.pctUtente.Name = "pctUtente";
            this.pctUtente.Size = new System.Drawing.Size(30, 36);
            this.pctUtente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctUtente.TabIndex = 3;
            this.pctUtente.TabStop = false;
            this.pctUtente.Click += new System.EventHandler(this.pctUtente_Click);
            // 
            // pctMin
            // 
            this.pctMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctMin.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctMin.Location = new System.Drawing.Point(32, 0);
            this.pctMin.Name = "pctMin";
            this.pctMin.Size = new System.Drawing.Size(30, 36);
            this.pctMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctMin.TabIndex = 2;
            this.pctMin.TabStop = false;
            this.pctMin.Click += new System.EventHandler(this.pctMin_Click);
            // 
            // pctMaxRes
            // 
            this.pctMaxRes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctMaxRes.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctMaxRes.Location = new System.Drawing.Point(62, 0);
            this.pctMaxRes.Name = "pctMaxRes";
            this.pctMaxRes.Size = new System.Drawing.Size(30, 36);
            this.pctMaxRes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctMaxRes.TabIndex = 1;
            this.pctMaxRes.TabStop = false;
            this.pctMaxRes.Click += new System.EventHandler(this.pctMaxRes_Click);
            // 
            // pctCloseApp
            // 
            this.pctCloseApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctCloseApp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctCloseApp.Location = new System.Drawing.Point(92, 0);
            this.pctCloseApp.Name = "pctCloseApp";
            this.pctCloseApp.Size = new System.Drawing.Size(30, 36);
            this.pctCloseApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctCloseApp.TabIndex = 0;
            this.pctCloseApp.TabStop = false;
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            // 
            // pnlMenuLaterale
            // 
            this.pnlMenuLaterale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.pnlMenuLaterale.Controls.Add(this.pnlMenu);
            this.pnlMenuLaterale.Controls.Add(this.pnlSeparatore);
            this.pnlMenuLaterale.Controls.Add(this.btnAvviso);
            this.pnlMenuLaterale.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMenuLaterale.Location = new System.Drawing.Point(0, 36);
            this.pnlMenuLaterale.Name = "pnlMenuLaterale";
            this.pnlMenuLaterale.Size = new System.Drawing.Size(242, 714);
            this.pnlMenuLaterale.TabIndex = 2;
            // 
            // pnlMenu
            // 
            this.pnlMenu.AutoScroll = true;
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.pnlMenu.Controls.Add(this.pnlAnagrafica);
            this.pnlMenu.Controls.Add(this.btnAnagrafica);
            this.pnlMenu.Controls.Add(this.pnlSubMenuArchivio);
            this.pnlMenu.Controls.Add(this.btnArchivio);
            this.pnlMenu.Controls.Add(this.pnlSubMenuStatistiche);
            this.pnlMenu.Controls.Add(this.btnStatistiche);
            this.pnlMenu.Controls.Add(this.pnlSubMenuContabilita);
            this.pnlMenu.Controls.Add(this.btnContabilita);
            this.pnlMenu.Controls.Add(this.pnlDocumentiFiscali);
            this.pnlMenu.Controls.Add(this.btnDocumentiFiscali);
            this.pnlMenu.Controls.Add(this.pnlSubMenuPreventiviOrdini);
            this.pnlMenu.Controls.Add(this.btnPreventiviOrdini);
            this.pnlMenu.Controls.Add(this.pnlSubMenuVenditeBanco);
            this.pnlMenu.Controls.Add(this.btnVenditaAlBanco);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(242, 670);
            this.pnlMenu.TabIndex = 0;
            // 
            // btnVenditaAlBanco
            // 
            this.btnVenditaAlBanco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVenditaAlBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnVenditaAlBanco.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVenditaAlBanco.FlatAppearance.BorderSize = 0;
            this.btnVenditaAlBanco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVenditaAlBanco.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnVenditaAlBanco.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVenditaAlBanco.Location = new System.Drawing.Point(0, 0);
            this.btnVenditaAlBanco.Name = "btnVenditaAlBanco";
            this.btnVenditaAlBanco.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnVenditaAlBanco.Size = new System.Drawing.Size(242, 45);
            this.btnVenditaAlBanco.TabIndex = 0;
            this.btnVenditaAlBanco.TabStop = false;
            this.btnVenditaAlBanco.Text = "Vendita al Banco";
            this.btnVenditaAlBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVenditaAlBanco.UseVisualStyleBackColor = false;
            this.btnVenditaAlBanco.Click += new System.EventHandler(this.btnVenditaAlBanco_Click);
            // 
            // pnlSubMenuVenditeBanco
            // 
            this.pnlSubMenuVenditeBanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.pnlSubMenuVenditeBanco.Controls.Add(this.btnRicercaVenditaAlBanco);
            this.pnlSubMenuVenditeBanco.Controls.Add(this.btnVenditeAlBanco);
            this.pnlSubMenuVenditeBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubMenuVenditeBanco.Location = new System.Drawing.Point(0, 45);
            this.pnlSubMenuVenditeBanco.Name = "pnlSubMenuVenditeBanco";
            this.pnlSubMenuVenditeBanco.Size = new System.Drawing.Size(242, 70);
            this.pnlSubMenuVenditeBanco.TabIndex = 1;
            // 
            // btnVenditeAlBanco
            // 
            this.btnVenditeAlBanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnVenditeAlBanco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVenditeAlBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnVenditeAlBanco.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVenditeAlBanco.FlatAppearance.BorderSize = 0;
            this.btnVenditeAlBanco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVenditeAlBanco.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnVenditeAlBanco.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVenditeAlBanco.Location = new System.Drawing.Point(0, 0);
            this.btnVenditeAlBanco.Name = "btnVenditeAlBanco";
            this.btnVenditeAlBanco.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnVenditeAlBanco.Size = new System.Drawing.Size(242, 35);
            this.btnVenditeAlBanco.TabIndex = 0;
            this.btnVenditeAlBanco.TabStop = false;
            this.btnVenditeAlBanco.Text = "Vendite al Banco";
            this.btnVenditeAlBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVenditeAlBanco.UseVisualStyleBackColor = false;
            this.btnVenditeAlBanco.Click += new System.EventHandler(this.btnVenditeAlBanco_Click);
            this.btnVenditeAlBanco.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnVenditeAlBanco.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnRicercaVenditaAlBanco
            // 
            this.btnRicercaVenditaAlBanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnRicercaVenditaAlBanco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRicercaVenditaAlBanco.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRicercaVenditaAlBanco.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnRicercaVenditaAlBanco.FlatAppearance.BorderSize = 0;
            this.btnRicercaVenditaAlBanco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRicercaVenditaAlBanco.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnRicercaVenditaAlBanco.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRicercaVenditaAlBanco.Location = new System.Drawing.Point(0, 35);
            this.btnRicercaVenditaAlBanco.Name = "btnRicercaVenditaAlBanco";
            this.btnRicercaVenditaAlBanco.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnRicercaVenditaAlBanco.Size = new System.Drawing.Size(242, 35);
            this.btnRicercaVenditaAlBanco.TabIndex = 1;
            this.btnRicercaVenditaAlBanco.TabStop = false;
            this.btnRicercaVenditaAlBanco.Text = "Ricerca Vendita al Banco";
            this.btnRicercaVenditaAlBanco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRicercaVenditaAlBanco.UseVisualStyleBackColor = false;
            this.btnRicercaVenditaAlBanco.Click += new System.EventHandler(this.btnRicercaVenditaAlBanco_Click);
            this.btnRicercaVenditaAlBanco.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnRicercaVenditaAlBanco.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnPreventiviOrdini
            // 
            this.btnPreventiviOrdini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreventiviOrdini.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPreventiviOrdini.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnPreventiviOrdini.FlatAppearance.BorderSize = 0;
            this.btnPreventiviOrdini.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreventiviOrdini.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnPreventiviOrdini.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPreventiviOrdini.Location = new System.Drawing.Point(0, 115);
            this.btnPreventiviOrdini.Name = "btnPreventiviOrdini";
            this.btnPreventiviOrdini.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnPreventiviOrdini.Size = new System.Drawing.Size(242, 45);
            this.btnPreventiviOrdini.TabIndex = 2;
            this.btnPreventiviOrdini.TabStop = false;
            this.btnPreventiviOrdini.Text = "Preventivi / Ordini";
            this.btnPreventiviOrdini.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreventiviOrdini.UseVisualStyleBackColor = false;
            this.btnPreventiviOrdini.Click += new System.EventHandler(this.btnPreventiviOrdini_Click);
            // 
            // pnlSubMenuPreventiviOrdini
            // 
            this.pnlSubMenuPreventiviOrdini.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.pnlSubMenuPreventiviOrdini.Controls.Add(this.btnOrdini);
            this.pnlSubMenuPreventiviOrdini.Controls.Add(this.btnPreventivoCliente);
            this.pnlSubMenuPreventiviOrdini.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubMenuPreventiviOrdini.Location = new System.Drawing.Point(0, 160);
            this.pnlSubMenuPreventiviOrdini.Name = "pnlSubMenuPreventiviOrdini";
            this.pnlSubMenuPreventiviOrdini.Size = new System.Drawing.Size(242, 70);
            this.pnlSubMenuPreventiviOrdini.TabIndex = 3;
            // 
            // btnPreventivoCliente
            // 
            this.btnPreventivoCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnPreventivoCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreventivoCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPreventivoCliente.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnPreventivoCliente.FlatAppearance.BorderSize = 0;
            this.btnPreventivoCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreventivoCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnPreventivoCliente.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPreventivoCliente.Location = new System.Drawing.Point(0, 0);
            this.btnPreventivoCliente.Name = "btnPreventivoCliente";
            this.btnPreventivoCliente.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnPreventivoCliente.Size = new System.Drawing.Size(242, 35);
            this.btnPreventivoCliente.TabIndex = 0;
            this.btnPreventivoCliente.TabStop = false;
            this.btnPreventivoCliente.Text = "Preventivo Cliente";
            this.btnPreventivoCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreventivoCliente.UseVisualStyleBackColor = false;
            this.btnPreventivoCliente.Click += new System.EventHandler(this.btnPreventivoCliente_Click);
            this.btnPreventivoCliente.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnPreventivoCliente.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnOrdini
            // 
            this.btnOrdini.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnOrdini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrdini.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOrdini.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnOrdini.FlatAppearance.BorderSize = 0;
            this.btnOrdini.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrdini.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnOrdini.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOrdini.Location = new System.Drawing.Point(0, 35);
            this.btnOrdini.Name = "btnOrdini";
            this.btnOrdini.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnOrdini.Size = new System.Drawing.Size(242, 35);
            this.btnOrdini.TabIndex = 1;
            this.btnOrdini.TabStop = false;
            this.btnOrdini.Text = "Ordini";
            this.btnOrdini.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOrdini.UseVisualStyleBackColor = false;
            this.btnOrdini.Click += new System.EventHandler(this.btnOrdini_Click);
            this.btnOrdini.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnOrdini.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnDocumentiFiscali
            // 
            this.btnDocumentiFiscali.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDocumentiFiscali.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocumentiFiscali.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnDocumentiFiscali.FlatAppearance.BorderSize = 0;
            this.btnDocumentiFiscali.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocumentiFiscali.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDocumentiFiscali.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDocumentiFiscali.Location = new System.Drawing.Point(0, 230);
            this.btnDocumentiFiscali.Name = "btnDocumentiFiscali";
            this.btnDocumentiFiscali.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnDocumentiFiscali.Size = new System.Drawing.Size(242, 45);
            this.btnDocumentiFiscali.TabIndex = 4;
            this.btnDocumentiFiscali.TabStop = false;
            this.btnDocumentiFiscali.Text = "Documenti Fiscali";
            this.btnDocumentiFiscali.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocumentiFiscali.UseVisualStyleBackColor = false;
            this.btnDocumentiFiscali.Click += new System.EventHandler(this.btnDocumentiFiscali_Click);
            // 
            // pnlDocumentiFiscali
            // 
            this.pnlDocumentiFiscali.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.pnlDocumentiFiscali.Controls.Add(this.btnTrasferimentoMagazzino);
            this.pnlDocumentiFiscali.Controls.Add(this.btnContabilizzaDocumenti);
            this.pnlDocumentiFiscali.Controls.Add(this.btnCaricoFattureFornitore);
            this.pnlDocumentiFiscali.Controls.Add(this.panel4);
            this.pnlDocumentiFiscali.Controls.Add(this.btnRiepilogoDDT);
            this.pnlDocumentiFiscali.Controls.Add(this.btnDocumentoDiTrasporto);
            this.pnlDocumentiFiscali.Controls.Add(this.panel5);
            this.pnlDocumentiFiscali.Controls.Add(this.btnElaborazione);
            this.pnlDocumentiFiscali.Controls.Add(this.btnFatturaImmediataDifferitaIngrosso);
            this.pnlDocumentiFiscali.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocumentiFiscali.Location = new System.Drawing.Point(0, 275);
            this.pnlDocumentiFiscali.Name = "pnlDocumentiFiscali";
            this.pnlDocumentiFiscali.Size = new System.Drawing.Size(242, 249);
            this.pnlDocumentiFiscali.TabIndex = 5;
            // 
            // btnFatturaImmediataDifferitaIngrosso
            // 
            this.btnFatturaImmediataDifferitaIngrosso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnFatturaImmediataDifferitaIngrosso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFatturaImmediataDifferitaIngrosso.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFatturaImmediataDifferitaIngrosso.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnFatturaImmediataDifferitaIngrosso.FlatAppearance.BorderSize = 0;
            this.btnFatturaImmediataDifferitaIngrosso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFatturaImmediataDifferitaIngrosso.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnFatturaImmediataDifferitaIngrosso.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFatturaImmediataDifferitaIngrosso.Location = new System.Drawing.Point(0, 0);
            this.btnFatturaImmediataDifferitaIngrosso.Name = "btnFatturaImmediataDifferitaIngrosso";
            this.btnFatturaImmediataDifferitaIngrosso.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnFatturaImmediataDifferitaIngrosso.Size = new System.Drawing.Size(242, 35);
            this.btnFatturaImmediataDifferitaIngrosso.TabIndex = 0;
            this.btnFatturaImmediataDifferitaIngrosso.TabStop = false;
            this.btnFatturaImmediataDifferitaIngrosso.Text = "Fattura Immediata / Differita";
            this.btnFatturaImmediataDifferitaIngrosso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFatturaImmediataDifferitaIngrosso.UseVisualStyleBackColor = false;
            this.btnFatturaImmediataDifferitaIngrosso.Click += new System.EventHandler(this.btnFatturaImmediataDifferitaIngrosso_Click);
            this.btnFatturaImmediataDifferitaIngrosso.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnFatturaImmediataDifferitaIngrosso.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnElaborazione
            // 
            this.btnElaborazione.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnElaborazione.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnElaborazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnElaborazione.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnElaborazione.FlatAppearance.BorderSize = 0;
            this.btnElaborazione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnElaborazione.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnElaborazione.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnElaborazione.Location = new System.Drawing.Point(0, 35);
            this.btnElaborazione.Name = "btnElaborazione";
            this.btnElaborazione.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnElaborazione.Size = new System.Drawing.Size(242, 35);
            this.btnElaborazione.TabIndex = 1;
            this.btnElaborazione.TabStop = false;
            this.btnElaborazione.Text = "Elaborazione";
            this.btnElaborazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnElaborazione.UseVisualStyleBackColor = false;
            this.btnElaborazione.Click += new System.EventHandler(this.btnElaborazione_Click);
            this.btnElaborazione.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnElaborazione.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DimGray;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 70);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(242, 2);
            this.panel5.TabIndex = 2;
            // 
            // btnDocumentoDiTrasporto
            // 
            this.btnDocumentoDiTrasporto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnDocumentoDiTrasporto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDocumentoDiTrasporto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocumentoDiTrasporto.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnDocumentoDiTrasporto.FlatAppearance.BorderSize = 0;
            this.btnDocumentoDiTrasporto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDocumentoDiTrasporto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDocumentoDiTrasporto.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDocumentoDiTrasporto.Location = new System.Drawing.Point(0, 72);
            this.btnDocumentoDiTrasporto.Name = "btnDocumentoDiTrasporto";
            this.btnDocumentoDiTrasporto.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnDocumentoDiTrasporto.Size = new System.Drawing.Size(242, 35);
            this.btnDocumentoDiTrasporto.TabIndex = 3;
            this.btnDocumentoDiTrasporto.TabStop = false;
            this.btnDocumentoDiTrasporto.Text = "Documento di Trasporto";
            this.btnDocumentoDiTrasporto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDocumentoDiTrasporto.UseVisualStyleBackColor = false;
            this.btnDocumentoDiTrasporto.Click += new System.EventHandler(this.btnDocumentoDiTrasporto_Click);
            this.btnDocumentoDiTrasporto.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnDocumentoDiTrasporto.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnRiepilogoDDT
            // 
            this.btnRiepilogoDDT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnRiepilogoDDT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRiepilogoDDT.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRiepilogoDDT.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnRiepilogoDDT.FlatAppearance.BorderSize = 0;
            this.btnRiepilogoDDT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRiepilogoDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnRiepilogoDDT.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRiepilogoDDT.Location = new System.Drawing.Point(0, 107);
            this.btnRiepilogoDDT.Name = "btnRiepilogoDDT";
            this.btnRiepilogoDDT.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnRiepilogoDDT.Size = new System.Drawing.Size(242, 35);
            this.btnRiepilogoDDT.TabIndex = 4;
            this.btnRiepilogoDDT.TabStop = false;
            this.btnRiepilogoDDT.Text = "Riepilogo DDT";
            this.btnRiepilogoDDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRiepilogoDDT.UseVisualStyleBackColor = false;
            this.btnRiepilogoDDT.Click += new System.EventHandler(this.btnRiepilogoDDT_Click);
            this.btnRiepilogoDDT.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnRiepilogoDDT.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DimGray;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 142);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(242, 2);
            this.panel4.TabIndex = 5;
            // 
            // btnCaricoFattureFornitore
            // 
            this.btnCaricoFattureFornitore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnCaricoFattureFornitore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCaricoFattureFornitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCaricoFattureFornitore.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnCaricoFattureFornitore.FlatAppearance.BorderSize = 0;
            this.btnCaricoFattureFornitore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaricoFattureFornitore.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnCaricoFattureFornitore.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCaricoFattureFornitore.Location = new System.Drawing.Point(0, 144);
            this.btnCaricoFattureFornitore.Name = "btnCaricoFattureFornitore";
            this.btnCaricoFattureFornitore.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnCaricoFattureFornitore.Size = new System.Drawing.Size(242, 35);
            this.btnCaricoFattureFornitore.TabIndex = 6;
            this.btnCaricoFattureFornitore.TabStop = false;
            this.btnCaricoFattureFornitore.Text = "Carico Fatture Fornitore";
            this.btnCaricoFattureFornitore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCaricoFattureFornitore.UseVisualStyleBackColor = false;
            this.btnCaricoFattureFornitore.Click += new System.EventHandler(this.btnCaricoFattureFornitore_Click);
            this.btnCaricoFattureFornitore.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnCaricoFattureFornitore.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnContabilizzaDocumenti
            // 
            this.btnContabilizzaDocumenti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnContabilizzaDocumenti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContabilizzaDocumenti.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnContabilizzaDocumenti.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnContabilizzaDocumenti.FlatAppearance.BorderSize = 0;
            this.btnContabilizzaDocumenti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContabilizzaDocumenti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnContabilizzaDocumenti.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnContabilizzaDocumenti.Location = new System.Drawing.Point(0, 179);
            this.btnContabilizzaDocumenti.Name = "btnContabilizzaDocumenti";
            this.btnContabilizzaDocumenti.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnContabilizzaDocumenti.Size = new System.Drawing.Size(242, 35);
            this.btnContabilizzaDocumenti.TabIndex = 7;
            this.btnContabilizzaDocumenti.TabStop = false;
            this.btnContabilizzaDocumenti.Text = "Contabilizza Documenti";
            this.btnContabilizzaDocumenti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContabilizzaDocumenti.UseVisualStyleBackColor = false;
            this.btnContabilizzaDocumenti.Click += new System.EventHandler(this.btnContabilizzaDocumenti_Click);
            this.btnContabilizzaDocumenti.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnContabilizzaDocumenti.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnTrasferimentoMagazzino
            // 
            this.btnTrasferimentoMagazzino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnTrasferimentoMagazzino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrasferimentoMagazzino.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTrasferimentoMagazzino.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnTrasferimentoMagazzino.FlatAppearance.BorderSize = 0;
            this.btnTrasferimentoMagazzino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrasferimentoMagazzino.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnTrasferimentoMagazzino.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnTrasferimentoMagazzino.Location = new System.Drawing.Point(0, 214);
            this.btnTrasferimentoMagazzino.Name = "btnTrasferimentoMagazzino";
            this.btnTrasferimentoMagazzino.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnTrasferimentoMagazzino.Size = new System.Drawing.Size(242, 35);
            this.btnTrasferimentoMagazzino.TabIndex = 8;
            this.btnTrasferimentoMagazzino.TabStop = false;
            this.btnTrasferimentoMagazzino.Text = "Trasferimento Magazzino";
            this.btnTrasferimentoMagazzino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrasferimentoMagazzino.UseVisualStyleBackColor = false;
            this.btnTrasferimentoMagazzino.Click += new System.EventHandler(this.btnTrasferimentoMagazzino_Click);
            this.btnTrasferimentoMagazzino.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnTrasferimentoMagazzino.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnContabilita
            // 
            this.btnContabilita.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContabilita.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnContabilita.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnContabilita.FlatAppearance.BorderSize = 0;
            this.btnContabilita.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContabilita.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnContabilita.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnContabilita.Location = new System.Drawing.Point(0, 524);
            this.btnContabilita.Name = "btnContabilita";
            this.btnContabilita.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnContabilita.Size = new System.Drawing.Size(242, 45);
            this.btnContabilita.TabIndex = 6;
            this.btnContabilita.TabStop = false;
            this.btnContabilita.Text = "Contabilità";
            this.btnContabilita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContabilita.UseVisualStyleBackColor = false;
            this.btnContabilita.Click += new System.EventHandler(this.btnContabilita_Click);
            // 
            // pnlSubMenuContabilita
            // 
            this.pnlSubMenuContabilita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.pnlSubMenuContabilita.Controls.Add(this.btnEstrattoContoBancaCassa);
            this.pnlSubMenuContabilita.Controls.Add(this.btnGiroConto);
            this.pnlSubMenuContabilita.Controls.Add(this.panel8);
            this.pnlSubMenuContabilita.Controls.Add(this.btnContabilitaFornitore);
            this.pnlSubMenuContabilita.Controls.Add(this.panel7);
            this.pnlSubMenuContabilita.Controls.Add(this.btnContabilitaCliente);
            this.pnlSubMenuContabilita.Controls.Add(this.panel2);
            this.pnlSubMenuContabilita.Controls.Add(this.btnRiepilogoFatture);
            this.pnlSubMenuContabilita.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubMenuContabilita.Location = new System.Drawing.Point(0, 569);
            this.pnlSubMenuContabilita.Name = "pnlSubMenuContabilita";
            this.pnlSubMenuContabilita.Size = new System.Drawing.Size(242, 181);
            this.pnlSubMenuContabilita.TabIndex = 7;
            // 
            // btnRiepilogoFatture
            // 
            this.btnRiepilogoFatture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnRiepilogoFatture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRiepilogoFatture.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRiepilogoFatture.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnRiepilogoFatture.FlatAppearance.BorderSize = 0;
            this.btnRiepilogoFatture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRiepilogoFatture.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnRiepilogoFatture.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRiepilogoFatture.Location = new System.Drawing.Point(0, 0);
            this.btnRiepilogoFatture.Name = "btnRiepilogoFatture";
            this.btnRiepilogoFatture.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnRiepilogoFatture.Size = new System.Drawing.Size(242, 35);
            this.btnRiepilogoFatture.TabIndex = 0;
            this.btnRiepilogoFatture.TabStop = false;
            this.btnRiepilogoFatture.Text = "Riepilogo Fatture";
            this.btnRiepilogoFatture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRiepilogoFatture.UseVisualStyleBackColor = false;
            this.btnRiepilogoFatture.Click += new System.EventHandler(this.btnRiepilogoFatture_Click);
            this.btnRiepilogoFatture.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnRiepilogoFatture.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(242, 2);
            this.panel2.TabIndex = 1;
            // 
            // btnContabilitaCliente
            // 
            this.btnContabilitaCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnContabilitaCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContabilitaCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnContabilitaCliente.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnContabilitaCliente.FlatAppearance.BorderSize = 0;
            this.btnContabilitaCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContabilitaCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnContabilitaCliente.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnContabilitaCliente.Location = new System.Drawing.Point(0, 37);
            this.btnContabilitaCliente.Name = "btnContabilitaCliente";
            this.btnContabilitaCliente.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnContabilitaCliente.Size = new System.Drawing.Size(242, 35);
            this.btnContabilitaCliente.TabIndex = 2;
            this.btnContabilitaCliente.TabStop = false;
            this.btnContabilitaCliente.Text = "Contabilità Cliente";
            this.btnContabilitaCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContabilitaCliente.UseVisualStyleBackColor = false;
            this.btnContabilitaCliente.Click += new System.EventHandler(this.btnContabilitaCliente_Click);
            this.btnContabilitaCliente.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnContabilitaCliente.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DimGray;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 72);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(242, 2);
            this.panel7.TabIndex = 3;
            // 
            // btnContabilitaFornitore
            // 
            this.btnContabilitaFornitore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnContabilitaFornitore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContabilitaFornitore.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnContabilitaFornitore.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnContabilitaFornitore.FlatAppearance.BorderSize = 0;
            this.btnContabilitaFornitore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContabilitaFornitore.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnContabilitaFornitore.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnContabilitaFornitore.Location = new System.Drawing.Point(0, 74);
            this.btnContabilitaFornitore.Name = "btnContabilitaFornitore";
            this.btnContabilitaFornitore.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnContabilitaFornitore.Size = new System.Drawing.Size(242, 35);
            this.btnContabilitaFornitore.TabIndex = 4;
            this.btnContabilitaFornitore.TabStop = false;
            this.btnContabilitaFornitore.Text = "Contabilità Fornitore";
            this.btnContabilitaFornitore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContabilitaFornitore.UseVisualStyleBackColor = false;
            this.btnContabilitaFornitore.Click += new System.EventHandler(this.btnContabilitaFornitore_Click);
            this.btnContabilitaFornitore.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnContabilitaFornitore.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DimGray;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 109);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(242, 2);
            this.panel8.TabIndex = 5;
            // 
            // btnGiroConto
            // 
            this.btnGiroConto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnGiroConto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGiroConto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGiroConto.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnGiroConto.FlatAppearance.BorderSize = 0;
            this.btnGiroConto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiroConto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnGiroConto.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGiroConto.Location = new System.Drawing.Point(0, 111);
            this.btnGiroConto.Name = "btnGiroConto";
            this.btnGiroConto.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnGiroConto.Size = new System.Drawing.Size(242, 35);
            this.btnGiroConto.TabIndex = 6;
            this.btnGiroConto.TabStop = false;
            this.btnGiroConto.Text = "Giro Conto";
            this.btnGiroConto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiroConto.UseVisualStyleBackColor = false;
            this.btnGiroConto.Click += new System.EventHandler(this.btnGiroConto_Click);
            this.btnGiroConto.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnGiroConto.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnEstrattoContoBancaCassa
            // 
            this.btnEstrattoContoBancaCassa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnEstrattoContoBancaCassa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEstrattoContoBancaCassa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEstrattoContoBancaCassa.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnEstrattoContoBancaCassa.FlatAppearance.BorderSize = 0;
            this.btnEstrattoContoBancaCassa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEstrattoContoBancaCassa.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnEstrattoContoBancaCassa.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnEstrattoContoBancaCassa.Location = new System.Drawing.Point(0, 146);
            this.btnEstrattoContoBancaCassa.Name = "btnEstrattoContoBancaCassa";
            this.btnEstrattoContoBancaCassa.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnEstrattoContoBancaCassa.Size = new System.Drawing.Size(242, 35);
            this.btnEstrattoContoBancaCassa.TabIndex = 7;
            this.btnEstrattoContoBancaCassa.TabStop = false;
            this.btnEstrattoContoBancaCassa.Text = "Estratto Conto Banca / Cassa";
            this.btnEstrattoContoBancaCassa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEstrattoContoBancaCassa.UseVisualStyleBackColor = false;
            this.btnEstrattoContoBancaCassa.Click += new System.EventHandler(this.btnEstrattoContoBancaCassa_Click);
            this.btnEstrattoContoBancaCassa.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnEstrattoContoBancaCassa.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnStatistiche
            // 
            this.btnStatistiche.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStatistiche.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnStatistiche.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnStatistiche.FlatAppearance.BorderSize = 0;
            this.btnStatistiche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatistiche.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnStatistiche.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnStatistiche.Location = new System.Drawing.Point(0, 750);
            this.btnStatistiche.Name = "btnStatistiche";
            this.btnStatistiche.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnStatistiche.Size = new System.Drawing.Size(242, 45);
            this.btnStatistiche.TabIndex = 8;
            this.btnStatistiche.TabStop = false;
            this.btnStatistiche.Text = "Statistiche";
            this.btnStatistiche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStatistiche.UseVisualStyleBackColor = false;
            this.btnStatistiche.Click += new System.EventHandler(this.btnStatistiche_Click);
            // 
            // pnlSubMenuStatistiche
            // 
            this.pnlSubMenuStatistiche.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.pnlSubMenuStatistiche.Controls.Add(this.btnGraficoPzVenduti);
            this.pnlSubMenuStatistiche.Controls.Add(this.panel9);
            this.pnlSubMenuStatistiche.Controls.Add(this.btnGraficoIncassiGiornaliero);
            this.pnlSubMenuStatistiche.Controls.Add(this.btnGraficoFatturato);
            this.pnlSubMenuStatistiche.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubMenuStatistiche.Location = new System.Drawing.Point(0, 795);
            this.pnlSubMenuStatistiche.Name = "pnlSubMenuStatistiche";
            this.pnlSubMenuStatistiche.Size = new System.Drawing.Size(242, 107);
            this.pnlSubMenuStatistiche.TabIndex = 9;
            // 
            // btnGraficoFatturato
            // 
            this.btnGraficoFatturato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnGraficoFatturato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraficoFatturato.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGraficoFatturato.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnGraficoFatturato.FlatAppearance.BorderSize = 0;
            this.btnGraficoFatturato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGraficoFatturato.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnGraficoFatturato.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGraficoFatturato.Location = new System.Drawing.Point(0, 0);
            this.btnGraficoFatturato.Name = "btnGraficoFatturato";
            this.btnGraficoFatturato.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnGraficoFatturato.Size = new System.Drawing.Size(242, 35);
            this.btnGraficoFatturato.TabIndex = 0;
            this.btnGraficoFatturato.TabStop = false;
            this.btnGraficoFatturato.Text = "Grafico Fatturato";
            this.btnGraficoFatturato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraficoFatturato.UseVisualStyleBackColor = false;
            this.btnGraficoFatturato.Click += new System.EventHandler(this.btnGraficoFatturato_Click);
            this.btnGraficoFatturato.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnGraficoFatturato.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnGraficoIncassiGiornaliero
            // 
            this.btnGraficoIncassiGiornaliero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnGraficoIncassiGiornaliero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraficoIncassiGiornaliero.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGraficoIncassiGiornaliero.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnGraficoIncassiGiornaliero.FlatAppearance.BorderSize = 0;
            this.btnGraficoIncassiGiornaliero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGraficoIncassiGiornaliero.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnGraficoIncassiGiornaliero.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGraficoIncassiGiornaliero.Location = new System.Drawing.Point(0, 35);
            this.btnGraficoIncassiGiornaliero.Name = "btnGraficoIncassiGiornaliero";
            this.btnGraficoIncassiGiornaliero.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnGraficoIncassiGiornaliero.Size = new System.Drawing.Size(242, 35);
            this.btnGraficoIncassiGiornaliero.TabIndex = 1;
            this.btnGraficoIncassiGiornaliero.TabStop = false;
            this.btnGraficoIncassiGiornaliero.Text = "Grafico Incassi Giornaliero";
            this.btnGraficoIncassiGiornaliero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraficoIncassiGiornaliero.UseVisualStyleBackColor = false;
            this.btnGraficoIncassiGiornaliero.Click += new System.EventHandler(this.btnGraficoIncassiGiornaliero_Click);
            this.btnGraficoIncassiGiornaliero.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnGraficoIncassiGiornaliero.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DimGray;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 70);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(242, 2);
            this.panel9.TabIndex = 2;
            // 
            // btnGraficoPzVenduti
            // 
            this.btnGraficoPzVenduti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnGraficoPzVenduti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGraficoPzVenduti.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGraficoPzVenduti.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnGraficoPzVenduti.FlatAppearance.BorderSize = 0;
            this.btnGraficoPzVenduti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGraficoPzVenduti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnGraficoPzVenduti.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnGraficoPzVenduti.Location = new System.Drawing.Point(0, 72);
            this.btnGraficoPzVenduti.Name = "btnGraficoPzVenduti";
            this.btnGraficoPzVenduti.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnGraficoPzVenduti.Size = new System.Drawing.Size(242, 35);
            this.btnGraficoPzVenduti.TabIndex = 3;
            this.btnGraficoPzVenduti.TabStop = false;
            this.btnGraficoPzVenduti.Text = "Grafico Pz Venduti";
            this.btnGraficoPzVenduti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGraficoPzVenduti.UseVisualStyleBackColor = false;
            this.btnGraficoPzVenduti.Click += new System.EventHandler(this.btnGraficoPzVenduti_Click);
            this.btnGraficoPzVenduti.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnGraficoPzVenduti.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnArchivio
            // 
            this.btnArchivio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArchivio.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnArchivio.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnArchivio.FlatAppearance.BorderSize = 0;
            this.btnArchivio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArchivio.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnArchivio.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnArchivio.Location = new System.Drawing.Point(0, 902);
            this.btnArchivio.Name = "btnArchivio";
            this.btnArchivio.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnArchivio.Size = new System.Drawing.Size(242, 45);
            this.btnArchivio.TabIndex = 10;
            this.btnArchivio.TabStop = false;
            this.btnArchivio.Text = "Archivio";
            this.btnArchivio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArchivio.UseVisualStyleBackColor = false;
            this.btnArchivio.Click += new System.EventHandler(this.btnArchivio_Click);
            // 
            // pnlSubMenuArchivio
            // 
            this.pnlSubMenuArchivio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.pnlSubMenuArchivio.Controls.Add(this.btnMarca);
            this.pnlSubMenuArchivio.Controls.Add(this.btnBanche);
            this.pnlSubMenuArchivio.Controls.Add(this.btnPagamenti);
            this.pnlSubMenuArchivio.Controls.Add(this.btnCodiciIva);
            this.pnlSubMenuArchivio.Controls.Add(this.btnArticoli);
            this.pnlSubMenuArchivio.Controls.Add(this.btnMagazzino);
            this.pnlSubMenuArchivio.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubMenuArchivio.Location = new System.Drawing.Point(0, 947);
            this.pnlSubMenuArchivio.Name = "pnlSubMenuArchivio";
            this.pnlSubMenuArchivio.Size = new System.Drawing.Size(242, 210);
            this.pnlSubMenuArchivio.TabIndex = 11;
            // 
            // btnMagazzino
            // 
            this.btnMagazzino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnMagazzino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMagazzino.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMagazzino.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnMagazzino.FlatAppearance.BorderSize = 0;
            this.btnMagazzino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMagazzino.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnMagazzino.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnMagazzino.Location = new System.Drawing.Point(0, 0);
            this.btnMagazzino.Name = "btnMagazzino";
            this.btnMagazzino.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnMagazzino.Size = new System.Drawing.Size(242, 35);
            this.btnMagazzino.TabIndex = 0;
            this.btnMagazzino.TabStop = false;
            this.btnMagazzino.Text = "Magazzino";
            this.btnMagazzino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMagazzino.UseVisualStyleBackColor = false;
            this.btnMagazzino.Click += new System.EventHandler(this.btnMagazzino_Click);
            this.btnMagazzino.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnMagazzino.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnArticoli
            // 
            this.btnArticoli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnArticoli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticoli.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnArticoli.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnArticoli.FlatAppearance.BorderSize = 0;
            this.btnArticoli.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArticoli.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnArticoli.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnArticoli.Location = new System.Drawing.Point(0, 35);
            this.btnArticoli.Name = "btnArticoli";
            this.btnArticoli.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnArticoli.Size = new System.Drawing.Size(242, 35);
            this.btnArticoli.TabIndex = 1;
            this.btnArticoli.TabStop = false;
            this.btnArticoli.Text = "Articoli";
            this.btnArticoli.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArticoli.UseVisualStyleBackColor = false;
            this.btnArticoli.Click += new System.EventHandler(this.btnArticoli_Click);
            this.btnArticoli.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnArticoli.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnCodiciIva
            // 
            this.btnCodiciIva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnCodiciIva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCodiciIva.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCodiciIva.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnCodiciIva.FlatAppearance.BorderSize = 0;
            this.btnCodiciIva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCodiciIva.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnCodiciIva.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCodiciIva.Location = new System.Drawing.Point(0, 70);
            this.btnCodiciIva.Name = "btnCodiciIva";
            this.btnCodiciIva.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnCodiciIva.Size = new System.Drawing.Size(242, 35);
            this.btnCodiciIva.TabIndex = 2;
            this.btnCodiciIva.TabStop = false;
            this.btnCodiciIva.Text = "Codici IVA";
            this.btnCodiciIva.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCodiciIva.UseVisualStyleBackColor = false;
            this.btnCodiciIva.Click += new System.EventHandler(this.btnCodiciIva_Click);
            this.btnCodiciIva.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnCodiciIva.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnPagamenti
            // 
            this.btnPagamenti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnPagamenti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPagamenti.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPagamenti.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnPagamenti.FlatAppearance.BorderSize = 0;
            this.btnPagamenti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPagamenti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnPagamenti.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPagamenti.Location = new System.Drawing.Point(0, 105);
            this.btnPagamenti.Name = "btnPagamenti";
            this.btnPagamenti.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnPagamenti.Size = new System.Drawing.Size(242, 35);
            this.btnPagamenti.TabIndex = 3;
            this.btnPagamenti.TabStop = false;
            this.btnPagamenti.Text = "Pagamenti";
            this.btnPagamenti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPagamenti.UseVisualStyleBackColor = false;
            this.btnPagamenti.Click += new System.EventHandler(this.btnPagamenti_Click);
            this.btnPagamenti.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnPagamenti.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnBanche
            // 
            this.btnBanche.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnBanche.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBanche.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBanche.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnBanche.FlatAppearance.BorderSize = 0;
            this.btnBanche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBanche.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnBanche.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnBanche.Location = new System.Drawing.Point(0, 140);
            this.btnBanche.Name = "btnBanche";
            this.btnBanche.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnBanche.Size = new System.Drawing.Size(242, 35);
            this.btnBanche.TabIndex = 4;
            this.btnBanche.TabStop = false;
            this.btnBanche.Text = "Banche";
            this.btnBanche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBanche.UseVisualStyleBackColor = false;
            this.btnBanche.Click += new System.EventHandler(this.btnBanche_Click);
            this.btnBanche.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnBanche.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnMarca
            // 
            this.btnMarca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnMarca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMarca.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMarca.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnMarca.FlatAppearance.BorderSize = 0;
            this.btnMarca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMarca.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnMarca.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnMarca.Location = new System.Drawing.Point(0, 175);
            this.btnMarca.Name = "btnMarca";
            this.btnMarca.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnMarca.Size = new System.Drawing.Size(242, 35);
            this.btnMarca.TabIndex = 5;
            this.btnMarca.TabStop = false;
            this.btnMarca.Text = "Marca";
            this.btnMarca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarca.UseVisualStyleBackColor = false;
            this.btnMarca.Click += new System.EventHandler(this.btnMarca_Click);
            this.btnMarca.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnMarca.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnAnagrafica
            // 
            this.btnAnagrafica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnagrafica.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAnagrafica.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAnagrafica.FlatAppearance.BorderSize = 0;
            this.btnAnagrafica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnagrafica.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAnagrafica.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAnagrafica.Location = new System.Drawing.Point(0, 1157);
            this.btnAnagrafica.Name = "btnAnagrafica";
            this.btnAnagrafica.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnAnagrafica.Size = new System.Drawing.Size(242, 45);
            this.btnAnagrafica.TabIndex = 12;
            this.btnAnagrafica.TabStop = false;
            this.btnAnagrafica.Text = "Anagrafica";
            this.btnAnagrafica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnagrafica.UseVisualStyleBackColor = false;
            this.btnAnagrafica.Click += new System.EventHandler(this.btnAnagrafica_Click);
            // 
            // pnlAnagrafica
            // 
            this.pnlAnagrafica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.pnlAnagrafica.Controls.Add(this.btnVettori);
            this.pnlAnagrafica.Controls.Add(this.btnDipendente);
            this.pnlAnagrafica.Controls.Add(this.btnAgente);
            this.pnlAnagrafica.Controls.Add(this.btnFornitori);
            this.pnlAnagrafica.Controls.Add(this.btnClienti);
            this.pnlAnagrafica.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAnagrafica.Location = new System.Drawing.Point(0, 1202);
            this.pnlAnagrafica.Name = "pnlAnagrafica";
            this.pnlAnagrafica.Size = new System.Drawing.Size(242, 175);
            this.pnlAnagrafica.TabIndex = 13;
            // 
            // btnClienti
            // 
            this.btnClienti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnClienti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClienti.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClienti.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnClienti.FlatAppearance.BorderSize = 0;
            this.btnClienti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClienti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnClienti.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClienti.Location = new System.Drawing.Point(0, 0);
            this.btnClienti.Name = "btnClienti";
            this.btnClienti.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnClienti.Size = new System.Drawing.Size(242, 35);
            this.btnClienti.TabIndex = 0;
            this.btnClienti.TabStop = false;
            this.btnClienti.Text = "Clienti";
            this.btnClienti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClienti.UseVisualStyleBackColor = false;
            this.btnClienti.Click += new System.EventHandler(this.btnClienti_Click);
            this.btnClienti.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnClienti.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnFornitori
            // 
            this.btnFornitori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnFornitori.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFornitori.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFornitori.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnFornitori.FlatAppearance.BorderSize = 0;
            this.btnFornitori.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFornitori.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnFornitori.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFornitori.Location = new System.Drawing.Point(0, 35);
            this.btnFornitori.Name = "btnFornitori";
            this.btnFornitori.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnFornitori.Size = new System.Drawing.Size(242, 35);
            this.btnFornitori.TabIndex = 1;
            this.btnFornitori.TabStop = false;
            this.btnFornitori.Text = "Fornitori";
            this.btnFornitori.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFornitori.UseVisualStyleBackColor = false;
            this.btnFornitori.Click += new System.EventHandler(this.btnFornitori_Click);
            this.btnFornitori.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnFornitori.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnAgente
            // 
            this.btnAgente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnAgente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgente.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAgente.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnAgente.FlatAppearance.BorderSize = 0;
            this.btnAgente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAgente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAgente.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAgente.Location = new System.Drawing.Point(0, 70);
            this.btnAgente.Name = "btnAgente";
            this.btnAgente.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnAgente.Size = new System.Drawing.Size(242, 35);
            this.btnAgente.TabIndex = 2;
            this.btnAgente.TabStop = false;
            this.btnAgente.Text = "Agente";
            this.btnAgente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAgente.UseVisualStyleBackColor = false;
            this.btnAgente.Click += new System.EventHandler(this.btnAgente_Click);
            this.btnAgente.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnAgente.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnDipendente
            // 
            this.btnDipendente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnDipendente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDipendente.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDipendente.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnDipendente.FlatAppearance.BorderSize = 0;
            this.btnDipendente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDipendente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnDipendente.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDipendente.Location = new System.Drawing.Point(0, 105);
            this.btnDipendente.Name = "btnDipendente";
            this.btnDipendente.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnDipendente.Size = new System.Drawing.Size(242, 35);
            this.btnDipendente.TabIndex = 3;
            this.btnDipendente.TabStop = false;
            this.btnDipendente.Text = "Dipendente";
            this.btnDipendente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDipendente.UseVisualStyleBackColor = false;
            this.btnDipendente.Click += new System.EventHandler(this.btnDipendente_Click);
            this.btnDipendente.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnDipendente.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // btnVettori
            // 
            this.btnVettori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnVettori.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVettori.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnVettori.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnVettori.FlatAppearance.BorderSize = 0;
            this.btnVettori.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVettori.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnVettori.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVettori.Location = new System.Drawing.Point(0, 140);
            this.btnVettori.Name = "btnVettori";
            this.btnVettori.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnVettori.Size = new System.Drawing.Size(242, 35);
            this.btnVettori.TabIndex = 4;
            this.btnVettori.TabStop = false;
            this.btnVettori.Text = "Vettori";
            this.btnVettori.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVettori.UseVisualStyleBackColor = false;
            this.btnVettori.Click += new System.EventHandler(this.btnVettori_Click);
            this.btnVettori.MouseEnter += new System.EventHandler(this.Colorazione_Button);
            this.btnVettori.MouseLeave += new System.EventHandler(this.Decolorazione_Button);
            // 
            // pnlSeparatore
            // 
            this.pnlSeparatore.BackColor = System.Drawing.Color.DimGray;
            this.pnlSeparatore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSeparatore.Location = new System.Drawing.Point(0, 670);
            this.pnlSeparatore.Name = "pnlSeparatore";
            this.pnlSeparatore.Size = new System.Drawing.Size(242, 4);
            this.pnlSeparatore.TabIndex = 1;
            // 
            // btnAvviso
            // 
            this.btnAvviso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(95)))), ((int)(((byte)(40)))));
            this.btnAvviso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvviso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAvviso.FlatAppearance.BorderSize = 0;
            this.btnAvviso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAvviso.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAvviso.ForeColor = System.Drawing.Color.White;
            this.btnAvviso.Location = new System.Drawing.Point(0, 674);
            this.btnAvviso.Name = "btnAvviso";
            this.btnAvviso.Size = new System.Drawing.Size(242, 40);
            this.btnAvviso.TabIndex = 2;
            this.btnAvviso.TabStop = false;
            this.btnAvviso.Text = " Nessun Avviso";
            this.btnAvviso.UseVisualStyleBackColor = false;
            this.btnAvviso.Click += new System.EventHandler(this.btnAvviso_Click);
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.BackColor = System.Drawing.Color.White;
            this.pnlContenitore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContenitore.Location = new System.Drawing.Point(242, 36);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(1058, 714);
            this.pnlContenitore.TabIndex = 3;
            // 
            // timerUtente
            // 
            this.timerUtente.Interval = 1000;
            this.timerUtente.Tick += new System.EventHandler(this.timerUtente_Tick);
            // 
            // TimerChiusura
            // 
            this.TimerChiusura.Interval = 60000;
            this.TimerChiusura.Tick += new System.EventHandler(this.TimerChiusura_Tick);
            // 
            // TimerDisconnessioneForzata
            // 
            this.TimerDisconnessioneForzata.Interval = 6000;
            this.TimerDisconnessioneForzata.Tick += new System.EventHandler(this.TimerDisconnessioneForzata_Tick);
            // 
            // timerAvvisi
            // 
            this.timerAvvisi.Interval = 60000;
            this.timerAvvisi.Tick += new System.EventHandler(this.timerAvvisi_Tick);
            // 
            // cmsUser
            // 
            this.cmsUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsUser.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnParametriIntestazione,
            this.parametriFatturaElettronicaToolStripMenuItem,
            this.legendaColoriStripMenuItem1,
            this.planingToolStripMenuItem,
            this.utentiConnessiToolStripMenuItem,
            this.toolStripMenuItem1,
            this.caselleRecordToolStripMenuItem,
            this.permessiToolStripMenuItem,
            this.btnServizio,
            this.esciToolStripMenuItem});
            this.cmsUser.Name = "cmsUser";
            this.cmsUser.Size = new System.Drawing.Size(260, 224);
            // 
            // btnParametriIntestazione
            // 
            this.btnParametriIntestazione.ForeColor = System.Drawing.SystemColors.Control;
            this.btnParametriIntestazione.Name = "btnParametriIntestazione";
            this.btnParametriIntestazione.Size = new System.Drawing.Size(259, 22);
            this.btnParametriIntestazione.Text = "Parametri Intestazione";
            this.btnParametriIntestazione.Click += new System.EventHandler(this.btnParametriIntestazione_Click);
            // 
            // parametriFatturaElettronicaToolStripMenuItem
            // 
            this.parametriFatturaElettronicaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.parametriFatturaElettronicaToolStripMenuItem.Name = "parametriFatturaElettronicaToolStripMenuItem";
            this.parametriFatturaElettronicaToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.parametriFatturaElettronicaToolStripMenuItem.Text = "Parametri Fattura Elettronica";
            this.parametriFatturaElettronicaToolStripMenuItem.Click += new System.EventHandler(this.parametriFatturaElettronicaToolStripMenuItem_Click);
            // 
            // legendaColoriStripMenuItem1
            // 
            this.legendaColoriStripMenuItem1.ForeColor = System.Drawing.SystemColors.Control;
            this.legendaColoriStripMenuItem1.Name = "legendaColoriStripMenuItem1";
            this.legendaColoriStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.legendaColoriStripMenuItem1.Text = "Legenda Colori";
            this.legendaColoriStripMenuItem1.Click += new System.EventHandler(this.legendaColoriStripMenuItem1_Click);
            // 
            // planingToolStripMenuItem
            // 
            this.planingToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.planingToolStripMenuItem.Name = "planingToolStripMenuItem";
            this.planingToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.planingToolStripMenuItem.Text = "Planning";
            this.planingToolStripMenuItem.Click += new System.EventHandler(this.planingToolStripMenuItem_Click);
            // 
            // utentiConnessiToolStripMenuItem
            // 
            this.utentiConnessiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.utentiConnessiToolStripMenuItem.Name = "utentiConnessiToolStripMenuItem";
            this.utentiConnessiToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.utentiConnessiToolStripMenuItem.Text = "Utenti Connessi";
            this.utentiConnessiToolStripMenuItem.Click += new System.EventHandler(this.utentiConnessiToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItem1.Text = "Utenti";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.utentiToolStripMenuItem_Click);
            // 
            // caselleRecordToolStripMenuItem
            // 
            this.caselleRecordToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.caselleRecordToolStripMenuItem.Name = "caselleRecordToolStripMenuItem";
            this.caselleRecordToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.caselleRecordToolStripMenuItem.Text = "Caselle Record";
            this.caselleRecordToolStripMenuItem.Click += new System.EventHandler(this.caselleRecordToolStripMenuItem_Click);
            // 
            // permessiToolStripMenuItem
            // 
            this.permessiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.permessiToolStripMenuItem.Name = "permessiToolStripMenuItem";
            this.permessiToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.permessiToolStripMenuItem.Text = "Permessi";
            this.permessiToolStripMenuItem.Click += new System.EventHandler(this.permessiToolStripMenuItem_Click);
            // 
            // btnServizio
            // 
            this.btnServizio.ForeColor = System.Drawing.SystemColors.Control;
            this.btnServizio.Name = "btnServizio";
            this.btnServizio.Size = new System.Drawing.Size(259, 22);
            this.btnServizio.Text = "Servizio";
            this.btnServizio.Click += new System.EventHandler(this.btnServizio_Click);
            // 
            // esciToolStripMenuItem
            // 
            this.esciToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
            this.esciToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.esciToolStripMenuItem.Text = "Esci";
            this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
            // 
            // cmsCliente
            // 
            this.cmsCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsCliente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clienteToolStripMenuItem,
            this.categoriaClientiToolStripMenuItem});
            this.cmsCliente.Name = "cmsCliente";
            this.cmsCliente.Size = new System.Drawing.Size(260, 48);
            // 
            // clienteToolStripMenuItem
            // 
            this.clienteToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.clienteToolStripMenuItem.Name = "clienteToolStripMenuItem";
            this.clienteToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.clienteToolStripMenuItem.Text = "Cliente";
            this.clienteToolStripMenuItem.Click += new System.EventHandler(this.clienteToolStripMenuItem_Click);
            // 
            // categoriaClientiToolStripMenuItem
            // 
            this.categoriaClientiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.categoriaClientiToolStripMenuItem.Name = "categoriaClientiToolStripMenuItem";
            this.categoriaClientiToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.categoriaClientiToolStripMenuItem.Text = "Categoria Clienti";
            this.categoriaClientiToolStripMenuItem.Click += new System.EventHandler(this.categoriaClientiToolStripMenuItem_Click);
            // 
            // cmsOrdine
            // 
            this.cmsOrdine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsOrdine.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsOrdine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ordineFornitoreToolStripMenuItem,
            this.ordineArticoliSottoScortaToolStripMenuItem,
            this.stampaBackOrderToolStripMenuItem,
            this.toolStripMenuItem2,
            this.ordineClienteToolStripMenuItem,
            this.ordineWebToolStripMenuItem,
            this.ordineProduzioneToolStripMenuItem,
            this.ordineProduzioneGiornalieraToolStripMenuItem});
            this.cmsOrdine.Name = "cmsOrdine";
            this.cmsOrdine.Size = new System.Drawing.Size(260, 164);
            // 
            // ordineFornitoreToolStripMenuItem
            // 
            this.ordineFornitoreToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.ordineFornitoreToolStripMenuItem.Name = "ordineFornitoreToolStripMenuItem";
            this.ordineFornitoreToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.ordineFornitoreToolStripMenuItem.Text = "Ordine Fornitore";
            this.ordineFornitoreToolStripMenuItem.Click += new System.EventHandler(this.ordineFornitoreToolStripMenuItem_Click);
            // 
            // ordineArticoliSottoScortaToolStripMenuItem
            // 
            this.ordineArticoliSottoScortaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.ordineArticoliSottoScortaToolStripMenuItem.Name = "ordineArticoliSottoScortaToolStripMenuItem";
            this.ordineArticoliSottoScortaToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.ordineArticoliSottoScortaToolStripMenuItem.Text = "Ordine Articoli Sotto Scorta";
            // 
            // stampaBackOrderToolStripMenuItem
            // 
            this.stampaBackOrderToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.stampaBackOrderToolStripMenuItem.Name = "stampaBackOrderToolStripMenuItem";
            this.stampaBackOrderToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.stampaBackOrderToolStripMenuItem.Text = "Stampa Back Order";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(256, 6);
            // 
            // ordineClienteToolStripMenuItem
            // 
            this.ordineClienteToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.ordineClienteToolStripMenuItem.Name = "ordineClienteToolStripMenuItem";
            this.ordineClienteToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.ordineClienteToolStripMenuItem.Text = "Ordine Cliente";
            // 
            // ordineWebToolStripMenuItem
            // 
            this.ordineWebToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.ordineWebToolStripMenuItem.Name = "ordineWebToolStripMenuItem";
            this.ordineWebToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.ordineWebToolStripMenuItem.Text = "Ordine Web";
            this.ordineWebToolStripMenuItem.Click += new System.EventHandler(this.ordineWebToolStripMenuItem_Click);
            // 
            // ordineProduzioneToolStripMenuItem
            // 
            this.ordineProduzioneToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.ordineProduzioneToolStripMenuItem.Name = "ordineProduzioneToolStripMenuItem";
            this.ordineProduzioneToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.ordineProduzioneToolStripMenuItem.Text = "Ordine Produzione";
            this.ordineProduzioneToolStripMenuItem.Click += new System.EventHandler(this.ordineProduzioneToolStripMenuItem_Click);
            // 
            // ordineProduzioneGiornalieraToolStripMenuItem
            // 
            this.ordineProduzioneGiornalieraToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.ordineProduzioneGiornalieraToolStripMenuItem.Name = "ordineProduzioneGiornalieraToolStripMenuItem";
            this.ordineProduzioneGiornalieraToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.ordineProduzioneGiornalieraToolStripMenuItem.Text = "Ordine Produzione Giornaliera";
            this.ordineProduzioneGiornalieraToolStripMenuItem.Click += new System.EventHandler(this.ordineProduzioneGiornalieraToolStripMenuItem_Click);
            // 
            // cmsRiepilogoDDT
            // 
            this.cmsRiepilogoDDT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsRiepilogoDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsRiepilogoDDT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ricercaMovimentiDDTSospesiToolStripMenuItem,
            this.stampaRiepilogoDDTSospesiToolStripMenuItem});
            this.cmsRiepilogoDDT.Name = "cmsRiepilogoDDT";
            this.cmsRiepilogoDDT.Size = new System.Drawing.Size(260, 48);
            // 
            // ricercaMovimentiDDTSospesiToolStripMenuItem
            // 
            this.ricercaMovimentiDDTSospesiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.ricercaMovimentiDDTSospesiToolStripMenuItem.Name = "ricercaMovimentiDDTSospesiToolStripMenuItem";
            this.ricercaMovimentiDDTSospesiToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.ricercaMovimentiDDTSospesiToolStripMenuItem.Text = "Ricerca Movimenti DDT Sospesi";
            this.ricercaMovimentiDDTSospesiToolStripMenuItem.Click += new System.EventHandler(this.ricercaMovimentiDDTSospesiToolStripMenuItem_Click);
            // 
            // stampaRiepilogoDDTSospesiToolStripMenuItem
            // 
            this.stampaRiepilogoDDTSospesiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.stampaRiepilogoDDTSospesiToolStripMenuItem.Name = "stampaRiepilogoDDTSospesiToolStripMenuItem";
            this.stampaRiepilogoDDTSospesiToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.stampaRiepilogoDDTSospesiToolStripMenuItem.Text = "Stampa Riepilogo DDT Sospesi";
            this.stampaRiepilogoDDTSospesiToolStripMenuItem.Click += new System.EventHandler(this.stampaRiepilogoDDTSospesiToolStripMenuItem_Click);
            // 
            // cmsElaborazioneDocumenti
            // 
            this.cmsElaborazioneDocumenti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsElaborazioneDocumenti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsElaborazioneDocumenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.elaboraDocumentiDiTrasportoToolStripMenuItem,
            this.elaboraContrattiClienteToolStripMenuItem});
            this.cmsElaborazioneDocumenti.Name = "cmsElaborazioneDocumenti";
            this.cmsElaborazioneDocumenti.Size = new System.Drawing.Size(260, 48);
            // 
            // elaboraDocumentiDiTrasportoToolStripMenuItem
            // 
            this.elaboraDocumentiDiTrasportoToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.elaboraDocumentiDiTrasportoToolStripMenuItem.Name = "elaboraDocumentiDiTrasportoToolStripMenuItem";
            this.elaboraDocumentiDiTrasportoToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.elaboraDocumentiDiTrasportoToolStripMenuItem.Text = "Elabora Documenti di Trasporto";
            this.elaboraDocumentiDiTrasportoToolStripMenuItem.Click += new System.EventHandler(this.elaboraDocumentiDiTrasportoToolStripMenuItem_Click);
            // 
            // elaboraContrattiClienteToolStripMenuItem
            // 
            this.elaboraContrattiClienteToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.elaboraContrattiClienteToolStripMenuItem.Name = "elaboraContrattiClienteToolStripMenuItem";
            this.elaboraContrattiClienteToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.elaboraContrattiClienteToolStripMenuItem.Text = "Elabora Contratti Cliente";
            this.elaboraContrattiClienteToolStripMenuItem.Click += new System.EventHandler(this.elaboraContrattiClienteToolStripMenuItem_Click);
            // 
            // cmsFatture
            // 
            this.cmsFatture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsFatture.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsFatture.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ingrossoToolStripMenuItem,
            this.dettaglioCasoriaToolStripMenuItem,
            this.eCommerceToolStripMenuItem,
            this.pubblicaAmministrazioneToolStripMenuItem,
            this.autoFatturaToolStripMenuItem});
            this.cmsFatture.Name = "cmsFatture";
            this.cmsFatture.Size = new System.Drawing.Size(260, 114);
            // 
            // ingrossoToolStripMenuItem
            // 
            this.ingrossoToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.ingrossoToolStripMenuItem.Name = "ingrossoToolStripMenuItem";
            this.ingrossoToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.ingrossoToolStripMenuItem.Text = "Ingrosso";
            this.ingrossoToolStripMenuItem.Click += new System.EventHandler(this.ingrossoToolStripMenuItem_Click);
            // 
            // dettaglioCasoriaToolStripMenuItem
            // 
            this.dettaglioCasoriaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.dettaglioCasoriaToolStripMenuItem.Name = "dettaglioCasoriaToolStripMenuItem";
            this.dettaglioCasoriaToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.dettaglioCasoriaToolStripMenuItem.Text = "Dettaglio Casoria";
            this.dettaglioCasoriaToolStripMenuItem.Click += new System.EventHandler(this.dettaglioCasoriaToolStripMenuItem_Click);
            // 
            // eCommerceToolStripMenuItem
            // 
            this.eCommerceToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.eCommerceToolStripMenuItem.Name = "eCommerceToolStripMenuItem";
            this.eCommerceToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.eCommerceToolStripMenuItem.Text = "E-Commerce";
            this.eCommerceToolStripMenuItem.Click += new System.EventHandler(this.eCommerceToolStripMenuItem_Click);
            // 
            // pubblicaAmministrazioneToolStripMenuItem
            // 
            this.pubblicaAmministrazioneToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.pubblicaAmministrazioneToolStripMenuItem.Name = "pubblicaAmministrazioneToolStripMenuItem";
            this.pubblicaAmministrazioneToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.pubblicaAmministrazioneToolStripMenuItem.Text = "Pubblica Amministrazione";
            this.pubblicaAmministrazioneToolStripMenuItem.Click += new System.EventHandler(this.pubblicaAmministrazioneToolStripMenuItem_Click);
            // 
            // autoFatturaToolStripMenuItem
            // 
            this.autoFatturaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.autoFatturaToolStripMenuItem.Name = "autoFatturaToolStripMenuItem";
            this.autoFatturaToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.autoFatturaToolStripMenuItem.Text = "Auto Fattura";
            this.autoFatturaToolStripMenuItem.Click += new System.EventHandler(this.autoFatturaToolStripMenuItem_Click);
            // 
            // cmsContabilizzaDocumenti
            // 
            this.cmsContabilizzaDocumenti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsContabilizzaDocumenti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsContabilizzaDocumenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contabilizzaEsportaFattureToolStripMenuItem,
            this.contabilizzaFattureFornitoreToolStripMenuItem});
            this.cmsContabilizzaDocumenti.Name = "cmsContabilizzaDocumenti";
            this.cmsContabilizzaDocumenti.Size = new System.Drawing.Size(260, 48);
            // 
            // contabilizzaEsportaFattureToolStripMenuItem
            // 
            this.contabilizzaEsportaFattureToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.contabilizzaEsportaFattureToolStripMenuItem.Name = "contabilizzaEsportaFattureToolStripMenuItem";
            this.contabilizzaEsportaFattureToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.contabilizzaEsportaFattureToolStripMenuItem.Text = "Contabilizza / Esporta Fatture";
            this.contabilizzaEsportaFattureToolStripMenuItem.Click += new System.EventHandler(this.contabilizzaEsportaFattureToolStripMenuItem_Click);
            // 
            // contabilizzaFattureFornitoreToolStripMenuItem
            // 
            this.contabilizzaFattureFornitoreToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.contabilizzaFattureFornitoreToolStripMenuItem.Name = "contabilizzaFattureFornitoreToolStripMenuItem";
            this.contabilizzaFattureFornitoreToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.contabilizzaFattureFornitoreToolStripMenuItem.Text = "Contabilizza Fatture Fornitore";
            this.contabilizzaFattureFornitoreToolStripMenuItem.Click += new System.EventHandler(this.contabilizzaFattureFornitoreToolStripMenuItem_Click);
            // 
            // cmsRiepilogoFatture
            // 
            this.cmsRiepilogoFatture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsRiepilogoFatture.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsRiepilogoFatture.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emesseToolStripMenuItem,
            this.acquistiToolStripMenuItem});
            this.cmsRiepilogoFatture.Name = "cmsRiepilogoFatture";
            this.cmsRiepilogoFatture.Size = new System.Drawing.Size(260, 48);
            // 
            // emesseToolStripMenuItem
            // 
            this.emesseToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.emesseToolStripMenuItem.Name = "emesseToolStripMenuItem";
            this.emesseToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.emesseToolStripMenuItem.Text = "Emesse";
            this.emesseToolStripMenuItem.Click += new System.EventHandler(this.emesseToolStripMenuItem_Click);
            // 
            // acquistiToolStripMenuItem
            // 
            this.acquistiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.acquistiToolStripMenuItem.Name = "acquistiToolStripMenuItem";
            this.acquistiToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.acquistiToolStripMenuItem.Text = "Acquisti";
            this.acquistiToolStripMenuItem.Click += new System.EventHandler(this.acquistiToolStripMenuItem_Click);
            // 
            // cmsArticoli
            // 
            this.cmsArticoli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsArticoli.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsArticoli.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.articoliToolStripMenuItem,
            this.inventarioToolStripMenuItem,
            this.categoriaArticoliToolStripMenuItem,
            this.articoliKitToolStripMenuItem,
            this.articoliWebToolStripMenuItem});
            this.cmsArticoli.Name = "cmsArticoli";
            this.cmsArticoli.Size = new System.Drawing.Size(260, 114);
            // 
            // articoliToolStripMenuItem
            // 
            this.articoliToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.articoliToolStripMenuItem.Name = "articoliToolStripMenuItem";
            this.articoliToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.articoliToolStripMenuItem.Text = "Articoli";
            this.articoliToolStripMenuItem.Click += new System.EventHandler(this.articoliToolStripMenuItem_Click);
            // 
            // inventarioToolStripMenuItem
            // 
            this.inventarioToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.inventarioToolStripMenuItem.Name = "inventarioToolStripMenuItem";
            this.inventarioToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.inventarioToolStripMenuItem.Text = "Inventario";
            this.inventarioToolStripMenuItem.Click += new System.EventHandler(this.inventarioToolStripMenuItem_Click);
            // 
            // categoriaArticoliToolStripMenuItem
            // 
            this.categoriaArticoliToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.categoriaArticoliToolStripMenuItem.Name = "categoriaArticoliToolStripMenuItem";
            this.categoriaArticoliToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.categoriaArticoliToolStripMenuItem.Text = "Categoria Articoli";
            this.categoriaArticoliToolStripMenuItem.Click += new System.EventHandler(this.categoriaArticoliToolStripMenuItem_Click);
            // 
            // articoliKitToolStripMenuItem
            // 
            this.articoliKitToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.articoliKitToolStripMenuItem.Name = "articoliKitToolStripMenuItem";
            this.articoliKitToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.articoliKitToolStripMenuItem.Text = "Articoli Kit";
            this.articoliKitToolStripMenuItem.Click += new System.EventHandler(this.articoliKitToolStripMenuItem_Click);
            // 
            // articoliWebToolStripMenuItem
            // 
            this.articoliWebToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.articoliWebToolStripMenuItem.Name = "articoliWebToolStripMenuItem";
            this.articoliWebToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.articoliWebToolStripMenuItem.Text = "Articoli Web";
            this.articoliWebToolStripMenuItem.Click += new System.EventHandler(this.articoliWebToolStripMenuItem_Click);
            // 
            // cmsContabilitaCliente
            // 
            this.cmsContabilitaCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsContabilitaCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsContabilitaCliente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.estrattoContoClienteToolStripMenuItem,
            this.riepilogoFattureClientiSospeseToolStripMenuItem,
            this.stampaMovimentiContabiliClienteToolStripMenuItem});
            this.cmsContabilitaCliente.Name = "cmsContabilitaCliente";
            this.cmsContabilitaCliente.Size = new System.Drawing.Size(260, 70);
            // 
            // estrattoContoClienteToolStripMenuItem
            // 
            this.estrattoContoClienteToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.estrattoContoClienteToolStripMenuItem.Name = "estrattoContoClienteToolStripMenuItem";
            this.estrattoContoClienteToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.estrattoContoClienteToolStripMenuItem.Text = "Estratto Conto Cliente";
            this.estrattoContoClienteToolStripMenuItem.Click += new System.EventHandler(this.estrattoContoClienteToolStripMenuItem_Click);
            // 
            // riepilogoFattureClientiSospeseToolStripMenuItem
            // 
            this.riepilogoFattureClientiSospeseToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.riepilogoFattureClientiSospeseToolStripMenuItem.Name = "riepilogoFattureClientiSospeseToolStripMenuItem";
            this.riepilogoFattureClientiSospeseToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.riepilogoFattureClientiSospeseToolStripMenuItem.Text = "Riepilogo Fatture Clienti Sospese";
            this.riepilogoFattureClientiSospeseToolStripMenuItem.Click += new System.EventHandler(this.riepilogoFattureClientiSospesiToolStripMenuItem_Click);
            // 
            // stampaMovimentiContabiliClienteToolStripMenuItem
            // 
            this.stampaMovimentiContabiliClienteToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.stampaMovimentiContabiliClienteToolStripMenuItem.Name = "stampaMovimentiContabiliClienteToolStripMenuItem";
            this.stampaMovimentiContabiliClienteToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.stampaMovimentiContabiliClienteToolStripMenuItem.Text = "Stampa Movimenti Contabili Cliente";
            this.stampaMovimentiContabiliClienteToolStripMenuItem.Click += new System.EventHandler(this.stampaMovimentiContabiliClienteToolStripMenuItem_Click);
            // 
            // cmsContabilitàFornitore
            // 
            this.cmsContabilitàFornitore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsContabilitàFornitore.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsContabilitàFornitore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.estrattoContoFornitoreToolStripMenuItem,
            this.riepilogoFattureFornitoriSospeseToolStripMenuItem,
            this.stampaMovimentiContabiliFornitoriToolStripMenuItem});
            this.cmsContabilitàFornitore.Name = "cmsContabilitàFornitore";
            this.cmsContabilitàFornitore.Size = new System.Drawing.Size(260, 70);
            // 
            // estrattoContoFornitoreToolStripMenuItem
            // 
            this.estrattoContoFornitoreToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.estrattoContoFornitoreToolStripMenuItem.Name = "estrattoContoFornitoreToolStripMenuItem";
            this.estrattoContoFornitoreToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.estrattoContoFornitoreToolStripMenuItem.Text = "Estratto Conto Fornitore";
            this.estrattoContoFornitoreToolStripMenuItem.Click += new System.EventHandler(this.estrattoContoFornitoreToolStripMenuItem_Click);
            // 
            // riepilogoFattureFornitoriSospeseToolStripMenuItem
            // 
            this.riepilogoFattureFornitoriSospeseToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.riepilogoFattureFornitoriSospeseToolStripMenuItem.Name = "riepilogoFattureFornitoriSospeseToolStripMenuItem";
            this.riepilogoFattureFornitoriSospeseToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.riepilogoFattureFornitoriSospeseToolStripMenuItem.Text = "Riepilogo Fatture Fornitori Sospese";
            this.riepilogoFattureFornitoriSospeseToolStripMenuItem.Click += new System.EventHandler(this.riepilogoFattureFornitoriSospeseToolStripMenuItem_Click);
            // 
            // stampaMovimentiContabiliFornitoriToolStripMenuItem
            // 
            this.stampaMovimentiContabiliFornitoriToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.stampaMovimentiContabiliFornitoriToolStripMenuItem.Name = "stampaMovimentiContabiliFornitoriToolStripMenuItem";
            this.stampaMovimentiContabiliFornitoriToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.stampaMovimentiContabiliFornitoriToolStripMenuItem.Text = "Stampa Movimenti Contabili Fornitori";
            this.stampaMovimentiContabiliFornitoriToolStripMenuItem.Click += new System.EventHandler(this.stampaMovimentiContabiliFornitoriToolStripMenuItem_Click);
            // 
            // cmsCarico
            // 
            this.cmsCarico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.cmsCarico.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsCarico.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fatturaFornitoreToolStripMenuItem,
            this.kitToolStripMenuItem});
            this.cmsCarico.Name = "cmsCarico";
            this.cmsCarico.Size = new System.Drawing.Size(260, 48);
            // 
            // fatturaFornitoreToolStripMenuItem
            // 
            this.fatturaFornitoreToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.fatturaFornitoreToolStripMenuItem.Name = "fatturaFornitoreToolStripMenuItem";
            this.fatturaFornitoreToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.fatturaFornitoreToolStripMenuItem.Text = "Fattura Fornitore";
            this.fatturaFornitoreToolStripMenuItem.Click += new System.EventHandler(this.fatturaFornitoreToolStripMenuItem_Click);
            // 
            // kitToolStripMenuItem
            // 
            this.kitToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.kitToolStripMenuItem.Name = "kitToolStripMenuItem";
            this.kitToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.kitToolStripMenuItem.Text = "Kit";
            this.kitToolStripMenuItem.Click += new System.EventHandler(this.kitToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.contextMenuStrip1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(260, 4);
            // 
            // KeyContab
            // 
            this.KeyContab.Text = "KeyContab";
            this.KeyContab.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.KeyContab_MouseDoubleClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 750);
            this.Controls.Add(this.pnlContenitore);
            this.Controls.Add(this.pnlMenuLaterale);
            this.Controls.Add(this.pnlBarraTitolo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KeyContab_6.0";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlMenuLaterale.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlSubMenuVenditeBanco.ResumeLayout(false);
            this.pnlSubMenuPreventiviOrdini.ResumeLayout(false);
            this.pnlDocumentiFiscali.ResumeLayout(false);
            this.pnlSubMenuContabilita.ResumeLayout(false);
            this.pnlSubMenuStatistiche.ResumeLayout(false);
            this.pnlSubMenuArchivio.ResumeLayout(false);
            this.pnlAnagrafica.ResumeLayout(false);
            this.pnlBarraTitolo.ResumeLayout(false);
            this.pnlBarraTitolo.PerformLayout();
            this.pnlContenitoreTastiForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctbUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMaxRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).EndInit();
            this.cmsUser.ResumeLayout(false);
            this.cmsCliente.ResumeLayout(false);
            this.cmsOrdine.ResumeLayout(false);
            this.cmsRiepilogoDDT.ResumeLayout(false);
            this.cmsElaborazioneDocumenti.ResumeLayout(false);
            this.cmsFatture.ResumeLayout(false);
            this.cmsContabilizzaDocumenti.ResumeLayout(false);
            this.cmsRiepilogoFatture.ResumeLayout(false);
            this.cmsArticoli.ResumeLayout(false);
            this.cmsContabilitaCliente.ResumeLayout(false);
            this.cmsContabilitàFornitore.ResumeLayout(false);
            this.cmsCarico.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
