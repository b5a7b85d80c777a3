using System.Drawing;
using System.Windows.Forms;
using KeyComponent.Component;

namespace KeyContab_V6.View
{
    partial class frmCaricoFattura
    {
        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Font font = new Font("Arial Rounded MT Bold", 8.25F);
            Font fontTitolo = new Font("Arial Rounded MT Bold", 9.75F);
            Color grigioScuro = Color.FromArgb(65, 65, 65);

            pnlMenuOrdiniFor = new Panel();
            tlsMenu = new ToolStrip();
            btnEdit = new ToolStripButton();
            btnSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnPrint = new ToolStripDropDownButton();
            stampaEtichetteToolStripMenuItem = new ToolStripMenuItem();
            btnIndietro = new ToolStripButton();
            btnAvanti = new ToolStripButton();
            btnEsporta = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnExportCSV = new ToolStripButton();
            btnClosing = new ToolStripButton();
            panel1 = new Panel();
            panel2 = new Panel();
            panel4 = new Panel();
            panel5 = new Panel();
            panel7 = new Panel();
            panel3 = new Panel();
            panel8 = new Panel();
            panel9 = new Panel();
            panel10 = new Panel();
            panel11 = new Panel();
            panel12 = new Panel();
            panel13 = new Panel();
            panel14 = new Panel();
            panel15 = new Panel();
            panel16 = new Panel();
            panel17 = new Panel();
            panel18 = new Panel();
            panel19 = new Panel();
            panel20 = new Panel();
            panel21 = new Panel();
            panel22 = new Panel();
            panel23 = new Panel();
            panel24 = new Panel();
            panel25 = new Panel();
            panel26 = new Panel();
            panel27 = new Panel();
            panel28 = new Panel();
            panel29 = new Panel();
            panel30 = new Panel();
            panel31 = new Panel();
            panel32 = new Panel();
            panel33 = new Panel();
            panel34 = new Panel();
            panel35 = new Panel();
            panel36 = new Panel();
            lblCondizioniCommerciali = new Label();
            lblTitAnFornitore = new Label();
            lblTitoloInfFiscali = new Label();
            lblFileAllegato = new Label();
            txbPagamento = new TextBox();
            txbTipo = new TextBox();
            lblPagamento = new Label();
            lblTipo = new Label();
            txbTotIva = new TextBox();
            lblTotIva = new Label();
            txbTotale = new TextBox();
            lblTotale = new Label();
            txbImponibile = new TextBox();
            lblImponibile = new Label();
            lblApri = new Label();
            lblCerca = new Label();
            lblFile = new Label();
            txbFilePDF = new TextBox();
            btnApriFile = new Button();
            btnCercaFile = new Button();
            lblDettaglioArticoli = new Label();
            tabDatiFornitore = new TabControl();
            tabPage1 = new TabPage();
            txbCitta = new TextBox();
            lblCittà = new Label();
            txbMailFornitore = new TextBox();
            lblMailFornitore = new Label();
            txbNomeFornitore = new TextBox();
            lblNomeFornitore = new Label();
            tabPage2 = new TabPage();
            txbCAPFornitore = new TextBox();
            txbIndFornitore = new TextBox();
            lblInirizzoFornitore = new Label();
            label5 = new Label();
            lblNumCivicoFornitore = new Label();
            txbNumCivicoFornitore = new TextBox();
            tabAllegato = new TabControl();
            tabPDF = new TabPage();
            txbXML = new TabPage();
            lblApriXml = new Label();
            btnApriXml = new Button();
            txbFileXml = new TextBox();
            lblCercaXml = new Label();
            btnCercaXML = new Button();
            lblFileXML = new Label();
            opFile = new OpenFileDialog();
            txbChiamanteArticolo = new TextBox();
            txbChiamanteIva = new TextBox();
            btnRegistraFattura = new Button();
            dtgvDettaglio = new CustomDataGridViewCaricoFattura();
            dtgvInformazioneAcquisti = new CustomDataGridViewCaricoFattura();
            label3 = new Label();
            label1 = new Label();
            lblInformazioneStatisticheVendita = new Label();
            lblNumProgressivo = new Label();
            txbNumProgressivo = new TextBox();
            txbNumDocumento = new TextBox();
            txbData = new TextBox();
            txbCodiceFornitore = new TextBox();
            lblData = new Label();
            chkBolla = new CheckBox();
            dtpData = new DateTimePicker();
            lblRegistrazioneFattura = new Label();
            lblFatturaRegistrata = new Label();
            txbFlag = new TextBox();
            chkFlagDDT = new RJToggleButtom();
            pnlAltriDati = new Panel();
            panel6 = new Panel();
            label4 = new Label();
            label2 = new Label();
            pctCloseApp = new PictureBox();
            dtgvAltriDati = new CustomDataGridViewCaricoFattura();
            Timer = new System.Windows.Forms.Timer(components);
            lblMagazzino = new Label();
            cmbMagazzino = new ComboBox();
            lblFlagDDT = new Label();
            lblCodiceFornitore = new Label();
            lblDocumento = new Label();
            txbTipoDocumento = new TextBox();
            btnFatturaGiaRegistrata = new Button();
            btnAggiungi = new RJButton();
            SuspendLayout();

