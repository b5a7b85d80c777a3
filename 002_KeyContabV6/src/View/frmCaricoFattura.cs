/*
 * Windows Forms detail screen for one inbound invoice load, identified by its progressive number.
 * Header fields are read from and written to FornTesta through serCarFat, while the article lines
 * in dtgvDettaglio live in FornMovim and are saved cell by cell as they change. Edit mode is
 * switched by abilitaDisabilitaBottoni and abilitaDisabilitaTesti together, and Salva creates the
 * header while NuovoCaricoFattura is set or updates it otherwise, then returns the form to
 * read-only. After each line change the row total is recomputed, the grid is reloaded and
 * calcoloImponibile_Iva refreshes the taxable, VAT and total boxes from the service. Closing while
 * NuovoCaricoFattura is still true deletes the lines already written for that progressive number.
 */
using CustomMessageBox;
using KeyComponent.Component;
using KeyContab_V6.Model.Enumerazioni;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.ViewModel;
using KeyContab_V6.Model.Service;
using VelvaNor.ExtensionClass;
using VelvaNor.Service;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KeyContab_V6.View;

public partial class frmCaricoFattura : Form
{
    /// <summary>
    /// Single service instance used for every read, create, update, single-field update and delete
    /// against the header, line, article and supplier tables in this form.
    /// </summary>
    private readonly KeyContab_V6.Model.Service.IService.IServiceCaricoFattura serCarFat = new ServiceCaricoFattura();
    private readonly ServiceGestisciEccezione serviceGestisciEccezione = new();
    private readonly Utility utility = new();
    private readonly UtilityFile utilityFile = new();
    /// <summary>
    /// Row index of the detail grid's current cell, saved by impostaRigaCellaCorrente before a
    /// reload and used afterwards to put the cursor back; cellaCorrente holds the matching column
    /// and starts at 2.
    /// </summary>
    private int rigaCorrente = new();
    private readonly QueryCore queryCore = new();
    private readonly ImageCore imageCore     = new();
    /// <summary>
    /// Set by the caller; when true, closing disposes the form without reopening the invoice-load
    /// search screen.
    /// </summary>
    private readonly bool aperturaDaEstrattoConto;
    /// <summary>
    /// Kit mode: forces supplier code 0000, keeps the detail grid read-only, shows btnAggiungi and
    /// skips per-cell saving of lines.
    /// </summary>
    private readonly bool caricoKit;
    private readonly string numFattura;
    /// <summary>
    /// Set only when a supplier lookup finds a row and cleared by a successful Salva; chiudiForm
    /// asks to save only if it is set while Save is enabled.
    /// </summary>
    private bool Modificato;
    private KeyEventArgs TastoPremuto;
    private int cellaCorrente = 2;
    /// <summary>
    /// While true, dtgvDettaglio_CellValueChanged does nothing, so value changes raised during a
    /// row deletion are not written back.
    /// </summary>
    private bool CancellazioneRiga;
    private string ContatoreAltriDati = "";
    private int RigaAltriDati;
    private int CellaAltriDati = 2;

