using System.Drawing;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmCliente
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tlsMenu = new ToolStrip();
            btnEdit = new ToolStripButton();
            btnSave = new ToolStripButton();
            btnPrint = new ToolStripDropDownButton();
            clienteToolStripMenuItem = new ToolStripMenuItem();
            etichettaSegnacolloToolStripMenuItem = new ToolStripMenuItem();
            btnMail = new ToolStripButton();
            btnClosing = new ToolStripButton();
            pnlTestata = new Panel();
            lblAnagrafica = new Label();
            txbCodiceCliente = new TextBox();
            chkClienteDisabilitato = new CheckBox();
            tabCliente = new TabControl();
            tabAnagrafica = new TabPage();
            tabCommerciale = new TabPage();
            tabSedi = new TabPage();
            tabContrCli = new TabPage();
            tabDocCli = new TabPage();
            tabDDT = new TabPage();
            tabArticoliPreferiti = new TabPage();
            tabContabilita = new TabPage();
            dtgvSedi = new DataGridView();
            dtgvContrattiCliente = new DataGridView();
            dtgvDocumentiCliente = new DataGridView();
            dtgvDDTSospesiCli = new DataGridView();
            dtgvArticoliPreferitiCliente = new DataGridView();
            btnCopiaDati = new Button();
            btnCaricaFile = new Button();
            btnApriFile = new Button();
            lblMovimentiDDT = new Label();
            chkPrezziDDT = new CheckBox();
            txbChiamanteCapCitPr = new TextBox();
            txbChiamanteArticolo = new TextBox();
            opFileDocumentoCliente = new OpenFileDialog();
            lblDescrizioneNatura = new Label();
            lblDescrizioneAgente = new Label();
            lblDescrizionePagamento = new Label();
            lblDescrizioneBanca = new Label();
            lblNomeVettore = new Label();
            lblDescrizioneCategoriaCliente = new Label();
            tlsMenu.SuspendLayout();
            tabCliente.SuspendLayout();
            SuspendLayout();
            //
            // tlsMenu
            //
            tlsMenu.Items.AddRange(new ToolStripItem[] { btnEdit, btnSave, btnPrint, btnMail, btnClosing });
            tlsMenu.Name = "tlsMenu";
            tlsMenu.Dock = DockStyle.Top;
            btnEdit.Name = "btnEdit";
            btnEdit.Text = "F7 = Modifica";
            btnEdit.Click += btnEdit_Click;
            btnSave.Name = "btnSave";
            btnSave.Text = "F5 = Salva";
            btnSave.Click += btnSave_Click;
            btnPrint.Name = "btnPrint";
            btnPrint.Text = "Stampa";
            btnPrint.DropDownItems.AddRange(new ToolStripItem[] { clienteToolStripMenuItem, etichettaSegnacolloToolStripMenuItem });
            clienteToolStripMenuItem.Name = "clienteToolStripMenuItem";
            clienteToolStripMenuItem.Text = "Scheda Cliente";
            clienteToolStripMenuItem.Click += clienteToolStripMenuItem_Click;
            etichettaSegnacolloToolStripMenuItem.Name = "etichettaSegnacolloToolStripMenuItem";
            etichettaSegnacolloToolStripMenuItem.Text = "Etichetta Segnacollo";
            etichettaSegnacolloToolStripMenuItem.Click += etichettaSegnacolloToolStripMenuItem_Click;
            btnMail.Name = "btnMail";
            btnMail.Text = "Mail";
            btnMail.Click += btnMail_Click;
            btnClosing.Name = "btnClosing";
            btnClosing.Text = "Esc = Chiudi";
            btnClosing.Click += btnClosing_Click;
            //
            // pnlTestata
            //
            pnlTestata.Dock = DockStyle.Top;
            pnlTestata.Height = 40;
            pnlTestata.Name = "pnlTestata";
            lblAnagrafica.Text = "Codice Cliente";
            lblAnagrafica.Name = "lblAnagrafica";
            lblAnagrafica.Location = new Point(10, 12);
            lblAnagrafica.Size = new Size(110, 18);
            lblAnagrafica.TabStop = true;
            txbCodiceCliente.Name = "txbCodiceCliente";
            txbCodiceCliente.Location = new Point(125, 8);
            txbCodiceCliente.Size = new Size(120, 23);
            txbCodiceCliente.ReadOnly = true;
            txbCodiceCliente.TabStop = false;
            txbCodiceCliente.TextChanged += txbCodiceCliente_TextChanged;
            chkClienteDisabilitato.Name = "chkClienteDisabilitato";
            chkClienteDisabilitato.Text = "Cliente Disabilitato";
            chkClienteDisabilitato.Location = new Point(270, 10);
            chkClienteDisabilitato.Size = new Size(170, 20);
            chkClienteDisabilitato.CheckedChanged += chkClienteDisabilitato_CheckedChanged;
            txbChiamanteCapCitPr.Name = "txbChiamanteCapCitPr";
            txbChiamanteCapCitPr.Visible = false;
            txbChiamanteCapCitPr.TextChanged += txbChiamanteCapCitPr_TextChanged;
            txbChiamanteArticolo.Name = "txbChiamanteArticolo";
            txbChiamanteArticolo.Visible = false;
            txbChiamanteArticolo.TextChanged += txbChiamanteArticolo_TextChanged;
            pnlTestata.Controls.AddRange(new Control[] { lblAnagrafica, txbCodiceCliente, chkClienteDisabilitato, txbChiamanteCapCitPr, txbChiamanteArticolo });
            //
            // tabCliente
            //
            tabCliente.Dock = DockStyle.Fill;
            tabCliente.Name = "tabCliente";
            tabCliente.TabPages.AddRange(new TabPage[] { tabAnagrafica, tabCommerciale, tabSedi, tabContrCli, tabDocCli, tabDDT, tabArticoliPreferiti, tabContabilita });
            tabAnagrafica.Name = "tabAnagrafica"; tabAnagrafica.Text = "Anagrafica";
            tabCommerciale.Name = "tabCommerciale"; tabCommerciale.Text = "Dati Commerciali";
            tabSedi.Name = "tabSedi"; tabSedi.Text = "Sedi";
            tabContrCli.Name = "tabContrCli"; tabContrCli.Text = "Contratti";
            tabDocCli.Name = "tabDocCli"; tabDocCli.Text = "Documenti";
            tabDDT.Name = "tabDDT"; tabDDT.Text = "DDT Sospesi";
            tabArticoliPreferiti.Name = "tabArticoliPreferiti"; tabArticoliPreferiti.Text = "Articoli Preferiti";
            tabContabilita.Name = "tabContabilita"; tabContabilita.Text = "Contabilità";
            //
            // tabAnagrafica: campi anagrafici
            //
            txbNomeSocietà = campo(tabAnagrafica, "Nome Società", 0, 0, 300);
            txbNome = campo(tabAnagrafica, "Nome", 0, 1, 200);
            txbCognome = campo(tabAnagrafica, "Cognome", 0, 2, 200);
            txbIndirizzoFatturazione = campo(tabAnagrafica, "Indirizzo", 0, 3, 300);
            txbCivico = campo(tabAnagrafica, "Civico", 0, 4, 80);
            txbCAP = campoRicerca(tabAnagrafica, "CAP (F1)", 0, 5, 80, txbCAP_KeyUp, null, null);
            txbCitta = campo(tabAnagrafica, "Città", 0, 6, 200);
            txbProvincia = campo(tabAnagrafica, "Provincia", 0, 7, 50);
            txbPaese = campo(tabAnagrafica, "Paese", 0, 8, 50);
            txbPartitaIva = campo(tabAnagrafica, "Partita Iva", 0, 9, 160);
            txbCodiceFiscale = campo(tabAnagrafica, "Codice Fiscale", 0, 10, 200);
            txbTelefono = campo(tabAnagrafica, "Telefono", 1, 0, 160);
            txbCellulare = campo(tabAnagrafica, "Cellulare", 1, 1, 160);
            txbFAX = campo(tabAnagrafica, "Fax", 1, 2, 160);
            txbEmail = campo(tabAnagrafica, "E-Mail", 1, 3, 260);
            txbPEC = campo(tabAnagrafica, "PEC", 1, 4, 260);
            txbCodiceIdentificativo = campo(tabAnagrafica, "Codice Destinatario", 1, 5, 100);
            txbFormatoFattura = campo(tabAnagrafica, "Formato Fattura", 1, 6, 100);
            txbNatura = campoRicerca(tabAnagrafica, "Natura (F1)", 1, 7, 80, txbNatura_KeyUp, txbNatura_TextChanged, lblDescrizioneNatura);
            txbAnnotazioni = campo(tabAnagrafica, "Annotazioni", 1, 8, 300);
            txbAnnotazioni.Multiline = true;
            txbAnnotazioni.Height = 60;
            //
            // tabCommerciale: pagamento, banca, agente, vettore, categoria, listino
            //
            txbModalitaPagamento = campoRicerca(tabCommerciale, "Pagamento (F1)", 0, 0, 80, txbModalitaPagamento_KeyUp, txbModalitaPagamento_TextChanged, lblDescrizionePagamento);
            txbBancaAppoggio = campoRicerca(tabCommerciale, "Banca (F1)", 0, 1, 80, txbBancaAppoggio_KeyUp, txbBancaAppoggio_TextChanged, lblDescrizioneBanca);
            txbAgente = campoRicerca(tabCommerciale, "Agente (F1)", 0, 2, 80, txbAgente_KeyUp, txbAgente_TextChanged, lblDescrizioneAgente);
            txbCodiceVettore = campoRicerca(tabCommerciale, "Vettore (F1)", 0, 3, 80, txbCodiceVettore_KeyUp, txbCodiceVettore_TextChanged, lblNomeVettore);
            txbCategoriaCliente = campoRicerca(tabCommerciale, "Categoria (F1)", 0, 4, 80, txbCategoriaCliente_KeyUp, txbCategoriaCliente_TextChanged, lblDescrizioneCategoriaCliente);
            txbListino = campo(tabCommerciale, "Listino", 0, 5, 80);
            txbFido = campo(tabCommerciale, "Fido", 0, 6, 120);
            txbSconto1 = campo(tabCommerciale, "Sconto 1", 0, 7, 80);
            txbSconto2 = campo(tabCommerciale, "Sconto 2", 0, 8, 80);
            txbBancaDiAppoggio = campo(tabCommerciale, "Banca di Appoggio", 1, 0, 260);
            txbABI = campo(tabCommerciale, "ABI", 1, 1, 80);
            txbCAB = campo(tabCommerciale, "CAB", 1, 2, 80);
            txbIban = campo(tabCommerciale, "IBAN", 1, 3, 260);
            txbBIC = campo(tabCommerciale, "BIC", 1, 4, 120);
            chkPrezziDDT.Name = "chkPrezziDDT";
            chkPrezziDDT.Text = "Prezzi nei DDT";
            chkPrezziDDT.Location = new Point(480, 10 + 5 * 30);
            chkPrezziDDT.Size = new Size(200, 20);
            chkPrezziDDT.CheckedChanged += chkPrezziDDT_CheckedChanged;
            tabCommerciale.Controls.Add(chkPrezziDDT);
            //
            // tabSedi
            //
            griglia(dtgvSedi, "dtgvSedi", tabSedi);
            dtgvSedi.CellClick += dtgvSedi_CellClick;
            dtgvSedi.CellLeave += dtgvSedi_CellLeave;
            dtgvSedi.CellValueChanged += dtgvSedi_CellValueChanged;
            bottone(btnCopiaDati, "btnCopiaDati", "Copia Intestazione Come Sede", tabSedi);
            btnCopiaDati.Click += btnCopiaDati_Click;
            //
            // tabContrCli
            //
            griglia(dtgvContrattiCliente, "dtgvContrattiCliente", tabContrCli);
            dtgvContrattiCliente.CellClick += dtgvContrattiCliente_CellClick;
            dtgvContrattiCliente.CellLeave += dtgvContrattiCliente_CellLeave;
            dtgvContrattiCliente.CellValueChanged += dtgvContrattiCliente_CellValueChanged;
            dtgvContrattiCliente.CellEnter += dtgvContrattiCliente_CellEnter;
            dtgvContrattiCliente.EditingControlShowing += dtgvContrattiCliente_EditingControlShowing;
            dtgvContrattiCliente.RowHeaderMouseClick += dtgvContrattiCliente_RowHeaderMouseClick;
            dtgvContrattiCliente.DataError += dtgvContrattiCliente_DataError;
            dtgvContrattiCliente.ColumnAdded += dtgvContrattiCliente_ColumnAdded;
            //
            // tabDocCli
            //
            griglia(dtgvDocumentiCliente, "dtgvDocumentiCliente", tabDocCli);
            dtgvDocumentiCliente.CellClick += dtgvDocumentiCliente_CellClick;
            dtgvDocumentiCliente.CellLeave += dtgvDocumentiCliente_CellLeave;
            dtgvDocumentiCliente.CellValueChanged += dtgvDocumentiCliente_CellValueChanged;
            dtgvDocumentiCliente.ColumnAdded += dtgvDocumentiCliente_ColumnAdded;
            bottone(btnApriFile, "btnApriFile", "Apri File", tabDocCli);
            btnApriFile.Click += btnApriFile_Click;
            bottone(btnCaricaFile, "btnCaricaFile", "F8 = Carica File", tabDocCli);
            btnCaricaFile.Click += btnCaricaFile_Click;
            opFileDocumentoCliente.Title = "Documento Cliente";
            //
            // tabDDT
            //
            griglia(dtgvDDTSospesiCli, "dtgvDDTSospesiCli", tabDDT);
            dtgvDDTSospesiCli.ReadOnly = true;
            dtgvDDTSospesiCli.AllowUserToAddRows = false;
            dtgvDDTSospesiCli.RowHeaderMouseDoubleClick += dtgvDDTSospesiCli_RowHeaderMouseDoubleClick;
            lblMovimentiDDT.Name = "lblMovimentiDDT";
            lblMovimentiDDT.Text = "Nessun DDT Sospeso";
            lblMovimentiDDT.Dock = DockStyle.Top;
            lblMovimentiDDT.Visible = false;
            tabDDT.Controls.Add(lblMovimentiDDT);
            //
            // tabArticoliPreferiti
            //
            griglia(dtgvArticoliPreferitiCliente, "dtgvArticoliPreferitiCliente", tabArticoliPreferiti);
            dtgvArticoliPreferitiCliente.ReadOnly = true;
            dtgvArticoliPreferitiCliente.AllowUserToAddRows = false;
            //
            // tabContabilita
            //
            txbDare = campo(tabContabilita, "Dare", 0, 0, 150);
            txbAvere = campo(tabContabilita, "Avere", 0, 1, 150);
            txbSaldo = campo(tabContabilita, "Saldo", 0, 2, 150);
            txbDare.ReadOnly = txbAvere.ReadOnly = txbSaldo.ReadOnly = true;
            //
            // frmCliente
            //
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 560);
            Controls.Add(tabCliente);
            Controls.Add(pnlTestata);
            Controls.Add(tlsMenu);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmCliente";
            Text = "Cliente";
            Load += frmCliente_Load;
            KeyUp += frmCliente_KeyUp;
            tlsMenu.ResumeLayout(false);
            tlsMenu.PerformLayout();
            tabCliente.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        //casella di testo con etichetta, in colonna (0/1) e riga della scheda
        private TextBox campo(Control contenitore, string etichetta, int colonna, int riga, int larghezza)
        {
            var lbl = new Label { Text = etichetta, Location = new Point(10 + colonna * 470, 13 + riga * 30), Size = new Size(140, 18) };
            var txb = new TextBox { Location = new Point(155 + colonna * 470, 10 + riga * 30), Size = new Size(larghezza, 23) };
            txb.Name = "txb" + etichetta.Replace(" ", "");
            txb.Enter += frmCliente_Enter;
            txb.Leave += txbAgente_Leave;
            txb.TextChanged += CampoModificato;
            contenitore.Controls.Add(lbl);
            contenitore.Controls.Add(txb);
            return txb;
        }

        //casella con ricerca F1 e descrizione accanto
        private TextBox campoRicerca(Control contenitore, string etichetta, int colonna, int riga, int larghezza, KeyEventHandler ricerca, System.EventHandler cambio, Label descrizione)
        {
            var lbl = new Label { Text = etichetta, Location = new Point(10 + colonna * 470, 13 + riga * 30), Size = new Size(140, 18) };
            var txb = new TextBox { Location = new Point(155 + colonna * 470, 10 + riga * 30), Size = new Size(larghezza, 23) };
            txb.Enter += ColorazioneTxbRicerca;
            txb.Leave += txbAgente_Leave;
            txb.KeyUp += ricerca;
            if (cambio != null) txb.TextChanged += cambio; else txb.TextChanged += CampoModificato;
            contenitore.Controls.Add(lbl);
            contenitore.Controls.Add(txb);
            if (descrizione != null)
            {
                descrizione.Location = new Point(160 + larghezza + colonna * 470, 13 + riga * 30);
                descrizione.Size = new Size(300 - larghezza, 18);
                contenitore.Controls.Add(descrizione);
            }
            return txb;
        }

        private void griglia(DataGridView dtgv, string nome, Control contenitore)
        {
            dtgv.Name = nome;
            dtgv.Dock = DockStyle.Fill;
            contenitore.Controls.Add(dtgv);
        }

        private void bottone(Button btn, string nome, string testo, Control contenitore)
        {
            btn.Name = nome;
            btn.Text = testo;
            btn.Dock = DockStyle.Bottom;
            btn.Height = 30;
            contenitore.Controls.Add(btn);
        }

        private ToolStrip tlsMenu;
        private ToolStripButton btnEdit, btnSave, btnMail, btnClosing;
        private ToolStripDropDownButton btnPrint;
        private ToolStripMenuItem clienteToolStripMenuItem, etichettaSegnacolloToolStripMenuItem;
        private Panel pnlTestata;
        private Label lblAnagrafica, lblMovimentiDDT, lblDescrizioneNatura, lblDescrizioneAgente, lblDescrizionePagamento, lblDescrizioneBanca, lblNomeVettore, lblDescrizioneCategoriaCliente;
        private TabControl tabCliente;
        private TabPage tabAnagrafica, tabCommerciale, tabSedi, tabContrCli, tabDocCli, tabDDT, tabArticoliPreferiti, tabContabilita;
        private DataGridView dtgvSedi, dtgvContrattiCliente, dtgvDocumentiCliente, dtgvDDTSospesiCli, dtgvArticoliPreferitiCliente;
        private Button btnCopiaDati, btnCaricaFile, btnApriFile;
        private CheckBox chkClienteDisabilitato, chkPrezziDDT;
        private OpenFileDialog opFileDocumentoCliente;
        private TextBox txbCodiceCliente, txbChiamanteCapCitPr, txbChiamanteArticolo;
        private TextBox txbNomeSocietà, txbNome, txbCognome, txbIndirizzoFatturazione, txbCivico, txbCAP, txbCitta, txbProvincia, txbPaese, txbPartitaIva, txbCodiceFiscale;
        private TextBox txbTelefono, txbCellulare, txbFAX, txbEmail, txbPEC, txbCodiceIdentificativo, txbFormatoFattura, txbNatura, txbAnnotazioni;
        private TextBox txbModalitaPagamento, txbBancaAppoggio, txbAgente, txbCodiceVettore, txbCategoriaCliente, txbListino, txbFido, txbSconto1, txbSconto2;
        private TextBox txbBancaDiAppoggio, txbABI, txbCAB, txbIban, txbBIC, txbDare, txbAvere, txbSaldo;
    }
}