            // tlsMenu
            tlsMenu.Name = "tlsMenu";
            tlsMenu.Dock = DockStyle.Fill;
            tlsMenu.RenderMode = ToolStripRenderMode.Professional;
            Voce(btnEdit, "btnEdit", "F7 = Modifica");
            Voce(btnSave, "btnSave", "F5 = Salva");
            Voce(btnIndietro, "btnIndietro", "< Indietro");
            Voce(btnAvanti, "btnAvanti", "Avanti >");
            Voce(btnEsporta, "btnEsporta", "Esporta");
            Voce(btnExportCSV, "btnExportCSV", "F11 = Esporta CSV");
            Voce(btnClosing, "btnClosing", "Esc = Chiudi");
            btnPrint.Name = "btnPrint";
            btnPrint.Text = "Stampa";
            btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Text;
            stampaEtichetteToolStripMenuItem.Name = "stampaEtichetteToolStripMenuItem";
            stampaEtichetteToolStripMenuItem.Text = "Stampa Etichette";
            btnPrint.DropDownItems.Add(stampaEtichetteToolStripMenuItem);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator2.Name = "toolStripSeparator2";
            btnClosing.Alignment = ToolStripItemAlignment.Right;
            btnExportCSV.Alignment = ToolStripItemAlignment.Right;
            tlsMenu.Items.AddRange(new ToolStripItem[] { btnEdit, btnSave, toolStripSeparator1, btnPrint, btnIndietro, btnAvanti, btnEsporta, toolStripSeparator2, btnClosing, btnExportCSV });
            btnEdit.Click += btnEdit_Click;
            btnSave.Click += btnSave_Click;
            btnIndietro.Click += btnIndietro_Click;
            btnAvanti.Click += btnAvanti_Click;
            btnEsporta.Click += btnEsporta_Click;
            btnExportCSV.Click += btnExportCSV_Click;
            btnClosing.Click += btnClosing_Click;
            stampaEtichetteToolStripMenuItem.Click += stampaEtichetteToolStripMenuItem_Click;

            // pnlMenuOrdiniFor
            pnlMenuOrdiniFor.Name = "pnlMenuOrdiniFor";
            pnlMenuOrdiniFor.Dock = DockStyle.Top;
            pnlMenuOrdiniFor.Height = 30;
            pnlMenuOrdiniFor.Controls.Add(tlsMenu);

            // panel1: testata (documento, fornitore, totali, allegati, registrazione)
            panel1.Name = "panel1";
            panel1.Dock = DockStyle.Top;
            panel1.Height = 236;
            panel1.BackColor = Color.WhiteSmoke;