    private IContainer components;
    private Panel pnlMenuOrdiniFor;
    private ToolStrip tlsMenu;
    private ToolStripButton btnEdit;
    private ToolStripButton btnSave;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton btnExportCSV;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton btnClosing;
    private Panel panel1;
    private Panel panel2;
    private Panel panel5;
    private Label lblCondizioniCommerciali;
    private Label lblTitAnFornitore;
    private Label lblTitoloInfFiscali;
    private Panel panel12;
    private Label lblFileAllegato;
    private TextBox txbPagamento;
    private TextBox txbTipo;
    private Label lblPagamento;
    private Label lblTipo;
    private TextBox txbTotIva;
    private Label lblTotIva;
    private TextBox txbTotale;
    private Label lblTotale;
    private TextBox txbImponibile;
    private Label lblImponibile;
    private Label lblApri;
    private Label lblCerca;
    private Label lblFile;
    private TextBox txbFilePDF;
    private Button btnApriFile;
    private Button btnCercaFile;
    private Panel panel13;
    private Panel panel14;
    private Label lblDettaglioArticoli;
    private TabControl tabDatiFornitore;
    private TabPage tabPage1;
    private TextBox txbCitta;
    private Label lblCittà;
    private TextBox txbMailFornitore;
    private Label lblMailFornitore;
    private TextBox txbNomeFornitore;
    private Label lblNomeFornitore;
    private TabPage tabPage2;
    private TextBox txbCAPFornitore;
    private TextBox txbIndFornitore;
    private Label lblInirizzoFornitore;
    private Label label5;
    private Label lblNumCivicoFornitore;
    private TextBox txbNumCivicoFornitore;
    private TabControl tabAllegato;
    private TabPage tabPDF;
    private TabPage txbXML;
    private Label lblApriXml;
    private Button btnApriXml;
    private TextBox txbFileXml;
    private Label lblCercaXml;
    private Button btnCercaXML;
    private Label lblFileXML;
    private OpenFileDialog opFile;
    private TextBox txbChiamanteArticolo;
    private TextBox txbChiamanteIva;
    private Button btnRegistraFattura;
    private Panel panel17;
    private Panel panel18;
    private CustomDataGridViewCaricoFattura dtgvDettaglio;
    private CustomDataGridViewCaricoFattura dtgvInformazioneAcquisti;
    private Panel panel19;
    private Panel panel20;
    private Label label3;
    private Panel panel15;
    private Panel panel16;
    private Label label1;
    private Panel panel21;
    private Panel panel22;
    private Panel panel10;
    private Panel panel11;
    private Label lblInformazioneStatisticheVendita;
    private Panel panel4;
    private Label lblNumProgressivo;
    private TextBox txbNumProgressivo;
    private TextBox txbNumDocumento;
    private TextBox txbData;
    private TextBox txbCodiceFornitore;
    private Label lblData;
    private CheckBox chkBolla;
    private DateTimePicker dtpData;
    private Panel panel7;
    private Panel panel3;
    private Label lblRegistrazioneFattura;
    private Label lblFatturaRegistrata;
    private TextBox txbFlag;
    private RJToggleButtom chkFlagDDT;
    private ToolStripDropDownButton btnPrint;
    private ToolStripMenuItem stampaEtichetteToolStripMenuItem;
    private Panel pnlAltriDati;
    private Panel panel6;
    private Label label4;
    private Label label2;
    private PictureBox pctCloseApp;
    private CustomDataGridViewCaricoFattura dtgvAltriDati;
    private System.Windows.Forms.Timer Timer;
    private ToolStripButton btnIndietro;
    private ToolStripButton btnAvanti;
    private Label lblMagazzino;
    private ComboBox cmbMagazzino;
    private ToolStripButton btnEsporta;
    private Label lblFlagDDT;
    private Label lblCodiceFornitore;
    private Label lblDocumento;
    private TextBox txbTipoDocumento;
    private Panel panel8;
    private Panel panel9;
    private Panel panel24;
    private Panel panel23;
    private Panel panel25;
    private Panel panel28;
    private Panel panel27;
    private Panel panel26;
    private Panel panel31;
    private Panel panel30;
    private Panel panel29;
    private Panel panel33;
    private Panel panel32;
    private Panel panel36;
    private Panel panel35;
    private Panel panel34;
    private Button btnFatturaGiaRegistrata;
    private RJButton btnAggiungi;

    /// <summary>
    /// Platform call into user32 AnimateWindow, taking a window handle, a duration in milliseconds
    /// and the animation flags.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
    private static extern bool AnimateWindow(nint hand, int time, AnimateWindowFlgs flags);

    /// <summary>
    /// Ottiene o imposta una bandiera booleana per indicare se caricare una nuova fattura.
    /// </summary>
    /// <remarks>
    /// Se <c>NuovoCaricoFattura</c> e' <c>true</c>, viene caricata una nuova fattura nell'applicazione.
    /// Se <c>NuovoCaricoFattura</c> e' <c>false</c>, non viene caricata una nuova fattura e l'utente puo' invece continuare con la fattura corrente.
    /// </remarks>
    public bool NuovoCaricoFattura { get; set; }

