using KeyComponent.Component;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmDocumentoDiTrasporto
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocumentoDiTrasporto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenuOrdiniFor = new System.Windows.Forms.Panel();
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnClosing = new System.Windows.Forms.ToolStripButton();
            this.btnExportCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConvertiFattura = new System.Windows.Forms.ToolStripDropDownButton();
            this.convertiInFatturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFormatoFPR = new System.Windows.Forms.ToolStripMenuItem();
            this.tD24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tD25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFormatoFPRA = new System.Windows.Forms.ToolStripMenuItem();
            this.tD24ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tD25ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFormatoFPRB = new System.Windows.Forms.ToolStripMenuItem();
            this.tD24ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tD25ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFormatoFPA = new System.Windows.Forms.ToolStripMenuItem();
            this.tD24ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tD25ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnIndietro = new System.Windows.Forms.ToolStripButton();
            this.btnAvanti = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFlatFatturato = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.txbDescrizionePagamento = new System.Windows.Forms.TextBox();
            this.txbCodiceAgente = new System.Windows.Forms.TextBox();
            this.lblAgente = new System.Windows.Forms.Label();
            this.lblDescrizioneAgente = new System.Windows.Forms.Label();
            this.txbIDPagamento = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBanca = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tabAnagrafica = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.txbCognomeCliFor = new System.Windows.Forms.TextBox();
            this.txbChiamanteArticolo = new System.Windows.Forms.TextBox();
            this.txbNomeSocietà = new System.Windows.Forms.TextBox();
            this.lblCodFiscaleCliFor = new System.Windows.Forms.Label();
            this.lblNomeSocietà = new System.Windows.Forms.Label();
            this.txbCodiceDestinatario = new System.Windows.Forms.TextBox();
            this.txbNomeCliFor = new System.Windows.Forms.TextBox();
            this.lblNomeCliFor = new System.Windows.Forms.Label();
            this.lblPartitaIvaCliFor = new System.Windows.Forms.Label();
            this.lblCognomeCliFor = new System.Windows.Forms.Label();
            this.txbCodFiscaleCliFor = new System.Windows.Forms.TextBox();
            this.txbPartitaIvaCliFor = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.lblProvinciaCliFor = new System.Windows.Forms.Label();
            this.txbProvinciaCliFor = new System.Windows.Forms.TextBox();
            this.txbIndirizzoCliFor = new System.Windows.Forms.TextBox();
            this.lblCapCliFor = new System.Windows.Forms.Label();
            this.lblIndirizzoCliFor = new System.Windows.Forms.Label();
            this.lblPec = new System.Windows.Forms.Label();
            this.txbNumCivicoCliFor = new System.Windows.Forms.TextBox();
            this.lblNunCivicoCliFor = new System.Windows.Forms.Label();
            this.txbPec = new System.Windows.Forms.TextBox();
            this.lblPaeseCliFor = new System.Windows.Forms.Label();
            this.txbCapCliFor = new System.Windows.Forms.TextBox();
            this.txbComuneCliFor = new System.Windows.Forms.TextBox();
            this.lblComuneCliFor = new System.Windows.Forms.Label();
            this.txbPaeseCliFor = new System.Windows.Forms.TextBox();
            this.lblFattura = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.lblNonFatturare = new System.Windows.Forms.Label();
            this.cmbMagazzino = new System.Windows.Forms.ComboBox();
            this.lblMagazzino = new System.Windows.Forms.Label();
            this.chkFlagFatturato = new KeyComponent.Component.RJToggleButtom(this.components);
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblDescrizioneNatura = new System.Windows.Forms.Label();
            this.rdbtnFornitore = new System.Windows.Forms.RadioButton();
            this.rdbtnCliente = new System.Windows.Forms.RadioButton();
            this.dtpDataDDT = new System.Windows.Forms.DateTimePicker();
            this.lblNatura = new System.Windows.Forms.Label();
            this.txbNatura = new System.Windows.Forms.TextBox();
            this.lblCodice = new System.Windows.Forms.Label();
            this.txbCodice = new System.Windows.Forms.TextBox();
            this.lblData = new System.Windows.Forms.Label();
            this.txbDataDDT = new System.Windows.Forms.TextBox();
            this.lblDDT = new System.Windows.Forms.Label();
            this.txbCodiceDDT = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblCondizioniCommerciali = new System.Windows.Forms.Label();
            this.lblAnagrafica = new System.Windows.Forms.Label();
            this.lblInformazioniFiscali = new System.Windows.Forms.Label();
            this.txbNumFattura = new System.Windows.Forms.TextBox();
            this.lblProvinciaDest = new System.Windows.Forms.Label();
            this.txbProvinciaDest = new System.Windows.Forms.TextBox();
            this.lblComuneDest = new System.Windows.Forms.Label();
            this.txbComuneDest = new System.Windows.Forms.TextBox();
            this.lblCapDest = new System.Windows.Forms.Label();
            this.txbCAPDest = new System.Windows.Forms.TextBox();
            this.lblCivicoDest = new System.Windows.Forms.Label();
            this.txbNumCivicoDest = new System.Windows.Forms.TextBox();
            this.lblIndirizzoDest = new System.Windows.Forms.Label();
            this.txbIndirizzoDest = new System.Windows.Forms.TextBox();
            this.lblDescrizioneResa = new System.Windows.Forms.Label();
            this.dtpOraTrasporto = new System.Windows.Forms.DateTimePicker();
            this.dtpDataTrasporto = new System.Windows.Forms.DateTimePicker();
            this.lblDescrizioneVettore = new System.Windows.Forms.Label();
            this.lblDataOraTrasporto = new System.Windows.Forms.Label();
            this.lblCodiceVettore = new System.Windows.Forms.Label();
            this.txbCodiceVettore = new System.Windows.Forms.TextBox();
            this.lblTipoResa = new System.Windows.Forms.Label();
            this.txbTipoResa = new System.Windows.Forms.TextBox();
            this.lblPeso = new System.Windows.Forms.Label();
            this.txbPeso = new System.Windows.Forms.TextBox();
            this.lblNumeroColli = new System.Windows.Forms.Label();
            this.txbNumeroColli = new System.Windows.Forms.TextBox();
            this.lblAspetto = new System.Windows.Forms.Label();
            this.txbAspetto = new System.Windows.Forms.TextBox();
            this.lblCausale = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tabCorpo = new System.Windows.Forms.TabControl();
            this.tabCorpoDDT = new System.Windows.Forms.TabPage();
            this.pnlAltriDatiGestionaliDDT = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dtgbAltriDatiGestionali = new KeyComponent.Component.CustomDataGridPreventivo();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pctCloseApp = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtgvCorpoDDT = new KeyComponent.Component.CustomDataGridPreventivo();
            this.tabInfoTrasporti = new System.Windows.Forms.TabPage();
            this.lblDestinazioneMerci = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkAnteprimaStampa = new KeyComponent.Component.RJToggleButtom(this.components);
            this.chkStampaPrezzi = new KeyComponent.Component.RJToggleButtom(this.components);
            this.lblPaese = new System.Windows.Forms.Label();
            this.txbPaeseDest = new System.Windows.Forms.TextBox();
            this.txbChiamanteSede = new System.Windows.Forms.TextBox();
            this.cmbCausale = new System.Windows.Forms.ComboBox();
            this.btnCercaSede = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.btnAnnullaDDT = new KeyComponent.Component.RJButton();
            this.lblTotale = new System.Windows.Forms.Label();
            this.txbTotale = new System.Windows.Forms.TextBox();
            this.lblIva = new System.Windows.Forms.Label();
            this.txbIva = new System.Windows.Forms.TextBox();
            this.lblImponibile = new System.Windows.Forms.Label();
            this.txbImponibile = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblUltimoPrezzo = new System.Windows.Forms.Label();
            this.lblDescUltimoPrezzo = new System.Windows.Forms.Label();
            this.lblSpeseAddizionaliTotali = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblDettaglio = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.pnlMenuOrdiniFor.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabAnagrafica.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabCorpo.SuspendLayout();
            this.tabCorpoDDT.SuspendLayout();
            this.pnlAltriDatiGestionaliDDT.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgbAltriDatiGestionali)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvCorpoDDT)).BeginInit();
            this.tabInfoTrasporti.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenuOrdiniFor
            // 
            this.pnlMenuOrdiniFor.Controls.Add(this.tlsMenu);
            this.pnlMenuOrdiniFor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuOrdiniFor.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuOrdiniFor.Name = "pnlMenuOrdiniFor";
            this.pnlMenuOrdiniFor.Size = new System.Drawing.Size(1179, 32);
            this.pnlMenuOrdiniFor.TabIndex = 29;
            // 
            // tlsMenu
            // 
            this.tlsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEdit,
            this.btnSave,
            this.toolStripSeparator1,
            this.btnPrint,
            this.btnClosing,
            this.btnExportCSV,
            this.toolStripSeparator2,
            this.btnConvertiFattura,
            this.btnIndietro,
            this.btnAvanti});
            this.tlsMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Size = new System.Drawing.Size(1179, 32);
            this.tlsMenu.TabIndex = 0;
            this.tlsMenu.Text = "toolStrip1";
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(29, 29);
            this.btnEdit.Text = "F7 = Modifica";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(29, 29);
            this.btnSave.Text = "F5 = Salva";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(29, 29);
            this.btnPrint.Text = "F12 = Stampa";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClosing
            // 
            this.btnClosing.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClosing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClosing.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.btnClosing.Image = ((System.Drawing.Image)(resources.GetObject("btnClosing.Image")));
            this.btnClosing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClosing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClosing.Name = "btnClosing";
            this.btnClosing.Size = new System.Drawing.Size(29, 29);
            this.btnClosing.Text = "Esc = Chiudi";
            this.btnClosing.Click += new System.EventHandler(this.btnClosing_Click);
            // 
            // btnExportCSV
            // 
            this.btnExportCSV.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportCSV.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.btnExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportCSV.Image")));
            this.btnExportCSV.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportCSV.Name = "btnExportCSV";
            this.btnExportCSV.Size = new System.Drawing.Size(29, 29);
            this.btnExportCSV.Text = "Esporta CSV";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // btnConvertiFattura
            // 
            this.btnConvertiFattura.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnConvertiFattura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConvertiFattura.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.convertiInFatturaToolStripMenuItem});
            this.btnConvertiFattura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.btnConvertiFattura.Image = ((System.Drawing.Image)(resources.GetObject("btnConvertiFattura.Image")));
            this.btnConvertiFattura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnConvertiFattura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConvertiFattura.Name = "btnConvertiFattura";
            this.btnConvertiFattura.Size = new System.Drawing.Size(38, 29);
            this.btnConvertiFattura.Text = "Esporta";
            // 
            // convertiInFatturaToolStripMenuItem
            // 
            this.convertiInFatturaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFormatoFPR,
            this.btnFormatoFPRA,
            this.btnFormatoFPRB,
            this.btnFormatoFPA});
            this.convertiInFatturaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("convertiInFatturaToolStripMenuItem.Image")));
            this.convertiInFatturaToolStripMenuItem.Name = "convertiInFatturaToolStripMenuItem";
            this.convertiInFatturaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.convertiInFatturaToolStripMenuItem.Text = "Converti in Fattura";
            // 
            // btnFormatoFPR
            // 
            this.btnFormatoFPR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tD24ToolStripMenuItem,
            this.tD25ToolStripMenuItem});
            this.btnFormatoFPR.Image = ((System.Drawing.Image)(resources.GetObject("btnFormatoFPR.Image")));
            this.btnFormatoFPR.Name = "btnFormatoFPR";
            this.btnFormatoFPR.Size = new System.Drawing.Size(158, 22);
            this.btnFormatoFPR.Text = "Formato FPR";
            // 
            // tD24ToolStripMenuItem
            // 
            this.tD24ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tD24ToolStripMenuItem.Image")));
            this.tD24ToolStripMenuItem.Name = "tD24ToolStripMenuItem";
            this.tD24ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.tD24ToolStripMenuItem.Text = "TD24";
            this.tD24ToolStripMenuItem.Click += new System.EventHandler(this.tD24ToolStripMenuItem_Click);
            // 
            // tD25ToolStripMenuItem
            // 
            this.tD25ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("tD25ToolStripMenuItem.Image")));
            this.tD25ToolStripMenuItem.Name = "tD25ToolStripMenuItem";
            this.tD25ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.tD25ToolStripMenuItem.Text = "TD25";
            this.tD25ToolStripMenuItem.Click += new System.EventHandler(this.tD25ToolStripMenuItem_Click);
            // 
            // btnFormatoFPRA
            // 
            this.btnFormatoFPRA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tD24ToolStripMenuItem1,
            this.tD25ToolStripMenuItem1});
            this.btnFormatoFPRA.Image = ((System.Drawing.Image)(resources.GetObject("btnFormatoFPRA.Image")));
            this.btnFormatoFPRA.Name = "btnFormatoFPRA";
            this.btnFormatoFPRA.Size = new System.Drawing.Size(158, 22);
            this.btnFormatoFPRA.Text = "Formato FPRA";
            // 
            // tD24ToolStripMenuItem1
            // 
            this.tD24ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("tD24ToolStripMenuItem1.Image")));
            this.tD24ToolStripMenuItem1.Name = "tD24ToolStripMenuItem1";
            this.tD24ToolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            this.tD24ToolStripMenuItem1.Text = "TD24";
            this.tD24ToolStripMenuItem1.Click += new System.EventHandler(this.tD24ToolStripMenuItem1_Click);
            // 
            // tD25ToolStripMenuItem1
            // 
            this.tD25ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("tD25ToolStripMenuItem1.Image")));
            this.tD25ToolStripMenuItem1.Name = "tD25ToolStripMenuItem1";
            this.tD25ToolStripMenuItem1.Size = new System.Drawing.Size(105, 22);
            this.tD25ToolStripMenuItem1.Text = "TD25";
            this.tD25ToolStripMenuItem1.Click += new System.EventHandler(this.tD25ToolStripMenuItem1_Click);
            // 
            // btnFormatoFPRB
            // 
            this.btnFormatoFPRB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tD24ToolStripMenuItem2,
            this.tD25ToolStripMenuItem2});
            this.btnFormatoFPRB.Image = ((System.Drawing.Image)(resources.GetObject("btnFormatoFPRB.Image")));
            this.btnFormatoFPRB.Name = "btnFormatoFPRB";
            this.btnFormatoFPRB.Size = new System.Drawing.Size(158, 22);
            this.btnFormatoFPRB.Text = "Formato FPRB";
            // 
            // tD24ToolStripMenuItem2
            // 
            this.tD24ToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("tD24ToolStripMenuItem2.Image")));
            this.tD24ToolStripMenuItem2.Name = "tD24ToolStripMenuItem2";
            this.tD24ToolStripMenuItem2.Size = new System.Drawing.Size(105, 22);
            this.tD24ToolStripMenuItem2.Text = "TD24";
            this.tD24ToolStripMenuItem2.Click += new System.EventHandler(this.tD24ToolStripMenuItem2_Click);
            // 
            // tD25ToolStripMenuItem2
            // 
            this.tD25ToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("tD25ToolStripMenuItem2.Image")));
            this.tD25ToolStripMenuItem2.Name = "tD25ToolStripMenuItem2";
            this.tD25ToolStripMenuItem2.Size = new System.Drawing.Size(105, 22);
            this.tD25ToolStripMenuItem2.Text = "TD25";
            this.tD25ToolStripMenuItem2.Click += new System.EventHandler(this.tD25ToolStripMenuItem2_Click);
            // 
            // btnFormatoFPA
            // 
            this.btnFormatoFPA.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFormatoFPA.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tD24ToolStripMenuItem3,
            this.tD25ToolStripMenuItem3});
            this.btnFormatoFPA.Image = ((System.Drawing.Image)(resources.GetObject("btnFormatoFPA.Image")));
            this.btnFormatoFPA.Name = "btnFormatoFPA";
            this.btnFormatoFPA.Size = new System.Drawing.Size(158, 22);
            this.btnFormatoFPA.Text = "Formato FPA";
            // 
            // tD24ToolStripMenuItem3
            // 
            this.tD24ToolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("tD24ToolStripMenuItem3.Image")));
            this.tD24ToolStripMenuItem3.Name = "tD24ToolStripMenuItem3";
            this.tD24ToolStripMenuItem3.Size = new System.Drawing.Size(105, 22);
            this.tD24ToolStripMenuItem3.Text = "TD24";
            this.tD24ToolStripMenuItem3.Click += new System.EventHandler(this.tD24ToolStripMenuItem3_Click);
            // 
            // tD25ToolStripMenuItem3
            // 
            this.tD25ToolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("tD25ToolStripMenuItem3.Image")));
            this.tD25ToolStripMenuItem3.Name = "tD25ToolStripMenuItem3";
            this.tD25ToolStripMenuItem3.Size = new System.Drawing.Size(105, 22);
            this.tD25ToolStripMenuItem3.Text = "TD25";
            this.tD25ToolStripMenuItem3.Click += new System.EventHandler(this.tD25ToolStripMenuItem3_Click);
            // 
            // btnIndietro
            // 
            this.btnIndietro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnIndietro.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.btnIndietro.Image = ((System.Drawing.Image)(resources.GetObject("btnIndietro.Image")));
            this.btnIndietro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnIndietro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIndietro.Name = "btnIndietro";
            this.btnIndietro.Size = new System.Drawing.Size(24, 29);
            this.btnIndietro.Text = "Indietro";
            this.btnIndietro.Click += new System.EventHandler(this.btnIndietro_Click);
            // 
            // btnAvanti
            // 
            this.btnAvanti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAvanti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.btnAvanti.Image = ((System.Drawing.Image)(resources.GetObject("btnAvanti.Image")));
            this.btnAvanti.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAvanti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAvanti.Name = "btnAvanti";
            this.btnAvanti.Size = new System.Drawing.Size(24, 29);
            this.btnAvanti.Text = "Avanti";
            this.btnAvanti.Click += new System.EventHandler(this.btnAvanti_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblFlatFatturato);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.lblBanca);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.lblFattura);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.txbNumFattura);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1179, 196);
            this.panel1.TabIndex = 30;
            // 
            // lblFlatFatturato
            // 
            this.lblFlatFatturato.AutoSize = true;
            this.lblFlatFatturato.Location = new System.Drawing.Point(1063, 22);
            this.lblFlatFatturato.Name = "lblFlatFatturato";
            this.lblFlatFatturato.Size = new System.Drawing.Size(38, 15);
            this.lblFlatFatturato.TabIndex = 41;
            this.lblFlatFatturato.Text = "label2";
            this.lblFlatFatturato.Visible = false;
            this.lblFlatFatturato.TextChanged += new System.EventHandler(this.lblFlatFatturato_TextChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel32);
            this.panel7.Controls.Add(this.panel31);
            this.panel7.Controls.Add(this.panel30);
            this.panel7.Controls.Add(this.panel15);
            this.panel7.Controls.Add(this.txbDescrizionePagamento);
            this.panel7.Controls.Add(this.txbCodiceAgente);
            this.panel7.Controls.Add(this.lblAgente);
            this.panel7.Controls.Add(this.lblDescrizioneAgente);
            this.panel7.Controls.Add(this.txbIDPagamento);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(766, 15);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(247, 181);
            this.panel7.TabIndex = 3;
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel32.Location = new System.Drawing.Point(80, 121);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(157, 2);
            this.panel32.TabIndex = 97;
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel31.Location = new System.Drawing.Point(26, 121);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(53, 2);
            this.panel31.TabIndex = 96;
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel30.Location = new System.Drawing.Point(27, 33);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(210, 2);
            this.panel30.TabIndex = 95;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(5, 181);
            this.panel15.TabIndex = 58;
            // 
            // txbDescrizionePagamento
            // 
            this.txbDescrizionePagamento.BackColor = System.Drawing.SystemColors.Window;
            this.txbDescrizionePagamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbDescrizionePagamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbDescrizionePagamento.Location = new System.Drawing.Point(81, 109);
            this.txbDescrizionePagamento.Name = "txbDescrizionePagamento";
            this.txbDescrizionePagamento.ReadOnly = true;
            this.txbDescrizionePagamento.Size = new System.Drawing.Size(157, 13);
            this.txbDescrizionePagamento.TabIndex = 45;
            // 
            // txbCodiceAgente
            // 
            this.txbCodiceAgente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCodiceAgente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbCodiceAgente.Location = new System.Drawing.Point(27, 21);
            this.txbCodiceAgente.MaxLength = 5;
            this.txbCodiceAgente.Name = "txbCodiceAgente";
            this.txbCodiceAgente.Size = new System.Drawing.Size(210, 13);
            this.txbCodiceAgente.TabIndex = 7;
            this.txbCodiceAgente.TextChanged += new System.EventHandler(this.txbCodiceAgente_TextChanged);
            this.txbCodiceAgente.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbCodiceAgente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodiceAgente_KeyUp);
            this.txbCodiceAgente.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblAgente
            // 
            this.lblAgente.AutoSize = true;
            this.lblAgente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAgente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblAgente.Location = new System.Drawing.Point(29, 9);
            this.lblAgente.Name = "lblAgente";
            this.lblAgente.Size = new System.Drawing.Size(45, 12);
            this.lblAgente.TabIndex = 0;
            this.lblAgente.Text = "Agente";
            // 
            // lblDescrizioneAgente
            // 
            this.lblDescrizioneAgente.AutoSize = true;
            this.lblDescrizioneAgente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDescrizioneAgente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblDescrizioneAgente.Location = new System.Drawing.Point(27, 43);
            this.lblDescrizioneAgente.Name = "lblDescrizioneAgente";
            this.lblDescrizioneAgente.Size = new System.Drawing.Size(131, 12);
            this.lblDescrizioneAgente.TabIndex = 40;
            this.lblDescrizioneAgente.Text = "                                          ";
            // 
            // txbIDPagamento
            // 
            this.txbIDPagamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbIDPagamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbIDPagamento.Location = new System.Drawing.Point(27, 109);
            this.txbIDPagamento.MaxLength = 4;
            this.txbIDPagamento.Name = "txbIDPagamento";
            this.txbIDPagamento.Size = new System.Drawing.Size(53, 13);
            this.txbIDPagamento.TabIndex = 8;
            this.txbIDPagamento.TextChanged += new System.EventHandler(this.txbIDPagamento_TextChanged);
            this.txbIDPagamento.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbIDPagamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbIDPagamento_KeyUp);
            this.txbIDPagamento.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.label3.Location = new System.Drawing.Point(27, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tipo Pagamento";
            // 
            // lblBanca
            // 
            this.lblBanca.AutoSize = true;
            this.lblBanca.Location = new System.Drawing.Point(1019, 21);
            this.lblBanca.Name = "lblBanca";
            this.lblBanca.Size = new System.Drawing.Size(38, 15);
            this.lblBanca.TabIndex = 40;
            this.lblBanca.Text = "label1";
            this.lblBanca.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tabAnagrafica);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(332, 15);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(434, 181);
            this.panel6.TabIndex = 2;
            // 
            // tabAnagrafica
            // 
            this.tabAnagrafica.Controls.Add(this.tabPage1);
            this.tabAnagrafica.Controls.Add(this.tabPage2);
            this.tabAnagrafica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAnagrafica.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.tabAnagrafica.Location = new System.Drawing.Point(0, 0);
            this.tabAnagrafica.Name = "tabAnagrafica";
            this.tabAnagrafica.SelectedIndex = 0;
            this.tabAnagrafica.Size = new System.Drawing.Size(434, 181);
            this.tabAnagrafica.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panel22);
            this.tabPage1.Controls.Add(this.panel20);
            this.tabPage1.Controls.Add(this.panel19);
            this.tabPage1.Controls.Add(this.panel18);
            this.tabPage1.Controls.Add(this.panel17);
            this.tabPage1.Controls.Add(this.txbCognomeCliFor);
            this.tabPage1.Controls.Add(this.txbChiamanteArticolo);
            this.tabPage1.Controls.Add(this.txbNomeSocietà);
            this.tabPage1.Controls.Add(this.lblCodFiscaleCliFor);
            this.tabPage1.Controls.Add(this.lblNomeSocietà);
            this.tabPage1.Controls.Add(this.txbCodiceDestinatario);
            this.tabPage1.Controls.Add(this.txbNomeCliFor);
            this.tabPage1.Controls.Add(this.lblNomeCliFor);
            this.tabPage1.Controls.Add(this.lblPartitaIvaCliFor);
            this.tabPage1.Controls.Add(this.lblCognomeCliFor);
            this.tabPage1.Controls.Add(this.txbCodFiscaleCliFor);
            this.tabPage1.Controls.Add(this.txbPartitaIvaCliFor);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(426, 154);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Anagrafica p1";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel22.Location = new System.Drawing.Point(227, 100);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(167, 2);
            this.panel22.TabIndex = 99;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel20.Location = new System.Drawing.Point(46, 100);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(175, 2);
            this.panel20.TabIndex = 98;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel19.Location = new System.Drawing.Point(228, 66);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(167, 2);
            this.panel19.TabIndex = 97;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel18.Location = new System.Drawing.Point(46, 66);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(175, 2);
            this.panel18.TabIndex = 96;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel17.Location = new System.Drawing.Point(46, 34);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(349, 2);
            this.panel17.TabIndex = 95;
            // 
            // txbCognomeCliFor
            // 
            this.txbCognomeCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbCognomeCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCognomeCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbCognomeCliFor.Location = new System.Drawing.Point(228, 52);
            this.txbCognomeCliFor.Name = "txbCognomeCliFor";
            this.txbCognomeCliFor.ReadOnly = true;
            this.txbCognomeCliFor.Size = new System.Drawing.Size(168, 13);
            this.txbCognomeCliFor.TabIndex = 33;
            this.txbCognomeCliFor.TabStop = false;
            // 
            // txbChiamanteArticolo
            // 
            this.txbChiamanteArticolo.Location = new System.Drawing.Point(6, 124);
            this.txbChiamanteArticolo.Name = "txbChiamanteArticolo";
            this.txbChiamanteArticolo.Size = new System.Drawing.Size(100, 21);
            this.txbChiamanteArticolo.TabIndex = 59;
            this.txbChiamanteArticolo.TabStop = false;
            this.txbChiamanteArticolo.Visible = false;
            this.txbChiamanteArticolo.TextChanged += new System.EventHandler(this.txbChiamanteCodArticolo_TextChanged);
            // 
            // txbNomeSocietà
            // 
            this.txbNomeSocietà.BackColor = System.Drawing.SystemColors.Window;
            this.txbNomeSocietà.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbNomeSocietà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbNomeSocietà.Location = new System.Drawing.Point(47, 20);
            this.txbNomeSocietà.Name = "txbNomeSocietà";
            this.txbNomeSocietà.ReadOnly = true;
            this.txbNomeSocietà.Size = new System.Drawing.Size(349, 13);
            this.txbNomeSocietà.TabIndex = 29;
            this.txbNomeSocietà.TabStop = false;
            // 
            // lblCodFiscaleCliFor
            // 
            this.lblCodFiscaleCliFor.AutoSize = true;
            this.lblCodFiscaleCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCodFiscaleCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblCodFiscaleCliFor.Location = new System.Drawing.Point(326, 74);
            this.lblCodFiscaleCliFor.Name = "lblCodFiscaleCliFor";
            this.lblCodFiscaleCliFor.Size = new System.Drawing.Size(70, 12);
            this.lblCodFiscaleCliFor.TabIndex = 0;
            this.lblCodFiscaleCliFor.Text = "Cod Fiscale";
            // 
            // lblNomeSocietà
            // 
            this.lblNomeSocietà.AutoSize = true;
            this.lblNomeSocietà.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNomeSocietà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblNomeSocietà.Location = new System.Drawing.Point(172, 5);
            this.lblNomeSocietà.Name = "lblNomeSocietà";
            this.lblNomeSocietà.Size = new System.Drawing.Size(82, 12);
            this.lblNomeSocietà.TabIndex = 0;
            this.lblNomeSocietà.Text = "Nome Società";
            // 
            // txbCodiceDestinatario
            // 
            this.txbCodiceDestinatario.Font = new System.Drawing.Font("Arial Rounded MT Bold", 18F);
            this.txbCodiceDestinatario.Location = new System.Drawing.Point(295, 111);
            this.txbCodiceDestinatario.Name = "txbCodiceDestinatario";
            this.txbCodiceDestinatario.ReadOnly = true;
            this.txbCodiceDestinatario.Size = new System.Drawing.Size(125, 35);
            this.txbCodiceDestinatario.TabIndex = 56;
            this.txbCodiceDestinatario.TabStop = false;
            // 
            // txbNomeCliFor
            // 
            this.txbNomeCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbNomeCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbNomeCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbNomeCliFor.Location = new System.Drawing.Point(47, 52);
            this.txbNomeCliFor.Name = "txbNomeCliFor";
            this.txbNomeCliFor.ReadOnly = true;
            this.txbNomeCliFor.Size = new System.Drawing.Size(175, 13);
            this.txbNomeCliFor.TabIndex = 31;
            this.txbNomeCliFor.TabStop = false;
            // 
            // lblNomeCliFor
            // 
            this.lblNomeCliFor.AutoSize = true;
            this.lblNomeCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNomeCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblNomeCliFor.Location = new System.Drawing.Point(47, 39);
            this.lblNomeCliFor.Name = "lblNomeCliFor";
            this.lblNomeCliFor.Size = new System.Drawing.Size(37, 12);
            this.lblNomeCliFor.TabIndex = 0;
            this.lblNomeCliFor.Text = "Nome";
            // 
            // lblPartitaIvaCliFor
            // 
            this.lblPartitaIvaCliFor.AutoSize = true;
            this.lblPartitaIvaCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPartitaIvaCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblPartitaIvaCliFor.Location = new System.Drawing.Point(47, 74);
            this.lblPartitaIvaCliFor.Name = "lblPartitaIvaCliFor";
            this.lblPartitaIvaCliFor.Size = new System.Drawing.Size(61, 12);
            this.lblPartitaIvaCliFor.TabIndex = 0;
            this.lblPartitaIvaCliFor.Text = "Partita Iva";
            // 
            // lblCognomeCliFor
            // 
            this.lblCognomeCliFor.AutoSize = true;
            this.lblCognomeCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCognomeCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblCognomeCliFor.Location = new System.Drawing.Point(337, 40);
            this.lblCognomeCliFor.Name = "lblCognomeCliFor";
            this.lblCognomeCliFor.Size = new System.Drawing.Size(58, 12);
            this.lblCognomeCliFor.TabIndex = 0;
            this.lblCognomeCliFor.Text = "Cognome";
            // 
            // txbCodFiscaleCliFor
            // 
            this.txbCodFiscaleCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbCodFiscaleCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCodFiscaleCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbCodFiscaleCliFor.Location = new System.Drawing.Point(228, 86);
            this.txbCodFiscaleCliFor.Name = "txbCodFiscaleCliFor";
            this.txbCodFiscaleCliFor.ReadOnly = true;
            this.txbCodFiscaleCliFor.Size = new System.Drawing.Size(167, 13);
            this.txbCodFiscaleCliFor.TabIndex = 47;
            this.txbCodFiscaleCliFor.TabStop = false;
            // 
            // txbPartitaIvaCliFor
            // 
            this.txbPartitaIvaCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbPartitaIvaCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPartitaIvaCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbPartitaIvaCliFor.Location = new System.Drawing.Point(47, 86);
            this.txbPartitaIvaCliFor.Name = "txbPartitaIvaCliFor";
            this.txbPartitaIvaCliFor.ReadOnly = true;
            this.txbPartitaIvaCliFor.Size = new System.Drawing.Size(175, 13);
            this.txbPartitaIvaCliFor.TabIndex = 46;
            this.txbPartitaIvaCliFor.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.panel29);
            this.tabPage2.Controls.Add(this.panel28);
            this.tabPage2.Controls.Add(this.panel27);
            this.tabPage2.Controls.Add(this.panel26);
            this.tabPage2.Controls.Add(this.panel25);
            this.tabPage2.Controls.Add(this.panel24);
            this.tabPage2.Controls.Add(this.panel23);
            this.tabPage2.Controls.Add(this.lblProvinciaCliFor);
            this.tabPage2.Controls.Add(this.txbProvinciaCliFor);
            this.tabPage2.Controls.Add(this.txbIndirizzoCliFor);
            this.tabPage2.Controls.Add(this.lblCapCliFor);
            this.tabPage2.Controls.Add(this.lblIndirizzoCliFor);
            this.tabPage2.Controls.Add(this.lblPec);
            this.tabPage2.Controls.Add(this.txbNumCivicoCliFor);
            this.tabPage2.Controls.Add(this.lblNunCivicoCliFor);
            this.tabPage2.Controls.Add(this.txbPec);
            this.tabPage2.Controls.Add(this.lblPaeseCliFor);
            this.tabPage2.Controls.Add(this.txbCapCliFor);
            this.tabPage2.Controls.Add(this.txbComuneCliFor);
            this.tabPage2.Controls.Add(this.lblComuneCliFor);
            this.tabPage2.Controls.Add(this.txbPaeseCliFor);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(426, 154);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Anagrafica p2";
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel29.Location = new System.Drawing.Point(135, 114);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(257, 2);
            this.panel29.TabIndex = 101;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel28.Location = new System.Drawing.Point(43, 116);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(47, 2);
            this.panel28.TabIndex = 100;
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel27.Location = new System.Drawing.Point(332, 82);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(59, 2);
            this.panel27.TabIndex = 99;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel26.Location = new System.Drawing.Point(135, 82);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(191, 2);
            this.panel26.TabIndex = 98;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel25.Location = new System.Drawing.Point(42, 82);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(87, 2);
            this.panel25.TabIndex = 97;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel24.Location = new System.Drawing.Point(316, 49);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(75, 2);
            this.panel24.TabIndex = 96;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel23.Location = new System.Drawing.Point(42, 48);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(268, 2);
            this.panel23.TabIndex = 95;
            // 
            // lblProvinciaCliFor
            // 
            this.lblProvinciaCliFor.AutoSize = true;
            this.lblProvinciaCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblProvinciaCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblProvinciaCliFor.Location = new System.Drawing.Point(374, 56);
            this.lblProvinciaCliFor.Name = "lblProvinciaCliFor";
            this.lblProvinciaCliFor.Size = new System.Drawing.Size(17, 12);
            this.lblProvinciaCliFor.TabIndex = 0;
            this.lblProvinciaCliFor.Text = "Pr";
            // 
            // txbProvinciaCliFor
            // 
            this.txbProvinciaCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbProvinciaCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbProvinciaCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbProvinciaCliFor.Location = new System.Drawing.Point(332, 69);
            this.txbProvinciaCliFor.Name = "txbProvinciaCliFor";
            this.txbProvinciaCliFor.ReadOnly = true;
            this.txbProvinciaCliFor.Size = new System.Drawing.Size(59, 13);
            this.txbProvinciaCliFor.TabIndex = 43;
            this.txbProvinciaCliFor.TabStop = false;
            // 
            // txbIndirizzoCliFor
            // 
            this.txbIndirizzoCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbIndirizzoCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbIndirizzoCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbIndirizzoCliFor.Location = new System.Drawing.Point(42, 35);
            this.txbIndirizzoCliFor.Name = "txbIndirizzoCliFor";
            this.txbIndirizzoCliFor.ReadOnly = true;
            this.txbIndirizzoCliFor.Size = new System.Drawing.Size(268, 13);
            this.txbIndirizzoCliFor.TabIndex = 35;
            this.txbIndirizzoCliFor.TabStop = false;
            // 
            // lblCapCliFor
            // 
            this.lblCapCliFor.AutoSize = true;
            this.lblCapCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCapCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblCapCliFor.Location = new System.Drawing.Point(43, 57);
            this.lblCapCliFor.Name = "lblCapCliFor";
            this.lblCapCliFor.Size = new System.Drawing.Size(28, 12);
            this.lblCapCliFor.TabIndex = 0;
            this.lblCapCliFor.Text = "CAP";
            // 
            // lblIndirizzoCliFor
            // 
            this.lblIndirizzoCliFor.AutoSize = true;
            this.lblIndirizzoCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblIndirizzoCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblIndirizzoCliFor.Location = new System.Drawing.Point(42, 22);
            this.lblIndirizzoCliFor.Name = "lblIndirizzoCliFor";
            this.lblIndirizzoCliFor.Size = new System.Drawing.Size(52, 12);
            this.lblIndirizzoCliFor.TabIndex = 0;
            this.lblIndirizzoCliFor.Text = "Indirizzo";
            // 
            // lblPec
            // 
            this.lblPec.AutoSize = true;
            this.lblPec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPec.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblPec.Location = new System.Drawing.Point(364, 90);
            this.lblPec.Name = "lblPec";
            this.lblPec.Size = new System.Drawing.Size(27, 12);
            this.lblPec.TabIndex = 0;
            this.lblPec.Text = "PEC";
            this.lblPec.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txbNumCivicoCliFor
            // 
            this.txbNumCivicoCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbNumCivicoCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbNumCivicoCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbNumCivicoCliFor.Location = new System.Drawing.Point(316, 35);
            this.txbNumCivicoCliFor.Name = "txbNumCivicoCliFor";
            this.txbNumCivicoCliFor.ReadOnly = true;
            this.txbNumCivicoCliFor.Size = new System.Drawing.Size(75, 13);
            this.txbNumCivicoCliFor.TabIndex = 37;
            this.txbNumCivicoCliFor.TabStop = false;
            // 
            // lblNunCivicoCliFor
            // 
            this.lblNunCivicoCliFor.AutoSize = true;
            this.lblNunCivicoCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNunCivicoCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblNunCivicoCliFor.Location = new System.Drawing.Point(339, 23);
            this.lblNunCivicoCliFor.Name = "lblNunCivicoCliFor";
            this.lblNunCivicoCliFor.Size = new System.Drawing.Size(49, 12);
            this.lblNunCivicoCliFor.TabIndex = 0;
            this.lblNunCivicoCliFor.Text = "n Civico";
            // 
            // txbPec
            // 
            this.txbPec.BackColor = System.Drawing.SystemColors.Window;
            this.txbPec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPec.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbPec.Location = new System.Drawing.Point(134, 102);
            this.txbPec.Name = "txbPec";
            this.txbPec.ReadOnly = true;
            this.txbPec.Size = new System.Drawing.Size(257, 13);
            this.txbPec.TabIndex = 55;
            this.txbPec.TabStop = false;
            // 
            // lblPaeseCliFor
            // 
            this.lblPaeseCliFor.AutoSize = true;
            this.lblPaeseCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaeseCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblPaeseCliFor.Location = new System.Drawing.Point(41, 90);
            this.lblPaeseCliFor.Name = "lblPaeseCliFor";
            this.lblPaeseCliFor.Size = new System.Drawing.Size(39, 12);
            this.lblPaeseCliFor.TabIndex = 0;
            this.lblPaeseCliFor.Text = "Paese";
            // 
            // txbCapCliFor
            // 
            this.txbCapCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbCapCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCapCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbCapCliFor.Location = new System.Drawing.Point(42, 69);
            this.txbCapCliFor.Name = "txbCapCliFor";
            this.txbCapCliFor.ReadOnly = true;
            this.txbCapCliFor.Size = new System.Drawing.Size(87, 13);
            this.txbCapCliFor.TabIndex = 39;
            this.txbCapCliFor.TabStop = false;
            // 
            // txbComuneCliFor
            // 
            this.txbComuneCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbComuneCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbComuneCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbComuneCliFor.Location = new System.Drawing.Point(135, 69);
            this.txbComuneCliFor.Name = "txbComuneCliFor";
            this.txbComuneCliFor.ReadOnly = true;
            this.txbComuneCliFor.Size = new System.Drawing.Size(191, 13);
            this.txbComuneCliFor.TabIndex = 41;
            this.txbComuneCliFor.TabStop = false;
            // 
            // lblComuneCliFor
            // 
            this.lblComuneCliFor.AutoSize = true;
            this.lblComuneCliFor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblComuneCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblComuneCliFor.Location = new System.Drawing.Point(204, 57);
            this.lblComuneCliFor.Name = "lblComuneCliFor";
            this.lblComuneCliFor.Size = new System.Drawing.Size(51, 12);
            this.lblComuneCliFor.TabIndex = 0;
            this.lblComuneCliFor.Text = "Comune";
            // 
            // txbPaeseCliFor
            // 
            this.txbPaeseCliFor.BackColor = System.Drawing.SystemColors.Window;
            this.txbPaeseCliFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPaeseCliFor.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbPaeseCliFor.Location = new System.Drawing.Point(42, 103);
            this.txbPaeseCliFor.Name = "txbPaeseCliFor";
            this.txbPaeseCliFor.ReadOnly = true;
            this.txbPaeseCliFor.Size = new System.Drawing.Size(47, 13);
            this.txbPaeseCliFor.TabIndex = 45;
            this.txbPaeseCliFor.TabStop = false;
            // 
            // lblFattura
            // 
            this.lblFattura.AutoSize = true;
            this.lblFattura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFattura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lblFattura.Location = new System.Drawing.Point(1038, 75);
            this.lblFattura.Name = "lblFattura";
            this.lblFattura.Size = new System.Drawing.Size(123, 17);
            this.lblFattura.TabIndex = 0;
            this.lblFattura.Text = "Numero Fattura";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel16);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel21);
            this.panel5.Controls.Add(this.lblNonFatturare);
            this.panel5.Controls.Add(this.cmbMagazzino);
            this.panel5.Controls.Add(this.lblMagazzino);
            this.panel5.Controls.Add(this.chkFlagFatturato);
            this.panel5.Controls.Add(this.panel14);
            this.panel5.Controls.Add(this.lblDescrizioneNatura);
            this.panel5.Controls.Add(this.rdbtnFornitore);
            this.panel5.Controls.Add(this.rdbtnCliente);
            this.panel5.Controls.Add(this.dtpDataDDT);
            this.panel5.Controls.Add(this.lblNatura);
            this.panel5.Controls.Add(this.txbNatura);
            this.panel5.Controls.Add(this.lblCodice);
            this.panel5.Controls.Add(this.txbCodice);
            this.panel5.Controls.Add(this.lblData);
            this.panel5.Controls.Add(this.txbDataDDT);
            this.panel5.Controls.Add(this.lblDDT);
            this.panel5.Controls.Add(this.txbCodiceDDT);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 15);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(332, 181);
            this.panel5.TabIndex = 1;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel16.Location = new System.Drawing.Point(153, 125);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(52, 2);
            this.panel16.TabIndex = 96;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel9.Location = new System.Drawing.Point(153, 93);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(167, 2);
            this.panel9.TabIndex = 95;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel21.Location = new System.Drawing.Point(153, 26);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(167, 2);
            this.panel21.TabIndex = 94;
            // 
            // lblNonFatturare
            // 
            this.lblNonFatturare.AutoSize = true;
            this.lblNonFatturare.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblNonFatturare.Location = new System.Drawing.Point(49, 161);
            this.lblNonFatturare.Name = "lblNonFatturare";
            this.lblNonFatturare.Size = new System.Drawing.Size(83, 12);
            this.lblNonFatturare.TabIndex = 42;
            this.lblNonFatturare.Text = "Non Fatturare";
            // 
            // cmbMagazzino
            // 
            this.cmbMagazzino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMagazzino.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.cmbMagazzino.FormattingEnabled = true;
            this.cmbMagazzino.Location = new System.Drawing.Point(154, 139);
            this.cmbMagazzino.Name = "cmbMagazzino";
            this.cmbMagazzino.Size = new System.Drawing.Size(144, 20);
            this.cmbMagazzino.TabIndex = 41;
            this.cmbMagazzino.TextChanged += new System.EventHandler(this.cmbMagazzino_TextChanged);
            // 
            // lblMagazzino
            // 
            this.lblMagazzino.AutoSize = true;
            this.lblMagazzino.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblMagazzino.Location = new System.Drawing.Point(3, 142);
            this.lblMagazzino.Name = "lblMagazzino";
            this.lblMagazzino.Size = new System.Drawing.Size(64, 12);
            this.lblMagazzino.TabIndex = 40;
            this.lblMagazzino.Text = "Magazzino";
            // 
            // chkFlagFatturato
            // 
            this.chkFlagFatturato.AutoSize = true;
            this.chkFlagFatturato.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.chkFlagFatturato.Location = new System.Drawing.Point(4, 156);
            this.chkFlagFatturato.MinimumSize = new System.Drawing.Size(45, 22);
            this.chkFlagFatturato.Name = "chkFlagFatturato";
            this.chkFlagFatturato.OffBackColor = System.Drawing.Color.IndianRed;
            this.chkFlagFatturato.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.chkFlagFatturato.OnBackColor = System.Drawing.Color.YellowGreen;
            this.chkFlagFatturato.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.chkFlagFatturato.Size = new System.Drawing.Size(45, 22);
            this.chkFlagFatturato.TabIndex = 6;
            this.chkFlagFatturato.UseVisualStyleBackColor = true;
            this.chkFlagFatturato.CheckedChanged += new System.EventHandler(this.chkFlagFatturato_CheckedChanged);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel14.Location = new System.Drawing.Point(327, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(5, 181);
            this.panel14.TabIndex = 39;
            // 
            // lblDescrizioneNatura
            // 
            this.lblDescrizioneNatura.AutoSize = true;
            this.lblDescrizioneNatura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDescrizioneNatura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblDescrizioneNatura.Location = new System.Drawing.Point(212, 113);
            this.lblDescrizioneNatura.Name = "lblDescrizioneNatura";
            this.lblDescrizioneNatura.Size = new System.Drawing.Size(110, 12);
            this.lblDescrizioneNatura.TabIndex = 38;
            this.lblDescrizioneNatura.Text = "                                   ";
            // 
            // rdbtnFornitore
            // 
            this.rdbtnFornitore.AutoSize = true;
            this.rdbtnFornitore.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.rdbtnFornitore.Location = new System.Drawing.Point(76, 89);
            this.rdbtnFornitore.Name = "rdbtnFornitore";
            this.rdbtnFornitore.Size = new System.Drawing.Size(75, 16);
            this.rdbtnFornitore.TabIndex = 3;
            this.rdbtnFornitore.TabStop = true;
            this.rdbtnFornitore.Text = "Fornitore";
            this.rdbtnFornitore.UseVisualStyleBackColor = true;
            this.rdbtnFornitore.CheckedChanged += new System.EventHandler(this.rdbtnCliente_CheckedChanged);
            // 
            // rdbtnCliente
            // 
            this.rdbtnCliente.AutoSize = true;
            this.rdbtnCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.rdbtnCliente.Location = new System.Drawing.Point(76, 72);
            this.rdbtnCliente.Name = "rdbtnCliente";
            this.rdbtnCliente.Size = new System.Drawing.Size(62, 16);
            this.rdbtnCliente.TabIndex = 2;
            this.rdbtnCliente.TabStop = true;
            this.rdbtnCliente.Text = "Cliente";
            this.rdbtnCliente.UseVisualStyleBackColor = true;
            this.rdbtnCliente.CheckedChanged += new System.EventHandler(this.rdbtnCliente_CheckedChanged);
            // 
            // dtpDataDDT
            // 
            this.dtpDataDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.dtpDataDDT.Location = new System.Drawing.Point(305, 46);
            this.dtpDataDDT.Name = "dtpDataDDT";
            this.dtpDataDDT.Size = new System.Drawing.Size(16, 20);
            this.dtpDataDDT.TabIndex = 1;
            this.dtpDataDDT.ValueChanged += new System.EventHandler(this.dtpDataDDT_ValueChanged);
            // 
            // lblNatura
            // 
            this.lblNatura.AutoSize = true;
            this.lblNatura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNatura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblNatura.Location = new System.Drawing.Point(3, 119);
            this.lblNatura.Name = "lblNatura";
            this.lblNatura.Size = new System.Drawing.Size(43, 12);
            this.lblNatura.TabIndex = 0;
            this.lblNatura.Text = "Natura";
            // 
            // txbNatura
            // 
            this.txbNatura.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbNatura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbNatura.Location = new System.Drawing.Point(154, 111);
            this.txbNatura.MaxLength = 5;
            this.txbNatura.Name = "txbNatura";
            this.txbNatura.Size = new System.Drawing.Size(52, 13);
            this.txbNatura.TabIndex = 5;
            this.txbNatura.TextChanged += new System.EventHandler(this.txbNatura_TextChanged);
            this.txbNatura.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbNatura.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbNatura_KeyUp);
            this.txbNatura.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblCodice
            // 
            this.lblCodice.AutoSize = true;
            this.lblCodice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCodice.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblCodice.Location = new System.Drawing.Point(3, 87);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(44, 12);
            this.lblCodice.TabIndex = 0;
            this.lblCodice.Text = "Codice";
            // 
            // txbCodice
            // 
            this.txbCodice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCodice.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbCodice.Location = new System.Drawing.Point(154, 79);
            this.txbCodice.MaxLength = 7;
            this.txbCodice.Name = "txbCodice";
            this.txbCodice.Size = new System.Drawing.Size(167, 13);
            this.txbCodice.TabIndex = 4;
            this.txbCodice.TextChanged += new System.EventHandler(this.txbCodice_TextChanged);
            this.txbCodice.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbCodice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodice_KeyUp);
            this.txbCodice.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblData.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblData.Location = new System.Drawing.Point(3, 54);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(31, 12);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data";
            // 
            // txbDataDDT
            // 
            this.txbDataDDT.Enabled = false;
            this.txbDataDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbDataDDT.Location = new System.Drawing.Point(154, 46);
            this.txbDataDDT.Name = "txbDataDDT";
            this.txbDataDDT.Size = new System.Drawing.Size(167, 20);
            this.txbDataDDT.TabIndex = 29;
            this.txbDataDDT.TabStop = false;
            this.txbDataDDT.TextChanged += new System.EventHandler(this.CampoModificato);
            // 
            // lblDDT
            // 
            this.lblDDT.AutoSize = true;
            this.lblDDT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblDDT.Location = new System.Drawing.Point(3, 21);
            this.lblDDT.Name = "lblDDT";
            this.lblDDT.Size = new System.Drawing.Size(75, 12);
            this.lblDDT.TabIndex = 0;
            this.lblDDT.Text = "Numero DDT";
            // 
            // txbCodiceDDT
            // 
            this.txbCodiceDDT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCodiceDDT.Enabled = false;
            this.txbCodiceDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbCodiceDDT.Location = new System.Drawing.Point(154, 13);
            this.txbCodiceDDT.Name = "txbCodiceDDT";
            this.txbCodiceDDT.Size = new System.Drawing.Size(167, 13);
            this.txbCodiceDDT.TabIndex = 27;
            this.txbCodiceDDT.TextChanged += new System.EventHandler(this.txbCodiceDDT_TextChanged);
            this.txbCodiceDDT.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel4.Controls.Add(this.lblCondizioniCommerciali);
            this.panel4.Controls.Add(this.lblAnagrafica);
            this.panel4.Controls.Add(this.lblInformazioniFiscali);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1179, 15);
            this.panel4.TabIndex = 0;
            // 
            // lblCondizioniCommerciali
            // 
            this.lblCondizioniCommerciali.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCondizioniCommerciali.AutoSize = true;
            this.lblCondizioniCommerciali.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.lblCondizioniCommerciali.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblCondizioniCommerciali.Location = new System.Drawing.Point(839, 0);
            this.lblCondizioniCommerciali.Name = "lblCondizioniCommerciali";
            this.lblCondizioniCommerciali.Size = new System.Drawing.Size(143, 14);
            this.lblCondizioniCommerciali.TabIndex = 0;
            this.lblCondizioniCommerciali.Text = "Condizioni Commerciali";
            // 
            // lblAnagrafica
            // 
            this.lblAnagrafica.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAnagrafica.AutoSize = true;
            this.lblAnagrafica.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.lblAnagrafica.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblAnagrafica.Location = new System.Drawing.Point(537, 0);
            this.lblAnagrafica.Name = "lblAnagrafica";
            this.lblAnagrafica.Size = new System.Drawing.Size(71, 14);
            this.lblAnagrafica.TabIndex = 0;
            this.lblAnagrafica.Text = "Anagrafica";
            // 
            // lblInformazioniFiscali
            // 
            this.lblInformazioniFiscali.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInformazioniFiscali.AutoSize = true;
            this.lblInformazioniFiscali.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.lblInformazioniFiscali.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblInformazioniFiscali.Location = new System.Drawing.Point(94, -1);
            this.lblInformazioniFiscali.Name = "lblInformazioniFiscali";
            this.lblInformazioniFiscali.Size = new System.Drawing.Size(118, 14);
            this.lblInformazioniFiscali.TabIndex = 0;
            this.lblInformazioniFiscali.Text = "Informazioni Fiscali";
            // 
            // txbNumFattura
            // 
            this.txbNumFattura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
            this.txbNumFattura.Location = new System.Drawing.Point(1016, 96);
            this.txbNumFattura.Name = "txbNumFattura";
            this.txbNumFattura.ReadOnly = true;
            this.txbNumFattura.Size = new System.Drawing.Size(160, 26);
            this.txbNumFattura.TabIndex = 57;
            this.txbNumFattura.TabStop = false;
            // 
            // lblProvinciaDest
            // 
            this.lblProvinciaDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProvinciaDest.AutoSize = true;
            this.lblProvinciaDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblProvinciaDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblProvinciaDest.Location = new System.Drawing.Point(1095, 82);
            this.lblProvinciaDest.Name = "lblProvinciaDest";
            this.lblProvinciaDest.Size = new System.Drawing.Size(17, 12);
            this.lblProvinciaDest.TabIndex = 0;
            this.lblProvinciaDest.Text = "Pr";
            // 
            // txbProvinciaDest
            // 
            this.txbProvinciaDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbProvinciaDest.BackColor = System.Drawing.SystemColors.Window;
            this.txbProvinciaDest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbProvinciaDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbProvinciaDest.Location = new System.Drawing.Point(1096, 95);
            this.txbProvinciaDest.Name = "txbProvinciaDest";
            this.txbProvinciaDest.ReadOnly = true;
            this.txbProvinciaDest.Size = new System.Drawing.Size(59, 13);
            this.txbProvinciaDest.TabIndex = 53;
            this.txbProvinciaDest.TabStop = false;
            this.txbProvinciaDest.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbProvinciaDest.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblComuneDest
            // 
            this.lblComuneDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComuneDest.AutoSize = true;
            this.lblComuneDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblComuneDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblComuneDest.Location = new System.Drawing.Point(1008, 82);
            this.lblComuneDest.Name = "lblComuneDest";
            this.lblComuneDest.Size = new System.Drawing.Size(51, 12);
            this.lblComuneDest.TabIndex = 0;
            this.lblComuneDest.Text = "Comune";
            // 
            // txbComuneDest
            // 
            this.txbComuneDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbComuneDest.BackColor = System.Drawing.SystemColors.Window;
            this.txbComuneDest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbComuneDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbComuneDest.Location = new System.Drawing.Point(969, 94);
            this.txbComuneDest.Name = "txbComuneDest";
            this.txbComuneDest.ReadOnly = true;
            this.txbComuneDest.Size = new System.Drawing.Size(120, 13);
            this.txbComuneDest.TabIndex = 51;
            this.txbComuneDest.TabStop = false;
            this.txbComuneDest.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbComuneDest.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblCapDest
            // 
            this.lblCapDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCapDest.AutoSize = true;
            this.lblCapDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCapDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblCapDest.Location = new System.Drawing.Point(896, 81);
            this.lblCapDest.Name = "lblCapDest";
            this.lblCapDest.Size = new System.Drawing.Size(28, 12);
            this.lblCapDest.TabIndex = 0;
            this.lblCapDest.Text = "CAP";
            // 
            // txbCAPDest
            // 
            this.txbCAPDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCAPDest.BackColor = System.Drawing.SystemColors.Window;
            this.txbCAPDest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCAPDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbCAPDest.Location = new System.Drawing.Point(897, 93);
            this.txbCAPDest.Name = "txbCAPDest";
            this.txbCAPDest.ReadOnly = true;
            this.txbCAPDest.Size = new System.Drawing.Size(66, 13);
            this.txbCAPDest.TabIndex = 49;
            this.txbCAPDest.TabStop = false;
            this.txbCAPDest.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbCAPDest.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblCivicoDest
            // 
            this.lblCivicoDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCivicoDest.AutoSize = true;
            this.lblCivicoDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCivicoDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblCivicoDest.Location = new System.Drawing.Point(1103, 44);
            this.lblCivicoDest.Name = "lblCivicoDest";
            this.lblCivicoDest.Size = new System.Drawing.Size(49, 12);
            this.lblCivicoDest.TabIndex = 0;
            this.lblCivicoDest.Text = "n Civico";
            // 
            // txbNumCivicoDest
            // 
            this.txbNumCivicoDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbNumCivicoDest.BackColor = System.Drawing.SystemColors.Window;
            this.txbNumCivicoDest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbNumCivicoDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbNumCivicoDest.Location = new System.Drawing.Point(1095, 59);
            this.txbNumCivicoDest.Name = "txbNumCivicoDest";
            this.txbNumCivicoDest.ReadOnly = true;
            this.txbNumCivicoDest.Size = new System.Drawing.Size(59, 13);
            this.txbNumCivicoDest.TabIndex = 47;
            this.txbNumCivicoDest.TabStop = false;
            this.txbNumCivicoDest.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbNumCivicoDest.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblIndirizzoDest
            // 
            this.lblIndirizzoDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIndirizzoDest.AutoSize = true;
            this.lblIndirizzoDest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblIndirizzoDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblIndirizzoDest.Location = new System.Drawing.Point(835, 45);
            this.lblIndirizzoDest.Name = "lblIndirizzoDest";
            this.lblIndirizzoDest.Size = new System.Drawing.Size(52, 12);
            this.lblIndirizzoDest.TabIndex = 0;
            this.lblIndirizzoDest.Text = "Indirizzo";
            // 
            // txbIndirizzoDest
            // 
            this.txbIndirizzoDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbIndirizzoDest.BackColor = System.Drawing.SystemColors.Window;
            this.txbIndirizzoDest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbIndirizzoDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbIndirizzoDest.Location = new System.Drawing.Point(833, 59);
            this.txbIndirizzoDest.Name = "txbIndirizzoDest";
            this.txbIndirizzoDest.ReadOnly = true;
            this.txbIndirizzoDest.Size = new System.Drawing.Size(254, 13);
            this.txbIndirizzoDest.TabIndex = 45;
            this.txbIndirizzoDest.TabStop = false;
            this.txbIndirizzoDest.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbIndirizzoDest.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblDescrizioneResa
            // 
            this.lblDescrizioneResa.AutoSize = true;
            this.lblDescrizioneResa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDescrizioneResa.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblDescrizioneResa.Location = new System.Drawing.Point(10, 252);
            this.lblDescrizioneResa.Name = "lblDescrizioneResa";
            this.lblDescrizioneResa.Size = new System.Drawing.Size(143, 12);
            this.lblDescrizioneResa.TabIndex = 77;
            this.lblDescrizioneResa.Text = "                                              ";
            // 
            // dtpOraTrasporto
            // 
            this.dtpOraTrasporto.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpOraTrasporto.Location = new System.Drawing.Point(627, 34);
            this.dtpOraTrasporto.Name = "dtpOraTrasporto";
            this.dtpOraTrasporto.ShowUpDown = true;
            this.dtpOraTrasporto.Size = new System.Drawing.Size(75, 21);
            this.dtpOraTrasporto.TabIndex = 16;
            this.dtpOraTrasporto.ValueChanged += new System.EventHandler(this.dtpDataTrasporto_ValueChanged);
            // 
            // dtpDataTrasporto
            // 
            this.dtpDataTrasporto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataTrasporto.Location = new System.Drawing.Point(433, 35);
            this.dtpDataTrasporto.Name = "dtpDataTrasporto";
            this.dtpDataTrasporto.Size = new System.Drawing.Size(193, 21);
            this.dtpDataTrasporto.TabIndex = 15;
            this.dtpDataTrasporto.ValueChanged += new System.EventHandler(this.dtpDataTrasporto_ValueChanged);
            // 
            // lblDescrizioneVettore
            // 
            this.lblDescrizioneVettore.AutoSize = true;
            this.lblDescrizioneVettore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDescrizioneVettore.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblDescrizioneVettore.Location = new System.Drawing.Point(234, 60);
            this.lblDescrizioneVettore.Name = "lblDescrizioneVettore";
            this.lblDescrizioneVettore.Size = new System.Drawing.Size(143, 12);
            this.lblDescrizioneVettore.TabIndex = 73;
            this.lblDescrizioneVettore.Text = "                                              ";
            // 
            // lblDataOraTrasporto
            // 
            this.lblDataOraTrasporto.AutoSize = true;
            this.lblDataOraTrasporto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDataOraTrasporto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblDataOraTrasporto.Location = new System.Drawing.Point(433, 20);
            this.lblDataOraTrasporto.Name = "lblDataOraTrasporto";
            this.lblDataOraTrasporto.Size = new System.Drawing.Size(113, 12);
            this.lblDataOraTrasporto.TabIndex = 0;
            this.lblDataOraTrasporto.Text = "Data Ora Trasporto";
            // 
            // lblCodiceVettore
            // 
            this.lblCodiceVettore.AutoSize = true;
            this.lblCodiceVettore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCodiceVettore.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblCodiceVettore.Location = new System.Drawing.Point(285, 22);
            this.lblCodiceVettore.Name = "lblCodiceVettore";
            this.lblCodiceVettore.Size = new System.Drawing.Size(89, 12);
            this.lblCodiceVettore.TabIndex = 0;
            this.lblCodiceVettore.Text = "Codice Vettore";
            // 
            // txbCodiceVettore
            // 
            this.txbCodiceVettore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCodiceVettore.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbCodiceVettore.Location = new System.Drawing.Point(234, 37);
            this.txbCodiceVettore.MaxLength = 5;
            this.txbCodiceVettore.Name = "txbCodiceVettore";
            this.txbCodiceVettore.Size = new System.Drawing.Size(192, 13);
            this.txbCodiceVettore.TabIndex = 14;
            this.txbCodiceVettore.TextChanged += new System.EventHandler(this.txbCodiceVettore_TextChanged);
            this.txbCodiceVettore.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbCodiceVettore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodiceVettore_KeyUp);
            this.txbCodiceVettore.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblTipoResa
            // 
            this.lblTipoResa.AutoSize = true;
            this.lblTipoResa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTipoResa.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblTipoResa.Location = new System.Drawing.Point(8, 214);
            this.lblTipoResa.Name = "lblTipoResa";
            this.lblTipoResa.Size = new System.Drawing.Size(74, 12);
            this.lblTipoResa.TabIndex = 0;
            this.lblTipoResa.Text = "Tipo Di Resa";
            // 
            // txbTipoResa
            // 
            this.txbTipoResa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbTipoResa.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbTipoResa.Location = new System.Drawing.Point(8, 229);
            this.txbTipoResa.MaxLength = 3;
            this.txbTipoResa.Name = "txbTipoResa";
            this.txbTipoResa.Size = new System.Drawing.Size(192, 13);
            this.txbTipoResa.TabIndex = 1;
            this.txbTipoResa.TextChanged += new System.EventHandler(this.txbTipoResa_TextChanged);
            this.txbTipoResa.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbTipoResa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbTipoResa_KeyUp);
            this.txbTipoResa.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblPeso
            // 
            this.lblPeso.AutoSize = true;
            this.lblPeso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPeso.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblPeso.Location = new System.Drawing.Point(10, 166);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(32, 12);
            this.lblPeso.TabIndex = 0;
            this.lblPeso.Text = "Peso";
            // 
            // txbPeso
            // 
            this.txbPeso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPeso.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbPeso.Location = new System.Drawing.Point(8, 181);
            this.txbPeso.Name = "txbPeso";
            this.txbPeso.Size = new System.Drawing.Size(192, 13);
            this.txbPeso.TabIndex = 12;
            this.txbPeso.TextChanged += new System.EventHandler(this.CampoModificato);
            this.txbPeso.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbPeso.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblNumeroColli
            // 
            this.lblNumeroColli.AutoSize = true;
            this.lblNumeroColli.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNumeroColli.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblNumeroColli.Location = new System.Drawing.Point(8, 70);
            this.lblNumeroColli.Name = "lblNumeroColli";
            this.lblNumeroColli.Size = new System.Drawing.Size(127, 12);
            this.lblNumeroColli.TabIndex = 0;
            this.lblNumeroColli.Text = "Numero Colli / Pedane";
            // 
            // txbNumeroColli
            // 
            this.txbNumeroColli.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbNumeroColli.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbNumeroColli.Location = new System.Drawing.Point(8, 85);
            this.txbNumeroColli.Name = "txbNumeroColli";
            this.txbNumeroColli.Size = new System.Drawing.Size(192, 13);
            this.txbNumeroColli.TabIndex = 10;
            this.txbNumeroColli.TextChanged += new System.EventHandler(this.CampoModificato);
            this.txbNumeroColli.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbNumeroColli.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblAspetto
            // 
            this.lblAspetto.AutoSize = true;
            this.lblAspetto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAspetto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblAspetto.Location = new System.Drawing.Point(10, 119);
            this.lblAspetto.Name = "lblAspetto";
            this.lblAspetto.Size = new System.Drawing.Size(187, 12);
            this.lblAspetto.TabIndex = 0;
            this.lblAspetto.Text = "Aspetto (PEDANE, COLLI, BUSTE)";
            // 
            // txbAspetto
            // 
            this.txbAspetto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbAspetto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbAspetto.Location = new System.Drawing.Point(8, 134);
            this.txbAspetto.Name = "txbAspetto";
            this.txbAspetto.Size = new System.Drawing.Size(192, 13);
            this.txbAspetto.TabIndex = 11;
            this.txbAspetto.TextChanged += new System.EventHandler(this.CampoModificato);
            this.txbAspetto.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbAspetto.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // lblCausale
            // 
            this.lblCausale.AutoSize = true;
            this.lblCausale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCausale.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblCausale.Location = new System.Drawing.Point(8, 20);
            this.lblCausale.Name = "lblCausale";
            this.lblCausale.Size = new System.Drawing.Size(50, 12);
            this.lblCausale.TabIndex = 0;
            this.lblCausale.Text = "Causale";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel12);
            this.panel3.Controls.Add(this.panel11);
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 228);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1179, 468);
            this.panel3.TabIndex = 32;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.tabCorpo);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 15);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1179, 363);
            this.panel12.TabIndex = 74;
            // 
            // tabCorpo
            // 
            this.tabCorpo.Controls.Add(this.tabCorpoDDT);
            this.tabCorpo.Controls.Add(this.tabInfoTrasporti);
            this.tabCorpo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCorpo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.tabCorpo.Location = new System.Drawing.Point(0, 0);
            this.tabCorpo.Name = "tabCorpo";
            this.tabCorpo.SelectedIndex = 0;
            this.tabCorpo.Size = new System.Drawing.Size(1179, 363);
            this.tabCorpo.TabIndex = 0;
            // 
            // tabCorpoDDT
            // 
            this.tabCorpoDDT.BackColor = System.Drawing.SystemColors.Control;
            this.tabCorpoDDT.Controls.Add(this.pnlAltriDatiGestionaliDDT);
            this.tabCorpoDDT.Controls.Add(this.dtgvCorpoDDT);
            this.tabCorpoDDT.Location = new System.Drawing.Point(4, 23);
            this.tabCorpoDDT.Name = "tabCorpoDDT";
            this.tabCorpoDDT.Padding = new System.Windows.Forms.Padding(3);
            this.tabCorpoDDT.Size = new System.Drawing.Size(1171, 336);
            this.tabCorpoDDT.TabIndex = 0;
            this.tabCorpoDDT.Text = "CorpoDDT";
            // 
            // pnlAltriDatiGestionaliDDT
            // 
            this.pnlAltriDatiGestionaliDDT.Controls.Add(this.panel8);
            this.pnlAltriDatiGestionaliDDT.Controls.Add(this.panel2);
            this.pnlAltriDatiGestionaliDDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAltriDatiGestionaliDDT.Location = new System.Drawing.Point(3, 3);
            this.pnlAltriDatiGestionaliDDT.Name = "pnlAltriDatiGestionaliDDT";
            this.pnlAltriDatiGestionaliDDT.Size = new System.Drawing.Size(1165, 330);
            this.pnlAltriDatiGestionaliDDT.TabIndex = 75;
            this.pnlAltriDatiGestionaliDDT.Visible = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dtgbAltriDatiGestionali);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 15);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1165, 315);
            this.panel8.TabIndex = 74;
            // 
            // dtgbAltriDatiGestionali
            // 
            this.dtgbAltriDatiGestionali.AllowUserToDeleteRows = false;
            this.dtgbAltriDatiGestionali.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dtgbAltriDatiGestionali.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgbAltriDatiGestionali.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgbAltriDatiGestionali.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgbAltriDatiGestionali.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgbAltriDatiGestionali.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgbAltriDatiGestionali.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgbAltriDatiGestionali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgbAltriDatiGestionali.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dtgbAltriDatiGestionali.EnableHeadersVisualStyles = false;
            this.dtgbAltriDatiGestionali.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgbAltriDatiGestionali.Location = new System.Drawing.Point(0, 0);
            this.dtgbAltriDatiGestionali.Name = "dtgbAltriDatiGestionali";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgbAltriDatiGestionali.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgbAltriDatiGestionali.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgbAltriDatiGestionali.RowTemplate.Height = 25;
            this.dtgbAltriDatiGestionali.Size = new System.Drawing.Size(1165, 315);
            this.dtgbAltriDatiGestionali.TabIndex = 75;
            this.dtgbAltriDatiGestionali.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgbAltriDatiGestionali_CellClick);
            this.dtgbAltriDatiGestionali.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgbAltriDatiGestionali_CellLeave);
            this.dtgbAltriDatiGestionali.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgbAltriDatiGestionali_CellValueChanged);
            this.dtgbAltriDatiGestionali.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dtgbAltriDatiGestionali_ColumnAdded);
            this.dtgbAltriDatiGestionali.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgbAltriDatiGestionali_DataError);
            this.dtgbAltriDatiGestionali.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgbAltriDatiGestionali_RowHeaderMouseClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel2.Controls.Add(this.pctCloseApp);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1165, 15);
            this.panel2.TabIndex = 73;
            // 
            // pctCloseApp
            // 
            this.pctCloseApp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctCloseApp.Image = ((System.Drawing.Image)(resources.GetObject("pctCloseApp.Image")));
            this.pctCloseApp.ImageLocation = "";
            this.pctCloseApp.InitialImage = null;
            this.pctCloseApp.Location = new System.Drawing.Point(1135, 0);
            this.pctCloseApp.Name = "pctCloseApp";
            this.pctCloseApp.Size = new System.Drawing.Size(30, 15);
            this.pctCloseApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctCloseApp.TabIndex = 12;
            this.pctCloseApp.TabStop = false;
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.label1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label1.Location = new System.Drawing.Point(493, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "Altri Dati Gestionali DDT";
            // 
            // dtgvCorpoDDT
            // 
            this.dtgvCorpoDDT.AllowUserToDeleteRows = false;
            this.dtgvCorpoDDT.AllowUserToOrderColumns = true;
            this.dtgvCorpoDDT.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvCorpoDDT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvCorpoDDT.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCorpoDDT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgvCorpoDDT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvCorpoDDT.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtgvCorpoDDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvCorpoDDT.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dtgvCorpoDDT.EnableHeadersVisualStyles = false;
            this.dtgvCorpoDDT.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvCorpoDDT.Location = new System.Drawing.Point(3, 3);
            this.dtgvCorpoDDT.Name = "dtgvCorpoDDT";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCorpoDDT.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvCorpoDDT.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvCorpoDDT.RowTemplate.Height = 25;
            this.dtgvCorpoDDT.Size = new System.Drawing.Size(1165, 330);
            this.dtgvCorpoDDT.TabIndex = 74;
            this.dtgvCorpoDDT.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvCorpoDDT_CellEnter);
            this.dtgvCorpoDDT.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvCorpoDDT_CellLeave);
            this.dtgvCorpoDDT.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvCorpoDDT_CellValueChanged);
            this.dtgvCorpoDDT.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dtgvCorpoDDT_ColumnAdded);
            this.dtgvCorpoDDT.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgvCorpoDDT_DataError);
            this.dtgvCorpoDDT.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgvCorpoDDT_EditingControlShowing);
            this.dtgvCorpoDDT.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgvCorpoDDT_RowHeaderMouseClick);
            this.dtgvCorpoDDT.Click += new System.EventHandler(this.dtgvCorpoDDT_Click);
            // 
            // tabInfoTrasporti
            // 
            this.tabInfoTrasporti.BackColor = System.Drawing.SystemColors.Control;
            this.tabInfoTrasporti.Controls.Add(this.lblDestinazioneMerci);
            this.tabInfoTrasporti.Controls.Add(this.panel46);
            this.tabInfoTrasporti.Controls.Add(this.panel45);
            this.tabInfoTrasporti.Controls.Add(this.panel44);
            this.tabInfoTrasporti.Controls.Add(this.panel43);
            this.tabInfoTrasporti.Controls.Add(this.panel42);
            this.tabInfoTrasporti.Controls.Add(this.panel41);
            this.tabInfoTrasporti.Controls.Add(this.panel40);
            this.tabInfoTrasporti.Controls.Add(this.panel39);
            this.tabInfoTrasporti.Controls.Add(this.panel38);
            this.tabInfoTrasporti.Controls.Add(this.panel37);
            this.tabInfoTrasporti.Controls.Add(this.panel36);
            this.tabInfoTrasporti.Controls.Add(this.label4);
            this.tabInfoTrasporti.Controls.Add(this.label2);
            this.tabInfoTrasporti.Controls.Add(this.chkAnteprimaStampa);
            this.tabInfoTrasporti.Controls.Add(this.chkStampaPrezzi);
            this.tabInfoTrasporti.Controls.Add(this.lblPaese);
            this.tabInfoTrasporti.Controls.Add(this.txbPaeseDest);
            this.tabInfoTrasporti.Controls.Add(this.txbChiamanteSede);
            this.tabInfoTrasporti.Controls.Add(this.cmbCausale);
            this.tabInfoTrasporti.Controls.Add(this.lblDescrizioneVettore);
            this.tabInfoTrasporti.Controls.Add(this.btnCercaSede);
            this.tabInfoTrasporti.Controls.Add(this.lblDescrizioneResa);
            this.tabInfoTrasporti.Controls.Add(this.txbCodiceVettore);
            this.tabInfoTrasporti.Controls.Add(this.lblPeso);
            this.tabInfoTrasporti.Controls.Add(this.lblCodiceVettore);
            this.tabInfoTrasporti.Controls.Add(this.txbPeso);
            this.tabInfoTrasporti.Controls.Add(this.lblTipoResa);
            this.tabInfoTrasporti.Controls.Add(this.lblAspetto);
            this.tabInfoTrasporti.Controls.Add(this.lblNumeroColli);
            this.tabInfoTrasporti.Controls.Add(this.txbAspetto);
            this.tabInfoTrasporti.Controls.Add(this.dtpOraTrasporto);
            this.tabInfoTrasporti.Controls.Add(this.txbNumeroColli);
            this.tabInfoTrasporti.Controls.Add(this.txbTipoResa);
            this.tabInfoTrasporti.Controls.Add(this.dtpDataTrasporto);
            this.tabInfoTrasporti.Controls.Add(this.lblProvinciaDest);
            this.tabInfoTrasporti.Controls.Add(this.lblCausale);
            this.tabInfoTrasporti.Controls.Add(this.txbProvinciaDest);
            this.tabInfoTrasporti.Controls.Add(this.lblDataOraTrasporto);
            this.tabInfoTrasporti.Controls.Add(this.lblComuneDest);
            this.tabInfoTrasporti.Controls.Add(this.txbIndirizzoDest);
            this.tabInfoTrasporti.Controls.Add(this.txbComuneDest);
            this.tabInfoTrasporti.Controls.Add(this.lblIndirizzoDest);
            this.tabInfoTrasporti.Controls.Add(this.lblCapDest);
            this.tabInfoTrasporti.Controls.Add(this.txbNumCivicoDest);
            this.tabInfoTrasporti.Controls.Add(this.txbCAPDest);
            this.tabInfoTrasporti.Controls.Add(this.lblCivicoDest);
            this.tabInfoTrasporti.Location = new System.Drawing.Point(4, 23);
            this.tabInfoTrasporti.Name = "tabInfoTrasporti";
            this.tabInfoTrasporti.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfoTrasporti.Size = new System.Drawing.Size(1171, 336);
            this.tabInfoTrasporti.TabIndex = 1;
            this.tabInfoTrasporti.Text = "Informazioni Trasporti";
            // 
            // lblDestinazioneMerci
            // 
            this.lblDestinazioneMerci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDestinazioneMerci.AutoSize = true;
            this.lblDestinazioneMerci.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblDestinazioneMerci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDestinazioneMerci.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F);
            this.lblDestinazioneMerci.Location = new System.Drawing.Point(930, 17);
            this.lblDestinazioneMerci.Name = "lblDestinazioneMerci";
            this.lblDestinazioneMerci.Size = new System.Drawing.Size(147, 17);
            this.lblDestinazioneMerci.TabIndex = 103;
            this.lblDestinazioneMerci.Text = "Destinazione Merci";
            // 
            // panel46
            // 
            this.panel46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel46.Location = new System.Drawing.Point(1096, 107);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(59, 2);
            this.panel46.TabIndex = 102;
            // 
            // panel45
            // 
            this.panel45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel45.Location = new System.Drawing.Point(970, 106);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(120, 2);
            this.panel45.TabIndex = 102;
            // 
            // panel44
            // 
            this.panel44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel44.Location = new System.Drawing.Point(897, 106);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(66, 2);
            this.panel44.TabIndex = 102;
            // 
            // panel43
            // 
            this.panel43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel43.Location = new System.Drawing.Point(835, 106);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(58, 2);
            this.panel43.TabIndex = 101;
            // 
            // panel42
            // 
            this.panel42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel42.Location = new System.Drawing.Point(1096, 72);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(59, 2);
            this.panel42.TabIndex = 100;
            // 
            // panel41
            // 
            this.panel41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel41.Location = new System.Drawing.Point(833, 72);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(254, 2);
            this.panel41.TabIndex = 99;
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel40.Location = new System.Drawing.Point(235, 51);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(192, 2);
            this.panel40.TabIndex = 98;
            // 
            // panel39
            // 
            this.panel39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel39.Location = new System.Drawing.Point(8, 243);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(192, 2);
            this.panel39.TabIndex = 97;
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel38.Location = new System.Drawing.Point(9, 195);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(192, 2);
            this.panel38.TabIndex = 97;
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel37.Location = new System.Drawing.Point(9, 148);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(192, 2);
            this.panel37.TabIndex = 97;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel36.Location = new System.Drawing.Point(8, 99);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(192, 2);
            this.panel36.TabIndex = 96;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.label4.Location = new System.Drawing.Point(61, 310);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 12);
            this.label4.TabIndex = 86;
            this.label4.Text = "Anteprima Stampa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.label2.Location = new System.Drawing.Point(62, 286);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 12);
            this.label2.TabIndex = 85;
            this.label2.Text = "Stampa Prezzi";
            // 
            // chkAnteprimaStampa
            // 
            this.chkAnteprimaStampa.AutoSize = true;
            this.chkAnteprimaStampa.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.chkAnteprimaStampa.Location = new System.Drawing.Point(11, 305);
            this.chkAnteprimaStampa.MinimumSize = new System.Drawing.Size(45, 22);
            this.chkAnteprimaStampa.Name = "chkAnteprimaStampa";
            this.chkAnteprimaStampa.OffBackColor = System.Drawing.Color.IndianRed;
            this.chkAnteprimaStampa.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.chkAnteprimaStampa.OnBackColor = System.Drawing.Color.YellowGreen;
            this.chkAnteprimaStampa.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.chkAnteprimaStampa.Size = new System.Drawing.Size(45, 22);
            this.chkAnteprimaStampa.TabIndex = 84;
            this.chkAnteprimaStampa.UseVisualStyleBackColor = true;
            this.chkAnteprimaStampa.CheckedChanged += new System.EventHandler(this.chkStampaPrezzi_CheckedChanged);
            // 
            // chkStampaPrezzi
            // 
            this.chkStampaPrezzi.AutoSize = true;
            this.chkStampaPrezzi.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.chkStampaPrezzi.Location = new System.Drawing.Point(11, 281);
            this.chkStampaPrezzi.MinimumSize = new System.Drawing.Size(45, 22);
            this.chkStampaPrezzi.Name = "chkStampaPrezzi";
            this.chkStampaPrezzi.OffBackColor = System.Drawing.Color.IndianRed;
            this.chkStampaPrezzi.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.chkStampaPrezzi.OnBackColor = System.Drawing.Color.YellowGreen;
            this.chkStampaPrezzi.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.chkStampaPrezzi.Size = new System.Drawing.Size(45, 22);
            this.chkStampaPrezzi.TabIndex = 83;
            this.chkStampaPrezzi.UseVisualStyleBackColor = true;
            this.chkStampaPrezzi.CheckedChanged += new System.EventHandler(this.chkStampaPrezzi_CheckedChanged);
            // 
            // lblPaese
            // 
            this.lblPaese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaese.AutoSize = true;
            this.lblPaese.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPaese.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.lblPaese.Location = new System.Drawing.Point(833, 81);
            this.lblPaese.Name = "lblPaese";
            this.lblPaese.Size = new System.Drawing.Size(39, 12);
            this.lblPaese.TabIndex = 0;
            this.lblPaese.Text = "Paese";
            // 
            // txbPaeseDest
            // 
            this.txbPaeseDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txbPaeseDest.BackColor = System.Drawing.SystemColors.Window;
            this.txbPaeseDest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPaeseDest.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F);
            this.txbPaeseDest.Location = new System.Drawing.Point(835, 93);
            this.txbPaeseDest.Name = "txbPaeseDest";
            this.txbPaeseDest.ReadOnly = true;
            this.txbPaeseDest.Size = new System.Drawing.Size(58, 13);
            this.txbPaeseDest.TabIndex = 82;
            this.txbPaeseDest.TabStop = false;
            this.txbPaeseDest.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbPaeseDest.Leave += new System.EventHandler(this.txbProvinciaDest_Leave);
            // 
            // txbChiamanteSede
            // 
            this.txbChiamanteSede.Location = new System.Drawing.Point(1065, 317);
            this.txbChiamanteSede.Name = "txbChiamanteSede";
            this.txbChiamanteSede.Size = new System.Drawing.Size(100, 21);
            this.txbChiamanteSede.TabIndex = 81;
            this.txbChiamanteSede.Visible = false;
            this.txbChiamanteSede.TextChanged += new System.EventHandler(this.txbChiamanteSede_TextChanged);
            // 
            // cmbCausale
            // 
            this.cmbCausale.FormattingEnabled = true;
            this.cmbCausale.Location = new System.Drawing.Point(8, 37);
            this.cmbCausale.Name = "cmbCausale";
            this.cmbCausale.Size = new System.Drawing.Size(192, 22);
            this.cmbCausale.TabIndex = 9;
            // 
            // btnCercaSede
            // 
            this.btnCercaSede.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaSede.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCercaSede.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCercaSede.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaSede.Image")));
            this.btnCercaSede.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCercaSede.Location = new System.Drawing.Point(835, 119);
            this.btnCercaSede.Name = "btnCercaSede";
            this.btnCercaSede.Size = new System.Drawing.Size(317, 20);
            this.btnCercaSede.TabIndex = 17;
            this.btnCercaSede.Text = "Cerca Sede";
            this.btnCercaSede.UseVisualStyleBackColor = true;
            this.btnCercaSede.Click += new System.EventHandler(this.btnCercaSede_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panel35);
            this.panel11.Controls.Add(this.panel34);
            this.panel11.Controls.Add(this.panel33);
            this.panel11.Controls.Add(this.btnAnnullaDDT);
            this.panel11.Controls.Add(this.lblTotale);
            this.panel11.Controls.Add(this.txbTotale);
            this.panel11.Controls.Add(this.lblIva);
            this.panel11.Controls.Add(this.txbIva);
            this.panel11.Controls.Add(this.lblImponibile);
            this.panel11.Controls.Add(this.txbImponibile);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 378);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1179, 90);
            this.panel11.TabIndex = 73;
            // 
            // panel35
            // 
            this.panel35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel35.Location = new System.Drawing.Point(994, 69);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(167, 3);
            this.panel35.TabIndex = 99;
            // 
            // panel34
            // 
            this.panel34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel34.Location = new System.Drawing.Point(852, 69);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(138, 3);
            this.panel34.TabIndex = 98;
            // 
            // panel33
            // 
            this.panel33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel33.Location = new System.Drawing.Point(678, 69);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(167, 3);
            this.panel33.TabIndex = 97;
            // 
            // btnAnnullaDDT
            // 
            this.btnAnnullaDDT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnAnnullaDDT.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnAnnullaDDT.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnAnnullaDDT.BorderRadius = 10;
            this.btnAnnullaDDT.BorderSize = 0;
            this.btnAnnullaDDT.FlatAppearance.BorderSize = 0;
            this.btnAnnullaDDT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnnullaDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
            this.btnAnnullaDDT.ForeColor = System.Drawing.Color.Transparent;
            this.btnAnnullaDDT.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnullaDDT.Image")));
            this.btnAnnullaDDT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnullaDDT.Location = new System.Drawing.Point(7, 36);
            this.btnAnnullaDDT.Name = "btnAnnullaDDT";
            this.btnAnnullaDDT.Size = new System.Drawing.Size(149, 39);
            this.btnAnnullaDDT.TabIndex = 78;
            this.btnAnnullaDDT.Text = "Annulla";
            this.btnAnnullaDDT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAnnullaDDT.TextColor = System.Drawing.Color.Transparent;
            this.btnAnnullaDDT.UseVisualStyleBackColor = false;
            this.btnAnnullaDDT.Click += new System.EventHandler(this.btnAnnullaDDT_Click);
            // 
            // lblTotale
            // 
            this.lblTotale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotale.AutoSize = true;
            this.lblTotale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTotale.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F);
            this.lblTotale.Location = new System.Drawing.Point(1113, 29);
            this.lblTotale.Name = "lblTotale";
            this.lblTotale.Size = new System.Drawing.Size(48, 15);
            this.lblTotale.TabIndex = 0;
            this.lblTotale.Text = "Totale";
            // 
            // txbTotale
            // 
            this.txbTotale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txbTotale.BackColor = System.Drawing.SystemColors.Window;
            this.txbTotale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbTotale.Font = new System.Drawing.Font("Arial Rounded MT Bold", 15.75F);
            this.txbTotale.Location = new System.Drawing.Point(994, 46);
            this.txbTotale.Name = "txbTotale";
            this.txbTotale.ReadOnly = true;
            this.txbTotale.Size = new System.Drawing.Size(167, 25);
            this.txbTotale.TabIndex = 77;
            this.txbTotale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIva
            // 
            this.lblIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIva.AutoSize = true;
            this.lblIva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblIva.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F);
            this.lblIva.Location = new System.Drawing.Point(852, 29);
            this.lblIva.Name = "lblIva";
            this.lblIva.Size = new System.Drawing.Size(26, 15);
            this.lblIva.TabIndex = 0;
            this.lblIva.Text = "Iva";
            // 
            // txbIva
            // 
            this.txbIva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txbIva.BackColor = System.Drawing.SystemColors.Window;
            this.txbIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbIva.Font = new System.Drawing.Font("Arial Rounded MT Bold", 15.75F);
            this.txbIva.Location = new System.Drawing.Point(852, 46);
            this.txbIva.Name = "txbIva";
            this.txbIva.ReadOnly = true;
            this.txbIva.Size = new System.Drawing.Size(138, 25);
            this.txbIva.TabIndex = 75;
            this.txbIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblImponibile
            // 
            this.lblImponibile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImponibile.AutoSize = true;
            this.lblImponibile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblImponibile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F);
            this.lblImponibile.Location = new System.Drawing.Point(679, 28);
            this.lblImponibile.Name = "lblImponibile";
            this.lblImponibile.Size = new System.Drawing.Size(75, 15);
            this.lblImponibile.TabIndex = 0;
            this.lblImponibile.Text = "Imponibile";
            // 
            // txbImponibile
            // 
            this.txbImponibile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txbImponibile.BackColor = System.Drawing.SystemColors.Window;
            this.txbImponibile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbImponibile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 15.75F);
            this.txbImponibile.Location = new System.Drawing.Point(679, 46);
            this.txbImponibile.Name = "txbImponibile";
            this.txbImponibile.ReadOnly = true;
            this.txbImponibile.Size = new System.Drawing.Size(167, 25);
            this.txbImponibile.TabIndex = 73;
            this.txbImponibile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel13.Controls.Add(this.lblUltimoPrezzo);
            this.panel13.Controls.Add(this.lblDescUltimoPrezzo);
            this.panel13.Controls.Add(this.lblSpeseAddizionaliTotali);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1179, 15);
            this.panel13.TabIndex = 72;
            // 
            // lblUltimoPrezzo
            // 
            this.lblUltimoPrezzo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUltimoPrezzo.AutoSize = true;
            this.lblUltimoPrezzo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.lblUltimoPrezzo.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblUltimoPrezzo.Location = new System.Drawing.Point(176, 1);
            this.lblUltimoPrezzo.Name = "lblUltimoPrezzo";
            this.lblUltimoPrezzo.Size = new System.Drawing.Size(86, 14);
            this.lblUltimoPrezzo.TabIndex = 0;
            this.lblUltimoPrezzo.Text = "Ultimo Prezzo";
            this.lblUltimoPrezzo.Visible = false;
            // 
            // lblDescUltimoPrezzo
            // 
            this.lblDescUltimoPrezzo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescUltimoPrezzo.AutoSize = true;
            this.lblDescUltimoPrezzo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.lblDescUltimoPrezzo.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblDescUltimoPrezzo.Location = new System.Drawing.Point(12, 1);
            this.lblDescUltimoPrezzo.Name = "lblDescUltimoPrezzo";
            this.lblDescUltimoPrezzo.Size = new System.Drawing.Size(86, 14);
            this.lblDescUltimoPrezzo.TabIndex = 0;
            this.lblDescUltimoPrezzo.Text = "Ultimo Prezzo";
            this.lblDescUltimoPrezzo.Visible = false;
            // 
            // lblSpeseAddizionaliTotali
            // 
            this.lblSpeseAddizionaliTotali.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSpeseAddizionaliTotali.AutoSize = true;
            this.lblSpeseAddizionaliTotali.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.lblSpeseAddizionaliTotali.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblSpeseAddizionaliTotali.Location = new System.Drawing.Point(916, 0);
            this.lblSpeseAddizionaliTotali.Name = "lblSpeseAddizionaliTotali";
            this.lblSpeseAddizionaliTotali.Size = new System.Drawing.Size(156, 14);
            this.lblSpeseAddizionaliTotali.TabIndex = 0;
            this.lblSpeseAddizionaliTotali.Text = "Spese Addizionali e Totali";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel10.Controls.Add(this.lblDettaglio);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1179, 15);
            this.panel10.TabIndex = 72;
            // 
            // lblDettaglio
            // 
            this.lblDettaglio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDettaglio.AutoSize = true;
            this.lblDettaglio.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F);
            this.lblDettaglio.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblDettaglio.Location = new System.Drawing.Point(489, 0);
            this.lblDettaglio.Name = "lblDettaglio";
            this.lblDettaglio.Size = new System.Drawing.Size(178, 14);
            this.lblDettaglio.TabIndex = 8;
            this.lblDettaglio.Text = "Dettaglio Articoli - Corpo DDT";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            // 
            // printDocument
            // 
            this.printDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_EndPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printPreview
            // 
            this.printPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreview.Document = this.printDocument;
            this.printPreview.Enabled = true;
            this.printPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreview.Icon")));
            this.printPreview.Name = "printPreview";
            this.printPreview.Visible = false;
            // 
            // frmDocumentoDiTrasporto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 696);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMenuOrdiniFor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmDocumentoDiTrasporto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DDT";
            this.Load += new System.EventHandler(this.frmDocumentoDiTrasporto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDocumentoDiTrasporto_KeyUp);
            this.pnlMenuOrdiniFor.ResumeLayout(false);
            this.pnlMenuOrdiniFor.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabAnagrafica.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.tabCorpo.ResumeLayout(false);
            this.tabCorpoDDT.ResumeLayout(false);
            this.pnlAltriDatiGestionaliDDT.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgbAltriDatiGestionali)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvCorpoDDT)).EndInit();
            this.tabInfoTrasporti.ResumeLayout(false);
            this.tabInfoTrasporti.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