            // panel4: dati documento
            Sezione(panel4, "panel4", new Point(6, 6), new Size(360, 224));
            Titolo(panel5, "panel5", lblTitoloInfFiscali, "lblTitoloInfFiscali", "Documento", panel4, grigioScuro, fontTitolo);
            Etichetta(lblNumProgressivo, "lblNumProgressivo", "Progressivo", 8, 30, panel4, font);
            Casella(txbNumProgressivo, "txbNumProgressivo", 100, 27, 80, panel4, font);
            txbNumProgressivo.ReadOnly = true;
            Etichetta(lblDocumento, "lblDocumento", "N. Documento", 8, 56, panel4, font);
            Casella(txbNumDocumento, "txbNumDocumento", 100, 53, 150, panel4, font);
            Etichetta(lblData, "lblData", "Data", 8, 82, panel4, font);
            Casella(txbData, "txbData", 100, 79, 110, panel4, font);
            dtpData.Name = "dtpData";
            dtpData.Location = new Point(212, 79);
            dtpData.Size = new Size(20, 20);
            dtpData.Format = DateTimePickerFormat.Short;
            panel4.Controls.Add(dtpData);
            Etichetta(lblCodiceFornitore, "lblCodiceFornitore", "Fornitore (F1)", 8, 108, panel4, font);
            Casella(txbCodiceFornitore, "txbCodiceFornitore", 100, 105, 80, panel4, font);
            Etichetta(lblMagazzino, "lblMagazzino", "Magazzino", 8, 134, panel4, font);
            cmbMagazzino.Name = "cmbMagazzino";
            cmbMagazzino.Location = new Point(100, 131);
            cmbMagazzino.Size = new Size(200, 21);
            cmbMagazzino.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMagazzino.Font = font;
            panel4.Controls.Add(cmbMagazzino);
            Etichetta(lblTipo, "lblTipo", "Tipo Doc. (F1)", 8, 160, panel4, font);
            Casella(txbTipoDocumento, "txbTipoDocumento", 100, 157, 80, panel4, font);
            Etichetta(lblFlagDDT, "lblFlagDDT", "Bolla (DDT)", 8, 188, panel4, font);
            chkFlagDDT.Name = "chkFlagDDT";
            chkFlagDDT.Location = new Point(100, 186);
            chkFlagDDT.Size = new Size(45, 22);
            panel4.Controls.Add(chkFlagDDT);
            chkBolla.Name = "chkBolla";
            chkBolla.Visible = false;
            panel4.Controls.Add(chkBolla);

            // tabDatiFornitore: anagrafica fornitore
            Sezione(panel7, "panel7", new Point(372, 6), new Size(330, 224));
            Titolo(panel8, "panel8", lblTitAnFornitore, "lblTitAnFornitore", "Anagrafica Fornitore", panel7, grigioScuro, fontTitolo);
            tabDatiFornitore.Name = "tabDatiFornitore";
            tabDatiFornitore.Dock = DockStyle.Fill;
            tabDatiFornitore.Font = font;
            tabPage1.Name = "tabPage1";
            tabPage1.Text = "Generale";
            tabPage2.Name = "tabPage2";
            tabPage2.Text = "Indirizzo";
            Etichetta(lblNomeFornitore, "lblNomeFornitore", "Ragione Sociale", 6, 10, tabPage1, font);
            Casella(txbNomeFornitore, "txbNomeFornitore", 6, 26, 300, tabPage1, font);
            Etichetta(lblMailFornitore, "lblMailFornitore", "Email", 6, 54, tabPage1, font);
            Casella(txbMailFornitore, "txbMailFornitore", 6, 70, 300, tabPage1, font);
            Etichetta(lblCittà, "lblCittà", "Città", 6, 98, tabPage1, font);
            Casella(txbCitta, "txbCitta", 6, 114, 300, tabPage1, font);
            Etichetta(lblInirizzoFornitore, "lblInirizzoFornitore", "Indirizzo", 6, 10, tabPage2, font);
            Casella(txbIndFornitore, "txbIndFornitore", 6, 26, 300, tabPage2, font);
            Etichetta(lblNumCivicoFornitore, "lblNumCivicoFornitore", "Civico", 6, 54, tabPage2, font);
            Casella(txbNumCivicoFornitore, "txbNumCivicoFornitore", 6, 70, 80, tabPage2, font);
            Etichetta(label5, "label5", "CAP", 100, 54, tabPage2, font);
            Casella(txbCAPFornitore, "txbCAPFornitore", 100, 70, 80, tabPage2, font);
            foreach (TextBox txb in new[] { txbNomeFornitore, txbMailFornitore, txbCitta, txbIndFornitore, txbNumCivicoFornitore, txbCAPFornitore })
            {
                txb.ReadOnly = true;
            }
            tabDatiFornitore.TabPages.Add(tabPage1);
            tabDatiFornitore.TabPages.Add(tabPage2);
            panel7.Controls.Add(tabDatiFornitore);
            tabDatiFornitore.BringToFront();