    /// <summary>
    /// Inizializza una nuova istanza della classe <see cref="frmCaricoFattura" />.
    /// </summary>
    /// <param name="numFattura">Il numero della fattura.</param>
    /// <param name="aperturaDaEstrattoConto">Indica se il modulo e' stato aperto dall'estratto conto.</param>
    /// <param name="NuovoCaricoFattura">Indica se e' stato richiesto un nuovo caricamento della fattura (predefinito: <c>false</c>).</param>
    /// <param name="caricoKit">Indica se e' stato richiesto il caricamento di un kit (predefinito: <c>false</c>).</param>
    public frmCaricoFattura(string numFattura, bool aperturaDaEstrattoConto, bool NuovoCaricoFattura = false, bool caricoKit = false)
    {
        // Controls must exist before any field below is shown, so InitializeComponent runs first;
        // txbNumProgressivo then holds the key that every later query reads.
        InitializeComponent();
        this.numFattura = numFattura;
        this.aperturaDaEstrattoConto = aperturaDaEstrattoConto;
        this.NuovoCaricoFattura = NuovoCaricoFattura;
        this.caricoKit = caricoKit;
        txbNumProgressivo.Text = numFattura;
        if (caricoKit)
        {
            // Kit loads use the fixed supplier code 0000 instead of a real supplier.
            txbCodiceFornitore.Text = "0000";
        }
    }

    // Ricarica la griglia contenente i dati correlati al carico della fattura
    private void ricaricaDati(string numerProgressivo)
    {
        try
        {
            // The filter takes the progressive number from txbNumProgressivo, with any single
            // quote doubled before it is concatenated into the WHERE clause.
            dtgvDettaglio.DataSource = serCarFat.GetAll(queryCore.qryCaricoFatturaGriglia() + "WHERE NumeroProgressivo = '" + txbNumProgressivo.Text.Replace("'", "''") + "'");
            
            dtgvDettaglio.formattazioneGriglia();
            // Columns 0 and 1 hold the line key and progressive number; they stay bound because
            // column 0 is read as Contatore when a cell is saved, but the user never sees them.
            dtgvDettaglio.Columns[0].Visible = false; //Contatore
            dtgvDettaglio.Columns[1].Visible = false; //NumeroProgressivo
            dtgvDettaglio.Columns["FlagAltriDati"].Visible = false;
            dtgvDettaglio.Columns["CodiceArticoloKit"].ReadOnly = true;
            dtgvDettaglio.Columns["CodiceArticolo"].Width = 150;
            dtgvDettaglio.Columns["Descrizione"].Width = 350;
            dtgvDettaglio.Columns["SC1"].Width = 50;
            dtgvDettaglio.Columns["SC2"].Width = 50;

            // Imposta righe con colori diversi in base alle condizioni
            calcoloImponibile_Iva();
            // Coloring is reapplied after every rebind because the newly bound rows start with
            // default styles.
            ColorazioneGriglia();
        }
        catch (Exception ex)
        {
            // The stack trace, message, form name and method signature go to the text log; the
            // grid keeps whatever state it had reached.
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }
    }

    /// <summary>
    /// Paints sky blue each row whose hidden FlagAltriDati cell is true; other rows keep their
    /// current style.
    /// </summary>
    private void ColorazioneGriglia()
    {
        for(int i = 0; i < dtgvDettaglio.Rows.Count; i++)
        {
            if (Convert.ToBoolean(dtgvDettaglio.Rows[i].Cells["FlagAltriDati"].Value))
            {
                dtgvDettaglio.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
            }
        }
    }