            // panel12: condizioni commerciali, totali e allegati
            Sezione(panel12, "panel12", new Point(708, 6), new Size(300, 224));
            Titolo(panel9, "panel9", lblCondizioniCommerciali, "lblCondizioniCommerciali", "Condizioni Commerciali", panel12, grigioScuro, fontTitolo);
            Etichetta(lblPagamento, "lblPagamento", "Pagamento (F1)", 8, 30, panel12, font);
            Casella(txbTipo, "txbTipo", 100, 27, 50, panel12, font);
            Casella(txbPagamento, "txbPagamento", 152, 27, 140, panel12, font);
            txbPagamento.ReadOnly = true;
            Etichetta(lblImponibile, "lblImponibile", "Imponibile", 8, 56, panel12, font);
            Casella(txbImponibile, "txbImponibile", 100, 53, 100, panel12, font);
            Etichetta(lblTotIva, "lblTotIva", "Iva", 8, 82, panel12, font);
            Casella(txbTotIva, "txbTotIva", 100, 79, 100, panel12, font);
            Etichetta(lblTotale, "lblTotale", "Totale", 8, 108, panel12, font);
            Casella(txbTotale, "txbTotale", 100, 105, 100, panel12, font);
            foreach (TextBox txb in new[] { txbImponibile, txbTotIva, txbTotale })
            {
                txb.TextAlign = HorizontalAlignment.Right;
            }
            lblFileAllegato.Name = "lblFileAllegato";
            lblFileAllegato.Text = "Allegati";
            lblFileAllegato.Location = new Point(8, 132);
            lblFileAllegato.AutoSize = true;
            lblFileAllegato.Font = font;
            panel12.Controls.Add(lblFileAllegato);
            tabAllegato.Name = "tabAllegato";
            tabAllegato.Location = new Point(4, 146);
            tabAllegato.Size = new Size(292, 74);
            tabAllegato.Font = font;
            tabPDF.Name = "tabPDF";
            tabPDF.Text = "PDF";
            txbXML.Name = "txbXML";
            txbXML.Text = "XML";
            Etichetta(lblFile, "lblFile", "File", 4, 8, tabPDF, font);
            Casella(txbFilePDF, "txbFilePDF", 30, 5, 150, tabPDF, font);
            txbFilePDF.ReadOnly = true;
            Bottone(btnCercaFile, "btnCercaFile", "...", 184, 3, tabPDF, font);
            Bottone(btnApriFile, "btnApriFile", "Apri", 222, 3, tabPDF, font);
            Etichetta(lblCerca, "lblCerca", "Cerca", 184, 28, tabPDF, font);
            Etichetta(lblApri, "lblApri", "Apri", 222, 28, tabPDF, font);
            Etichetta(lblFileXML, "lblFileXML", "File", 4, 8, txbXML, font);
            Casella(txbFileXml, "txbFileXml", 30, 5, 150, txbXML, font);
            txbFileXml.ReadOnly = true;
            Bottone(btnCercaXML, "btnCercaXML", "...", 184, 3, txbXML, font);
            Bottone(btnApriXml, "btnApriXml", "Apri", 222, 3, txbXML, font);
            Etichetta(lblCercaXml, "lblCercaXml", "Cerca", 184, 28, txbXML, font);
            Etichetta(lblApriXml, "lblApriXml", "Apri", 222, 28, txbXML, font);
            tabAllegato.TabPages.Add(tabPDF);
            tabAllegato.TabPages.Add(txbXML);
            panel12.Controls.Add(tabAllegato);
            opFile.FileName = "";

            // panel3: registrazione contabile
            Sezione(panel3, "panel3", new Point(1014, 6), new Size(140, 224));
            Titolo(panel11, "panel11", lblRegistrazioneFattura, "lblRegistrazioneFattura", "Registrazione", panel3, grigioScuro, fontTitolo);
            Bottone(btnRegistraFattura, "btnRegistraFattura", "Registra", 10, 32, panel3, font);
            btnRegistraFattura.Size = new Size(118, 32);
            btnRegistraFattura.BackgroundImageLayout = ImageLayout.Zoom;
            Bottone(btnFatturaGiaRegistrata, "btnFatturaGiaRegistrata", "Annulla Registrazione", 10, 70, panel3, font);
            btnFatturaGiaRegistrata.Size = new Size(118, 32);
            lblFatturaRegistrata.Name = "lblFatturaRegistrata";
            lblFatturaRegistrata.Text = "Fattura Registrata";
            lblFatturaRegistrata.ForeColor = Color.ForestGreen;
            lblFatturaRegistrata.Location = new Point(10, 110);
            lblFatturaRegistrata.AutoSize = true;
            lblFatturaRegistrata.Font = font;
            lblFatturaRegistrata.Visible = false;
            panel3.Controls.Add(lblFatturaRegistrata);
            txbFlag.Name = "txbFlag";
            txbFlag.Text = "0";
            txbFlag.Visible = false;
            panel3.Controls.Add(txbFlag);
            btnAggiungi.Name = "btnAggiungi";
            btnAggiungi.Text = "Aggiungi Kit";
            btnAggiungi.Location = new Point(10, 140);
            btnAggiungi.Size = new Size(118, 32);
            btnAggiungi.BackColor = Color.MediumSlateBlue;
            btnAggiungi.ForeColor = Color.White;
            btnAggiungi.Font = font;
            btnAggiungi.Visible = false;
            panel3.Controls.Add(btnAggiungi);

            // caselle che ricevono il codice scelto nelle form di ricerca (F1 sulla griglia)
            txbChiamanteArticolo.Name = "txbChiamanteArticolo";
            txbChiamanteArticolo.Location = new Point(-100, -100);
            txbChiamanteArticolo.Size = new Size(1, 1);
            txbChiamanteArticolo.TabStop = false;
            txbChiamanteIva.Name = "txbChiamanteIva";
            txbChiamanteIva.Location = new Point(-100, -100);
            txbChiamanteIva.Size = new Size(1, 1);
            txbChiamanteIva.TabStop = false;
            panel1.Controls.Add(txbChiamanteArticolo);
            panel1.Controls.Add(txbChiamanteIva);
            panel1.Controls.AddRange(new Control[] { panel4, panel7, panel12, panel3 });

            // panel2: separatore
            panel2.Name = "panel2";
            panel2.Dock = DockStyle.Top;
            panel2.Height = 4;
            panel2.BackColor = grigioScuro;