    /// <summary>
    /// Copies one header row into the form fields; the date is reparsed and shown in short-date
    /// form and the totals are formatted as decimals, though calcoloImponibile_Iva later overwrites
    /// the VAT and total boxes with values computed from the lines.
    /// </summary>
    private void popolaDati(DataRow dtDati)
    {
        txbNumDocumento.Text = dtDati["NumeroDocumento"].ToString();
        txbData.Text = Convert.ToDateTime(dtDati["DataDocumento"].ToString()).ToShortDateString();
        txbCodiceFornitore.Text = dtDati["CodiceFornitore"].ToString();
        txbTotale.Text = dtDati["Totale"].ToString().FormatTONumberDecimal();
        txbTotIva.Text = dtDati["Iva"].ToString().FormatTONumberDecimal();
        chkFlagDDT.Checked = Convert.ToBoolean(dtDati["FlagDDT"]);
        txbFilePDF.Text = dtDati["FilePDF"].ToString();
        txbFileXml.Text = dtDati["FileXML"].ToString();
        txbTipo.Text = dtDati["IDPagamento"].ToString();
        // FlagFatturato ends up as text in txbFlag, which ControlloRegistrazioneFattura compares
        // with "0".
        txbFlag.Text = dtDati["FlagFatturato"].ToString();
        txbTipoDocumento.Text = dtDati["TipoDocumento"].ToString();

        // The warehouse is selected only when the combo already has items; an empty
        // CodiceMagazzino falls back to index 0, so a header without a warehouse shows the first
        // entry.
        if (cmbMagazzino.Items.Count > 0)
        {
            //Impostazione Magazzino
            if (dtDati["CodiceMagazzino"].ToString() != "")
            {
                cmbMagazzino.SelectedValue = dtDati["CodiceMagazzino"].ToString();
            }
            else
            {
                cmbMagazzino.SelectedIndex = 0;
            }
        }
    }

    /// <summary>
    /// True means edit mode: only Save is enabled, while edit, print, navigation and both export
    /// buttons are disabled; false reverses each of them.
    /// </summary>
    private void abilitaDisabilitaBottoni(bool valore)
    {
        btnEdit.Enabled = !valore;
        btnSave.Enabled = valore;
        btnPrint.Enabled = !valore;
        btnAvanti.Enabled = !valore;
        btnIndietro.Enabled = !valore;
        btnEsporta.Enabled = !valore;
        btnExportCSV.Enabled = !valore;
    }

    private void btnClosing_Click(object sender, EventArgs e)
    {
        chiudiForm();
    }

    /// <summary>
    /// Order matters: the optional save runs first, so a successful create clears
    /// NuovoCaricoFattura and the cleanup below then keeps the new lines.
    /// </summary>
    private void chiudiForm()
    {
        // Controlla se ci sono modifiche non salvate
        if (Modificato && btnSave.Enabled)
        {
            // Se ci sono modifiche non salvate, chiede se salvare prima di chiudere
            if (RJMessageBox.Show("Attenzione ci sono delle modifiche non salvate, salvare prima di chiudere?", "Info",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Information).Equals(DialogResult.Yes))
            {
                Salva();
            }
        }

        // Cancella tutte le righe con il numero progressivo relativo, se il nuovo carico non e' stato salvato
        if (NuovoCaricoFattura)
        {
            // NuovoCaricoFattura still true means Salva never completed a create, so the FornMovim
            // lines and the FornMovimAltriDatiGestionali rows linked through ContatoreFornMovim
            // are removed by progressive number.
            serCarFat.Delete("FornMovim", "NumeroProgressivo = '" + txbNumProgressivo.Text.Replace("'", "''") + "'");
            serCarFat.Delete("FornMovimAltriDatiGestionali", "ContatoreFornMovim = '" + txbNumProgressivo.Text.Replace("'", "''") + "'");
        }

        // Se la finestra non e' stata aperta dall'estratto conto, torna indietro alla finestra dei caricofattura
        if (!aperturaDaEstrattoConto)
        {
            // Otherwise the search list is opened inside the shared container panel, passing this
            // form and the kit flag, before this form is disposed.
            utility.aperturaFormInPanel(new frmCaricoFatturaRic(this, false, caricoKit), VelvaNor.GlobalObject.pnlContenitoreForm);
        }
        Dispose();
    }