            // panel13: dettaglio articoli
            panel13.Name = "panel13";
            panel13.Dock = DockStyle.Fill;
            Titolo(panel14, "panel14", lblDettaglioArticoli, "lblDettaglioArticoli", "Dettaglio Articoli (F1 = Ricerca, F4 = Altri Dati Gestionali, Canc = Elimina)", panel13, grigioScuro, fontTitolo);
            Griglia(dtgvDettaglio, "dtgvDettaglio", font);
            dtgvDettaglio.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dtgvDettaglio.RowHeadersVisible = true;
            panel17.Name = "panel17";
            panel17.Dock = DockStyle.Fill;
            panel17.Controls.Add(dtgvDettaglio);
            panel13.Controls.Add(panel17);
            panel17.BringToFront();

            // panel10: statistiche di vendita dell'articolo selezionato
            panel10.Name = "panel10";
            panel10.Dock = DockStyle.Bottom;
            panel10.Height = 130;
            Titolo(panel15, "panel15", lblInformazioneStatisticheVendita, "lblInformazioneStatisticheVendita", "Informazioni Acquisti / Vendite Articolo", panel10, grigioScuro, fontTitolo);
            Griglia(dtgvInformazioneAcquisti, "dtgvInformazioneAcquisti", font);
            dtgvInformazioneAcquisti.ReadOnly = true;
            dtgvInformazioneAcquisti.AllowUserToAddRows = false;
            panel18.Name = "panel18";
            panel18.Dock = DockStyle.Fill;
            panel18.Controls.Add(dtgvInformazioneAcquisti);
            panel10.Controls.Add(panel18);
            panel18.BringToFront();

            // pnlAltriDati: altri dati gestionali della riga (F4)
            pnlAltriDati.Name = "pnlAltriDati";
            pnlAltriDati.Size = new Size(700, 260);
            pnlAltriDati.Location = new Point(230, 300);
            pnlAltriDati.BorderStyle = BorderStyle.FixedSingle;
            pnlAltriDati.BackColor = Color.WhiteSmoke;
            pnlAltriDati.Visible = false;
            panel6.Name = "panel6";
            panel6.Dock = DockStyle.Top;
            panel6.Height = 26;
            panel6.BackColor = grigioScuro;
            label4.Name = "label4";
            label4.Text = "Altri Dati Gestionali";
            label4.ForeColor = Color.White;
            label4.Font = fontTitolo;
            label4.Location = new Point(6, 5);
            label4.AutoSize = true;
            label2.Name = "label2";
            label2.Text = "F4 = Chiudi";
            label2.ForeColor = Color.White;
            label2.Font = font;
            label2.Location = new Point(560, 6);
            label2.AutoSize = true;
            pctCloseApp.Name = "pctCloseApp";
            pctCloseApp.Size = new Size(20, 20);
            pctCloseApp.Location = new Point(674, 3);
            pctCloseApp.BackColor = Color.IndianRed;
            pctCloseApp.Cursor = Cursors.Hand;
            panel6.Controls.AddRange(new Control[] { label4, label2, pctCloseApp });
            Griglia(dtgvAltriDati, "dtgvAltriDati", font);
            panel16.Name = "panel16";
            panel16.Dock = DockStyle.Fill;
            panel16.Controls.Add(dtgvAltriDati);
            pnlAltriDati.Controls.Add(panel16);
            pnlAltriDati.Controls.Add(panel6);
            pctCloseApp.Click += pctCloseApp_Click;

            // pannelli di contorno
            foreach (Panel bordo in new[] { panel19, panel20, panel21, panel22, panel23, panel24, panel25, panel26, panel27, panel28, panel29, panel30, panel31, panel32, panel33, panel34, panel35, panel36 })
            {
                bordo.Size = new Size(0, 0);
            }
            panel19.Name = "panel19"; panel20.Name = "panel20"; panel21.Name = "panel21"; panel22.Name = "panel22";
            panel23.Name = "panel23"; panel24.Name = "panel24"; panel25.Name = "panel25"; panel26.Name = "panel26";
            panel27.Name = "panel27"; panel28.Name = "panel28"; panel29.Name = "panel29"; panel30.Name = "panel30";
            panel31.Name = "panel31"; panel32.Name = "panel32"; panel33.Name = "panel33"; panel34.Name = "panel34";
            panel35.Name = "panel35"; panel36.Name = "panel36";
            label1.Name = "label1";
            label3.Name = "label3";
            panel19.Controls.Add(label1);
            panel20.Controls.Add(label3);
            panel13.Controls.AddRange(new Control[] { panel19, panel20, panel21, panel22, panel23, panel24, panel25, panel26, panel27, panel28, panel29, panel30, panel31, panel32, panel33, panel34, panel35, panel36 });

            // Timer
            Timer.Interval = 100;
            Timer.Tick += Timer_Tick;

            // eventi della testata
            txbNumProgressivo.TextChanged += txbNumProgressivo_TextChanged;
            txbNumDocumento.TextChanged += CampoModificato;
            txbData.TextChanged += CampoModificato;
            txbTotale.TextChanged += CampoModificato;
            txbTotIva.TextChanged += CampoModificato;
            txbImponibile.TextChanged += txbImponibile_TextChanged;
            txbFilePDF.TextChanged += CampoModificato;
            txbFileXml.TextChanged += CampoModificato;
            txbTipoDocumento.TextChanged += CampoModificato;
            txbCodiceFornitore.TextChanged += txbCodiceFornitore_TextChanged;
            txbCodiceFornitore.KeyDown += txbCodiceFornitore_KeyDown;
            txbTipo.TextChanged += txbTipo_TextChanged;
            txbTipo.KeyUp += txbTipo_KeyUp;
            txbTipoDocumento.KeyUp += txbTipoDocumento_KeyUp;
            foreach (TextBox txb in new[] { txbCodiceFornitore, txbTipo, txbTipoDocumento })
            {
                txb.Enter += ColorazioneTxbRicerca;
                txb.Leave += txbCodiceFornitore_Leave;
            }
            foreach (TextBox txb in new[] { txbNumDocumento, txbData, txbImponibile, txbTotIva, txbTotale })
            {
                txb.Enter += tabAllegato_Enter;
                txb.Leave += txbCodiceFornitore_Leave;
            }
            txbChiamanteArticolo.TextChanged += txbChiamanteArticolo_TextChanged;
            txbChiamanteIva.TextChanged += txbChiamanteIva_TextChanged;
            dtpData.ValueChanged += dtpData_ValueChanged;
            chkFlagDDT.CheckedChanged += chkFlagDDT_CheckedChanged;
            cmbMagazzino.TextChanged += cmbMagazzino_TextChanged;
            btnCercaFile.Click += btnCercaFile_Click;
            btnApriFile.Click += btnApriFile_Click;
            btnCercaXML.Click += btnCercaXML_Click;
            btnApriXml.Click += btnApriXml_Click;
            btnRegistraFattura.Click += btnRegistraFattura_Click;
            btnFatturaGiaRegistrata.Click += btnFatturaGiaRegistrata_Click;
            btnAggiungi.Click += btnAggiungi_Click;

            // eventi delle griglie
            dtgvDettaglio.CellValueChanged += dtgvDettaglio_CellValueChanged;
            dtgvDettaglio.CellClick += dtgvDettaglio_CellClick;
            dtgvDettaglio.CellLeave += dtgvDettaglio_CellLeave;
            dtgvDettaglio.CellEnter += dtgvDettaglio_CellEnter;
            dtgvDettaglio.KeyUp += dtgvDettaglio_KeyUp;
            dtgvDettaglio.EditingControlShowing += dtgvDettaglio_EditingControlShowing;
            dtgvDettaglio.RowHeaderMouseClick += dtgvDettaglio_RowHeaderMouseClick;
            dtgvDettaglio.RowHeaderMouseDoubleClick += dtgvDettaglio_RowHeaderMouseDoubleClick;
            dtgvDettaglio.DataError += dtgvDettaglio_DataError;
            dtgvDettaglio.SelectionChanged += dtgvDettaglio_SelectionChanged;
            dtgvDettaglio.ColumnAdded += dtgvDettaglio_ColumnAdded;
            dtgvAltriDati.CellValueChanged += dtgvAltriDati_CellValueChanged;
            dtgvAltriDati.CellClick += dtgvAltriDati_CellClick;
            dtgvAltriDati.CellLeave += dtgvAltriDati_CellLeave;
            dtgvAltriDati.KeyUp += dtgvAltriDati_KeyUp;
            dtgvAltriDati.EditingControlShowing += dtgvAltriDati_EditingControlShowing;
            dtgvAltriDati.DataError += dtgvAltriDati_DataError;
            dtgvAltriDati.ColumnAdded += dtgvAltriDati_ColumnAdded;