    private void dtpData_ValueChanged(object sender, EventArgs e)
    {
        // Keeps the text box in step with the picker; popolaFornTesta later parses txbData, not
        // the picker.
        txbData.Text = utility.assegnazioneDataCampo(dtpData);
    }

    /// <summary>
    /// Switches every header input for edit mode; btnAggiungi follows only in kit mode, and
    /// btnEsporta gets the inverse value, as in abilitaDisabilitaBottoni.
    /// </summary>
    private void abilitaDisabilitaTesti(bool valore)
    {
        txbNumDocumento.Enabled = valore;
        dtpData.Enabled = valore;
        chkFlagDDT.Enabled = valore;
        txbCodiceFornitore.Enabled = valore;
        txbTipo.Enabled = valore;
        txbPagamento.Enabled = valore;
        btnCercaFile.Enabled = valore;
        btnApriFile.Enabled = valore;
        txbImponibile.Enabled = valore;
        txbTotale.Enabled = valore;
        txbTotIva.Enabled = valore;
        btnCercaXML.Enabled = valore;
        btnApriXml.Enabled = valore;
        cmbMagazzino.Enabled = valore;
        txbTipoDocumento.Enabled = valore;
        if(caricoKit)
            btnAggiungi.Enabled = valore;

        btnEsporta.Enabled = !valore;
        abilitaDisabilitaDataGridView(valore);
    }

    private void abilitaDisabilitaDataGridView(bool valore)
    {
        try
        {
            // For normal loads the grid follows edit mode, new rows are allowed only while
            // editing, and column 10 stays read-only even then.
            if (!caricoKit)
            {
                dtgvDettaglio.ReadOnly = !valore;
                dtgvDettaglio.Columns[10].ReadOnly = true;
                dtgvDettaglio.AllowUserToAddRows = valore;
            }
            else
            {
                // Disabilita la modifica per il carico del kit
                dtgvDettaglio.ReadOnly = true;
                dtgvDettaglio.AllowUserToAddRows = false;
            }

            // The other-data grid follows edit mode in both normal and kit loads.
            dtgvAltriDati.ReadOnly = !valore;
            dtgvAltriDati.AllowUserToAddRows = valore;

        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }
    }

    /// <summary>
    /// Enters edit mode by switching buttons and inputs together, then puts the cursor on the
    /// document number.
    /// </summary>
    private void Modifica()
    {
        abilitaDisabilitaBottoni(true);
        abilitaDisabilitaTesti(true);
        txbNumDocumento.Focus();
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        Modifica();
    }