            // frmCaricoFattura
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(1159, 653);
            Controls.Add(pnlAltriDati);
            Controls.Add(panel13);
            Controls.Add(panel10);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(pnlMenuOrdiniFor);
            pnlAltriDati.BringToFront();
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmCaricoFattura";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Carico Fattura Fornitore";
            Load += frmCaricoRicambi_Load;
            KeyUp += frmCaricoRicambi_KeyUp;
            ResumeLayout(false);
        }

        #endregion

        private static void Voce(ToolStripButton voce, string nome, string testo)
        {
            voce.Name = nome;
            voce.Text = testo;
            voce.DisplayStyle = ToolStripItemDisplayStyle.Text;
        }

        private static void Sezione(Panel pannello, string nome, Point posizione, Size dimensione)
        {
            pannello.Name = nome;
            pannello.Location = posizione;
            pannello.Size = dimensione;
            pannello.BackColor = Color.White;
            pannello.BorderStyle = BorderStyle.FixedSingle;
        }

        private static void Titolo(Panel barra, string nomeBarra, Label titolo, string nomeTitolo, string testo, Control contenitore, Color colore, Font font)
        {
            barra.Name = nomeBarra;
            barra.Dock = DockStyle.Top;
            barra.Height = 22;
            barra.BackColor = colore;
            titolo.Name = nomeTitolo;
            titolo.Text = testo;
            titolo.ForeColor = Color.White;
            titolo.Font = font;
            titolo.Location = new Point(6, 3);
            titolo.AutoSize = true;
            barra.Controls.Add(titolo);
            contenitore.Controls.Add(barra);
        }

        private static void Etichetta(Label etichetta, string nome, string testo, int x, int y, Control contenitore, Font font)
        {
            etichetta.Name = nome;
            etichetta.Text = testo;
            etichetta.Location = new Point(x, y);
            etichetta.AutoSize = true;
            etichetta.Font = font;
            contenitore.Controls.Add(etichetta);
        }

        private static void Casella(TextBox casella, string nome, int x, int y, int larghezza, Control contenitore, Font font)
        {
            casella.Name = nome;
            casella.Location = new Point(x, y);
            casella.Size = new Size(larghezza, 20);
            casella.Font = font;
            contenitore.Controls.Add(casella);
        }

        private static void Bottone(Button bottone, string nome, string testo, int x, int y, Control contenitore, Font font)
        {
            bottone.Name = nome;
            bottone.Text = testo;
            bottone.Location = new Point(x, y);
            bottone.Size = new Size(34, 22);
            bottone.Font = font;
            bottone.UseVisualStyleBackColor = true;
            contenitore.Controls.Add(bottone);
        }

        private static void Griglia(DataGridView griglia, string nome, Font font)
        {
            griglia.Name = nome;
            griglia.Dock = DockStyle.Fill;
            griglia.BackgroundColor = Color.WhiteSmoke;
            griglia.BorderStyle = BorderStyle.None;
            griglia.EnableHeadersVisualStyles = false;
            griglia.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(65, 65, 65);
            griglia.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            griglia.DefaultCellStyle.Font = font;
            griglia.AllowUserToAddRows = false;
            griglia.AllowUserToDeleteRows = false;
        }
    }
}