    /// <summary>
    /// Salva le modifiche del carico fattura
    /// </summary>
    /// <returns>true se il salvataggio e' andato a buon fine, false se si e' verificato un errore</returns>
    private bool Salva()
    {

        // Builds the header from the inputs and, only if validazioneDati accepts it, creates or
        // updates FornTesta; any exception, such as an unparsable txbData or a missing warehouse
        // selection, is logged and the method returns false.
        bool retVal = false;
        var DatiFornTesta = new FornTestaViewModel();

        try
        {
            DatiFornTesta = popolaFornTesta();
            if (utility.validazioneDati(DatiFornTesta))
            {
                // Operazione di CREATE
                if (NuovoCaricoFattura)
                {
                    if (!serCarFat.Create(DatiFornTesta, "FornTesta"))
                    {
                        RJMessageBox.Show("Errore nell'inserimento del dato!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // After the first successful create, later saves become updates and chiudiForm
                    // no longer deletes this load's lines.
                    NuovoCaricoFattura = false;
                }
                else // Operazione di MODIFICA
                {
                    if (!serCarFat.Update(DatiFornTesta, "FornTesta"))
                    {
                        RJMessageBox.Show("Errore Nella Modifica Del Dato!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // Only a successful write clears the unsaved flag and leaves edit mode; a failed
                // write returns early with the form still editable.
                Modificato = false;
                abilitaDisabilitaBottoni(false);
                abilitaDisabilitaTesti(false);

                retVal = true;
            }
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }

        return retVal;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (Salva())
        {
            // The alert appears only when Salva returns true; every failing path returns without
            // it.
            new Form_Alert().showAlert("Salvataggio Effettuato!", Form_Alert.enmType.Success);
        }
    }

    // Popola l'oggetto FornTestaViewModel con i dati inseriti nelle caselle di testo
    private FornTestaViewModel popolaFornTesta()
    {
        var entity          = new FornTestaViewModel();
        entity.NumeroProgressivo     = txbNumProgressivo.Text;
        entity.NumeroDocumento       = txbNumDocumento.Text.ToUpperNull();
        entity.DataDocumento         = Convert.ToDateTime(txbData.Text);
        entity.CodiceFornitore       = txbCodiceFornitore.Text.ToUpperNull();
        // An empty box leaves Totale, and likewise Iva below, at the view-model default instead of
        // failing the parse.
        if (txbTotale.Text != "")
        {
            entity.Totale = Convert.ToDouble(txbTotale.Text);
        }
        entity.FlagDDT               = Convert.ToBoolean(chkFlagDDT.Checked);
        if (txbTotIva.Text != "")
        {
            entity.Iva = Convert.ToDouble(txbTotIva.Text);
        }
        entity.FilePDF               = txbFilePDF.Text.ToUpperNull();
        entity.FileXML               = txbFileXml.Text.ToUpperNull();
        entity.IDPagamento           = txbTipo.Text.ToUpperNull();
        // With no warehouse selected, SelectedValue is null and ToString throws, which Salva logs
        // instead of saving.
        entity.CodiceMagazzino       = cmbMagazzino.SelectedValue.ToString();
        entity.TipoDocumento         = txbTipoDocumento.Text.ToUpperNull();
        return entity;
    }

    /// <summary>
    /// Any text other than "0" in txbFlag, including an empty box, counts as registered: the
    /// registered image and label show, the already-registered button is enabled, and registering,
    /// editing and saving are disabled; with "0" registering is enabled and edit and save are left
    /// as they were.
    /// </summary>
    private void ControlloRegistrazioneFattura()
    {
        if (txbFlag.Text != "0")
        {
            btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32pxV();
            lblFatturaRegistrata.Visible = true;
            btnFatturaGiaRegistrata.Enabled = true;
            btnRegistraFattura.Enabled = false;
            btnEdit.Enabled = false;
            btnSave.Enabled = false;
        }
        else
        {
            btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32px();
            btnFatturaGiaRegistrata.Enabled = false;
            btnRegistraFattura.Enabled = true;
            lblFatturaRegistrata.Visible = false;
        }
    }

    private void frmCaricoRicambi_Load(object sender, EventArgs e)
    {
        // The other-data panel starts hidden; focus goes to the document number for a new load and
        // to the supplier-code label otherwise.
        pnlAltriDati.Visible = false;
        if (NuovoCaricoFattura)
        {
            txbNumDocumento.Focus();
        }
        else
        {
            lblCodiceFornitore.Focus();
        }

        if (caricoKit)
        {
            btnAggiungi.Visible = true;
        }

        // Controllo permessi del form
        new CaricaPermessi().controlloPermessiFormDettaglio(btnEdit, btnSave, btnPrint, Name);
    }

    // Imposta labels dell'Imponibile, Iva e Totale
    private void calcoloImponibile_Iva()
    {
        // The service returns taxable and VAT as strings at index 0 and 1 for the current
        // progressive number; each is rounded to two decimals and the total is their sum, rounded
        // again. Example: 100.456 and 22.1 give 100.46, 22.10 and 122.56, each shown with group
        // separators and right-aligned to ten characters.
        string[] listACalcoliIva = serCarFat.calcoloImponibileIva(txbNumProgressivo.Text);
        decimal imponibile = Convert.ToDecimal(listACalcoliIva[0]);
        imponibile = decimal.Round(imponibile, 2);
        txbImponibile.Text = string.Format("{0,10}", string.Format("{0:N2}", imponibile));
        decimal iva = Convert.ToDecimal(listACalcoliIva[1]);
        iva = decimal.Round(iva, 2);
        txbTotIva.Text = string.Format("{0,10}", string.Format("{0:N2}", iva));

        decimal totale = imponibile + iva;
        totale = decimal.Round(totale, 2);
        txbTotale.Text = string.Format("{0,10}", string.Format("{0:N2}", totale));
    }

    public void impostaRigaCellaCorrente()
    {
        // Needs a current row and cell; with no current row this line throws.
        rigaCorrente = dtgvDettaglio.CurrentRow.Index;
        cellaCorrente = dtgvDettaglio.CurrentCell.ColumnIndex;
    }

    private void txbCodiceFornitore_KeyDown(object sender, KeyEventArgs e)
    {
        // F1 opens the supplier search modally, passing this form to it.
        if (e.KeyCode.Equals(Keys.F1))
        {
            var frmfornitoreRic = new frmFornitoreRic(this, true);
            frmfornitoreRic.MdiChildrenMinimizedAnchorBottom = true;
            frmfornitoreRic.ShowDialog();
        }
    }

    private void aprifrmArticolo()
    {
        ActiveControl = txbChiamanteArticolo;
        // The article search is opened modally with the text of the selected warehouse, after
        // txbChiamanteArticolo is made the active control.
        var frmArticoliRic = new frmArticoloRic(this, cmbMagazzino.Text, true);
        frmArticoliRic.MdiChildrenMinimizedAnchorBottom = true;
        frmArticoliRic.ShowDialog();
        //Controllo su NULL perchè se si apriva per esempio frmArticoliRic e non si sceglieva un articolo e si chiudeva poi la form corrente 
        //da errore.
        if (frmArticoliRic.Lotto != null)
        {
            // The chosen lot is written to the FornMovim line keyed by the current row's Contatore
            // in column 0, then copied into the grid cell.
            serCarFat.UpdateField("FornMovim"
                , $"Contatore = '{dtgvDettaglio.CurrentRow.Cells[0].Value?.ToString().Replace("'", "''")}'"
                , frmArticoliRic.Lotto
                , "Lotto");
            dtgvDettaglio.CurrentRow.Cells["Lotto"].Value = frmArticoliRic.Lotto;
        }
    }

    private void dtgvDettaglio_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        // Skipped during row deletion and for kit loads; otherwise each committed cell edit is
        // saved field by field.
        if (!CancellazioneRiga)
        {
            if (!caricoKit)
            {
                // Contatore in column 0 is the line key, and the grid column name is used as the
                // database field name, so column names must match FornMovim fields.
                string Contatore = dtgvDettaglio.CurrentRow.Cells[0].Value.ToString();
                int colonnaCorrente = dtgvDettaglio.CurrentCell.ColumnIndex;
                string NomeCampo = dtgvDettaglio.Columns[colonnaCorrente].Name;
                // An edit in column 3 is handed entirely to AggiornaArticolo and nothing else here
                // runs.
                if ((sender as DataGridView).CurrentRow.Cells[3].Selected)
                {
                    AggiornaArticolo((sender as DataGridView).CurrentCell.Value.ToString());
                    return;
                }
                else if (dtgvDettaglio.CurrentRow.Cells["PrezzoArticolo"].Selected && dtgvDettaglio.CurrentRow.Cells["CodiceArticolo"].Value.ToString() != "")
                {
                    // Changing the price on a line that has an article code also writes the new
                    // value to that article's Costo field.
                    serCarFat.UpdateField("Articolo", "CodiceArticolo = '" + dtgvDettaglio.CurrentRow.Cells["CodiceArticolo"].Value.ToString().Replace("'", "''") + "'", dtgvDettaglio.CurrentCell.Value, "Costo");
                }

                try
                {
                    // The cursor is saved before the reload below rebinds the rows, then put back
                    // from rigaCorrente and cellaCorrente.
                    impostaRigaCellaCorrente();
                    serCarFat.UpdateField("FornMovim", "Contatore = '" + Contatore.Replace("'", "''") + "'", dtgvDettaglio.CurrentRow.Cells[colonnaCorrente].Value, NomeCampo);
                    double PrezzoArticolo = Convert.ToDouble(dtgvDettaglio.CurrentRow.Cells[6].Value.ToString());
                    double Qta = Convert.ToDouble(dtgvDettaglio.CurrentRow.Cells[7].Value.ToString());
                    double Sconto = Convert.ToDouble(dtgvDettaglio.CurrentRow.Cells[8].Value.ToString());
                    double Sconto2 = Convert.ToDouble(dtgvDettaglio.CurrentRow.Cells[9].Value.ToString());
                    // Cascaded discounts: the second percentage applies to what is left after the
                    // first. Example: price 100, quantity 2, discounts 10 and 5 give 200 - 20 =
                    // 180, then 180 - 9 = 171, stored as TotaleArticolo.
                    double CalcoloTotaleArticolo = PrezzoArticolo * Qta - PrezzoArticolo * Qta * Sconto / 100 - (PrezzoArticolo * Qta - PrezzoArticolo * Qta * Sconto / 100) * Sconto2 / 100;
                    serCarFat.UpdateField("FornMovim", "Contatore = '" + Contatore.Replace("'", "''") + "'", CalcoloTotaleArticolo, "TotaleArticolo");
                    // Reloading also reruns calcoloImponibile_Iva, so the header boxes reflect the
                    // new line total.
                    ricaricaDati(txbNumProgressivo.Text);
                    dtgvDettaglio.CurrentCell = dtgvDettaglio.Rows[rigaCorrente].Cells[cellaCorrente];
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }
    }

    private void txbCodiceFornitore_TextChanged(object sender, EventArgs e)
    {
        // Looks up the supplier on every change of the code; a found row fills name, contact,
        // address and payment type and marks the load as modified, while an unknown code leaves
        // the previous values.
        var dtFornitore = serCarFat.Get(queryCore.qryFornitoreRicerca(), "CodiceFornitore = '" + txbCodiceFornitore.Text.Replace("'", "''") + "'", false);
        if (dtFornitore != null)
        {
            txbNomeFornitore.Text   = dtFornitore["NomeSocietà"].ToString();
            txbMailFornitore.Text   = dtFornitore["email"].ToString();
            txbCitta.Text           = dtFornitore["Città"].ToString();
            txbIndFornitore.Text    = dtFornitore["IndFatturazione"].ToString();
            txbCAPFornitore.Text    = dtFornitore["CAP"].ToString();
            // The supplier's payment ID replaces the one read from the header.
            txbTipo.Text            = dtFornitore["IDPagamento"].ToString();
            Modificato = true;
        }
    }

    private void dtgvDettaglio_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Every click in the detail grid goes through InserisciNuovoCarico.
        InserisciNuovoCarico();
    }

    private void btnCercaFile_Click(object sender, EventArgs e)
    {
        try
        {
            setFiltriFileDialog("PDF");
            // cercaFile gets the dialog, the current path, a category and the progressive number,
            // and its result replaces txbFilePDF.
            txbFilePDF.Text = utility.cercaFile(opFile, txbFilePDF.Text, "CaricoFatturaPDF", txbNumProgressivo.Text);
        }
        catch(Exception ex) when (ex.HResult == -2147024809) //Sucede quando si preme il tasto annulla del filedialog
        {
            RJMessageBox.Show("Nessun File Inserito");
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }
    }

    private void setFiltriFileDialog(string filter)
    {
        // Only an exact "PDF" selects PDF files; any other value selects XML files.
        if (filter.Equals("PDF"))
        {
            opFile.Filter = "Pdf Files | *.pdf";
        }
        else
        {
            opFile.Filter = "XML Files|*.xml";
        }
    }
}
