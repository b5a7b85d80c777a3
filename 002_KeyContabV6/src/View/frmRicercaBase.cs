/*
 * Builds a generic search form in code: a toolbar, one filter text box per given column and a
 * read-only grid. On Load, Ricarica binds the grid to whatever the overridable CaricaDati returns,
 * and the filter boxes narrow that table through its DefaultView.RowFilter. When frmRichiamato is
 * true the form works as a picker: Enter, double click or the Seleziona menu hand the current row
 * to InviaDati and dispose the form. Otherwise the same actions open the detail form returned by
 * CreaDettaglio in the shared container panel. Derived forms supply the data, detail form, new
 * code, deletion and report by overriding the virtual members.
 */
using CustomMessageBox;
using KeyComponent.Component;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Exceptions;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Form di ricerca comune alle tabelle semplici (magazzini, codici iva, pagamenti, banche, marche, macchine, articoli...):
    /// griglia con i filtri dinamici, nuovo/modifica (form di dettaglio), elimina, esporta CSV e XML e,
    /// se richiamata da un'altra form (F1), scrive il codice scelto nel controllo attivo del chiamante.
    /// Le form derivate dicono da dove caricare i dati e quale dettaglio aprire.
    /// </summary>
    public class frmRicercaBase : Form
    {
        /// <summary>
        /// In picker mode this is the form that receives the chosen code. InviaDati writes into its
        /// ActiveControl, and chiudiForm re-enables it when it is not null.
        /// </summary>
        protected Form frmChiamante;
        /// <summary>
        /// True means picker mode. New, delete and CSV export are disabled, the Seleziona menu is
        /// used, print and the permission check are skipped, and F2 and F10 are ignored.
        /// </summary>
        protected bool frmRichiamato;
        protected string nomeTabella;
        protected string colonnaCodice;
        /// <summary>
        /// Length passed to IncrementaProgressivo by the default NuovoCodice.
        /// </summary>
        protected int lunghezzaCodice = 4;

        /// <summary>
        /// Table currently bound to the grid; Ricarica replaces it. ApplicaFiltro, EsportaXML and
        /// Stampa work on its DefaultView, so XML and print follow the active filter.
        /// </summary>
        protected DataTable dtDataSource = new DataTable();
        protected ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        protected UtilityFile utilityFile = new UtilityFile();
        protected Utility utility = new Utility();
        protected QueryCore queryCore = new QueryCore();
        /// <summary>
        /// Created in Load rather than at construction, so the default NuovoCodice and
        /// EliminaCodici can only be used after Load.
        /// </summary>
        protected Service<object> serTabella;

        //Variabile per alloggiare la locazione del mouse al momento del click destro
        private DataGridViewCellEventArgs mouseLocation;

        protected ToolStrip toolStrip;
        protected ToolStripButton btnNuovo, btnElimina, btnChiudiForm, btnEsportaCSV, btnRicarica, btnEsportaXML, btnPrint;
        protected Panel pnlFiltri;
        protected CustomDataGridViewRicerca dtgvRicerca;
        protected ContextMenuStrip cmsInfo, cmsSeleziona;

        //Solo per il designer
        public frmRicercaBase() : this(null, false, "Ricerca", "", "") { }

        /// <summary>
        /// COSTRUTTORE DELLA FORM
        /// </summary>
        /// <param name="frmChiamante">FORM SU CUI INVIARE i DATI</param>
        /// <param name="frmRichiamato">RICHIAMATO = TRUE: modalità di selezione</param>
        /// <param name="titolo">Testo della form</param>
        /// <param name="nomeTabella">Tabella di cui si eliminano le righe</param>
        /// <param name="colonnaCodice">Colonna chiave (la prima della griglia)</param>
        /// <param name="colonneFiltro">Colonne su cui filtrare (una casella di testo ciascuna)</param>
        protected frmRicercaBase(Form frmChiamante, bool frmRichiamato, string titolo, string nomeTabella, string colonnaCodice, params string[] colonneFiltro)
        {
            this.frmChiamante = frmChiamante;
            this.frmRichiamato = frmRichiamato;
            this.nomeTabella = nomeTabella;
            this.colonnaCodice = colonnaCodice;
            // Runs after the fields are set. The form's Name is taken from the runtime type, so
            // each derived form has its own name for permissions and logs.
            InitializeComponent(titolo, colonneFiltro);
        }

        #region Costruzione della form
        /// <summary>
        /// Filter boxes are placed left to right from x = 12, 170 pixels apart, each under its
        /// label. With three columns they start at 12, 182 and 352.
        /// </summary>
        private void InitializeComponent(string titolo, string[] colonneFiltro)
        {
            components = new System.ComponentModel.Container();
            Font font = new Font("Arial Rounded MT Bold", 8.25F);

            toolStrip = new ToolStrip { Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.Professional, Name = "toolStrip" };
            btnNuovo = Bottone("btnNuovo", "F2 = Nuovo", (s, e) => Nuovo());
            btnElimina = Bottone("btnElimina", "F10 = Elimina", (s, e) => Elimina());
            btnRicarica = Bottone("btnRicarica", "F6 = Ricarica", (s, e) => Ricarica());
            btnChiudiForm = Bottone("btnChiudiForm", "Esc = Chiudi", (s, e) => chiudiForm());
            btnEsportaCSV = Bottone("btnEsportaCSV", "F11 = Esporta CSV", (s, e) => EsportaCSV());
            btnEsportaXML = Bottone("btnEsportaXML", "Esporta XML", (s, e) => EsportaXML());
            btnPrint = Bottone("btnPrint", "F12 = Stampa", (s, e) => Stampa());
            btnChiudiForm.Alignment = btnEsportaCSV.Alignment = btnEsportaXML.Alignment = ToolStripItemAlignment.Right;
            toolStrip.Items.AddRange(new ToolStripItem[] { btnNuovo, btnElimina, new ToolStripSeparator(), btnRicarica, btnPrint, btnChiudiForm, btnEsportaCSV, btnEsportaXML });

            pnlFiltri = new Panel { Dock = DockStyle.Top, Height = 44, Name = "pnlFiltri" };
            int x = 12;
            foreach (string colonna in colonneFiltro)
            {
                pnlFiltri.Controls.Add(new Label { Text = colonna, Location = new Point(x, 4), AutoSize = true, Font = font });
                // il nome "txbFiltri" + colonna dà la colonna a Utility.generaFiltro
                var txb = new TextBox { Name = "txbFiltri" + colonna, Location = new Point(x, 19), Width = 158, Font = font };
                txb.TextChanged += (s, e) => ApplicaFiltro();
                txb.Enter += (s, e) => ((TextBox)s).BackColor = Color.YellowGreen;
                txb.Leave += (s, e) => ((TextBox)s).BackColor = Color.White;
                pnlFiltri.Controls.Add(txb);
                x += 170;
            }

            dtgvRicerca = new CustomDataGridViewRicerca
            {
                Name = "dtgv" + SoloLettereECifre(titolo),
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = Color.WhiteSmoke,
                BorderStyle = BorderStyle.None,
                EnableHeadersVisualStyles = false
            };
            dtgvRicerca.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
            dtgvRicerca.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(65, 65, 65);
            dtgvRicerca.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dtgvRicerca.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) selezionaDati(); };
            dtgvRicerca.CellMouseEnter += (s, e) => mouseLocation = e;
            dtgvRicerca.KeyUp += (s, e) => { if (e.KeyCode == Keys.Enter) selezionaDati(); };

            cmsInfo = new ContextMenuStrip(components);
            cmsInfo.Items.Add("Modifica", global::KeyContab_V6.Properties.Resources.edit_20px, (s, e) => { if (RigaMouse() != null) ApriDettaglioInPanel(Codice(RigaMouse()), false); });
            cmsInfo.Items.Add("Elimina", global::KeyContab_V6.Properties.Resources.Delete_30Redpx, (s, e) => EliminaRigaMouse());
            cmsSeleziona = new ContextMenuStrip(components);
            cmsSeleziona.Items.Add("Seleziona", global::KeyContab_V6.Properties.Resources.ok_25px, (s, e) => { if (RigaMouse() != null) selezionaDati(); });

            Controls.Add(dtgvRicerca);
            Controls.Add(pnlFiltri);
            Controls.Add(toolStrip);
            ClientSize = new Size(1159, 653);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = GetType().Name;
            StartPosition = FormStartPosition.CenterScreen;
            Text = titolo;
            Load += frmRicercaBase_Load;
            KeyUp += frmRicercaBase_KeyUp;
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the container that owns both context menus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps only letters and digits; for example, "Codici Iva" becomes "CodiciIva". Used for
        /// the grid name and by NomeFile.
        /// </summary>
        private static string SoloLettereECifre(string titolo) => new string(titolo.Where(char.IsLetterOrDigit).ToArray());

        private ToolStripButton Bottone(string nome, string testo, EventHandler click)
        {
            var bottone = new ToolStripButton { Name = nome, Text = testo, DisplayStyle = ToolStripItemDisplayStyle.Text };
            bottone.Click += click;
            return bottone;
        }
        #endregion

        #region Punti che le form derivate ridefiniscono
        /// <summary>Dati della griglia</summary>
        protected virtual DataTable CaricaDati() => new DataTable();

        /// <summary>La tabella ha una form di dettaglio (nuovo e modifica)</summary>
        protected virtual bool HaDettaglio => false;

        /// <summary>Form di dettaglio del codice (nuovo = true per un codice appena generato)</summary>
        protected virtual Form CreaDettaglio(string codice, bool nuovo) => null;

        /// <summary>Codice del nuovo record</summary>
        protected virtual string NuovoCodice() => serTabella.IncrementaProgressivo(colonnaCodice, nomeTabella, lunghezzaCodice, "");

        /// <summary>Elimina i codici scelti</summary>
        protected virtual bool EliminaCodici(string[] codici)
        {
            // Builds one parameter per code and joins the matching conditions with OR, so all
            // codes go in a single Delete call.
            Hashtable parametri = new Hashtable();
            for (int i = 0; i < codici.Length; i++)
                parametri.Add("@codice" + i, codici[i]);
            // For codes ["0001","0002"] and column Codice, the condition is "Codice = @codice0 OR
            // Codice = @codice1", with @codice0 = "0001" and @codice1 = "0002".
            string cond = string.Join(" OR ", codici.Select((c, i) => colonnaCodice + " = @codice" + i));
            return serTabella.Delete(nomeTabella, cond, parametri);
        }

        /// <summary>Report (ReportCore) della stampa dell'elenco; null se l'elenco non si stampa</summary>
        protected virtual string NomeReport() => null;

        /// <summary>Invia il valore scelto al chiamante (in modalità di selezione)</summary>
        protected virtual void InviaDati(DataGridViewRow riga)
        {
            // The caller is re-enabled first. Then the text of whichever control is active on it
            // is overwritten with the row's code, so frmChiamante and its ActiveControl must be
            // set in picker mode.
            frmChiamante.Enabled = true;
            frmChiamante.ActiveControl.Text = Codice(riga);
        }
        #endregion

        /// <summary>
        /// Reads the cell of column colonnaCodice. Convert.ToString turns a null or DBNull value
        /// into an empty string.
        /// </summary>
        protected string Codice(DataGridViewRow riga) => Convert.ToString(riga.Cells[colonnaCodice].Value);

        /// <summary>
        /// Returns the row under the mouse as recorded by the last CellMouseEnter, not the current
        /// row. It is null when there is no current row, no recorded cell, the header (index -1),
        /// or an index past the end, such as after a reload left fewer rows.
        /// </summary>
        private DataGridViewRow RigaMouse() =>
            dtgvRicerca.CurrentRow != null && mouseLocation != null && mouseLocation.RowIndex > -1 && mouseLocation.RowIndex < dtgvRicerca.Rows.Count
                ? dtgvRicerca.Rows[mouseLocation.RowIndex] : null;

        private void frmRicercaBase_Load(object sender, EventArgs e)
        {
            // Created before Ricarica, so an override of CaricaDati can use it.
            serTabella = new Service<object>();

            //Gestisco l'abilitazione dei bottoni
            AbilitaDisabilitaBottoni(frmRichiamato);

            Ricarica();

            dtgvRicerca.ContextMenuStrip = frmRichiamato ? cmsSeleziona : cmsInfo;
            // Print is shown only outside picker mode and when a derived form names a report.
            // Stampa checks Available, so otherwise F12 is ignored as well.
            btnPrint.Available = !frmRichiamato && NomeReport() != null;

            if (!frmRichiamato)
            {
                // The check is keyed on the form Name and receives the new, delete and CSV buttons
                // after AbilitaDisabilitaBottoni has set them.
                new CaricaPermessi().controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, Name);
            }

            var primoFiltro = pnlFiltri.Controls.OfType<TextBox>().FirstOrDefault();
            if (primoFiltro != null)
            {
                // Focus starts on the first filter box so typing filters at once. With no filter
                // columns, focus is left as it is.
                ActiveControl = primoFiltro;
            }
        }

        /// <summary>
        /// Abilita-disabilita i bottoni x togliere la possbilità di inserimento/elimina
        /// </summary>
        protected virtual void AbilitaDisabilitaBottoni(bool valore)
        {
            // New needs both non-picker mode and a detail form, since Nuovo only opens
            // CreaDettaglio.
            btnNuovo.Enabled = !valore && HaDettaglio;
            btnElimina.Enabled = !valore;
            btnEsportaCSV.Enabled = !valore;
        }

        /// <summary>
        /// Ricarica la griglia e pulisce i filtri
        /// </summary>
        public void Ricarica()
        {
            // The table is reset first, so a failing CaricaDati leaves an empty grid rather than
            // the old rows. A null result is also replaced by an empty table.
            dtDataSource = new DataTable();
            try
            {
                dtDataSource = CaricaDati() ?? new DataTable();
            }
            //Gestisco l'eccezione del database non presente
            catch (DatabaseNonPresenteException ex)
            {
                // A missing database is shown to the user instead of being logged.
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            // anche senza dati la griglia si svuota
            try
            {
                // Binding runs even after a load error, so in that case the grid shows the empty
                // table.
                dtgvRicerca.DataSource = dtDataSource;
                dtgvRicerca.formattazioneGriglia();
            }
            catch (Exception ex)
            {
                // colonne salvate in Settings che la griglia vuota non ha
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
            foreach (TextBox txb in pnlFiltri.Controls.OfType<TextBox>())
            {
                // Clearing a box that had text fires TextChanged and thus ApplicaFiltro on the new
                // table.
                txb.Text = "";
            }
        }

        /// <summary>
        /// Filtro dinamico sulle colonne dei filtri
        /// </summary>
        protected virtual void ApplicaFiltro()
        {
            // A box takes part only if its name, minus the 9-character prefix "txbFiltri", is a
            // column of the current table. For example, "txbFiltriDescrizione" maps to the column
            // "Descrizione".
            string filtro = "";
            bool filtroTrovato = false;
            foreach (Control controllo in pnlFiltri.Controls)
            {
                if (controllo is TextBox && dtDataSource.Columns.Contains(controllo.Name.Substring(9)))
                {
                    // filtroTrovato is passed by ref through the loop, so each box's piece of the
                    // expression depends on whether an earlier box already added one.
                    filtro += utility.generaFiltro(controllo, ref filtroTrovato, Name);
                }
            }
            try
            {
                // An expression the DataView rejects is logged without a message to the user.
                dtDataSource.DefaultView.RowFilter = filtro;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }

        /// <summary>
        /// Invio dati o apertura del dettaglio
        /// </summary>
        public void selezionaDati()
        {
            // With no current row, such as an empty or fully filtered grid, Enter and double click
            // do nothing.
            if (dtgvRicerca.CurrentRow == null)
            {
                return;
            }
            if (frmRichiamato)
            {
                // In picker mode the code goes to the caller and this form is disposed without
                // showing the main page.
                InviaDati(dtgvRicerca.CurrentRow);
                Chiudi();
            }
            else
            {
                ApriDettaglioInPanel(Codice(dtgvRicerca.CurrentRow), false);
            }
        }

        protected void ApriDettaglioInPanel(string codice, bool nuovo)
        {
            // CreaDettaglio is called only when the form has a detail and is not in picker mode. A
            // null detail leaves the search open.
            Form dettaglio = HaDettaglio && !frmRichiamato ? CreaDettaglio(codice, nuovo) : null;
            if (!HaDettaglio || frmRichiamato || dettaglio == null)
            {
                return;
            }
            utility.aperturaFormInPanel(dettaglio, GlobalObject.pnlContenitoreForm);
            // The search is disposed once the detail has taken its place in the container panel.
            Dispose();
        }

        /// <summary>
        /// Logica del Nuovo
        /// </summary>
        private void Nuovo()
        {
            // F2 calls this directly, so the Enabled check makes the key obey the same rules as
            // the button.
            if (!btnNuovo.Enabled)
            {
                return;
            }
            try
            {
                // The new code is generated before the detail opens. An exception from either step
                // is logged and the search stays open.
                ApriDettaglioInPanel(NuovoCodice(), true);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Logica di Eliminazione delle righe selezionate
        /// </summary>
        private void Elimina()
        {
            // A current row is required, but the rows deleted are the selected ones, which with
            // full-row selection may be several.
            if (!btnElimina.Enabled || dtgvRicerca.CurrentRow == null)
            {
                return;
            }
            var righe = dtgvRicerca.SelectedRows.Cast<DataGridViewRow>().ToList();
            if (righe.Count == 0)
            {
                RJMessageBox.Show("Nessuna Riga Selezionata!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (RJMessageBox.Show("Sei Sicuro Di Voler Eliminare Le righe selezionate?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information).Equals(DialogResult.Yes))
            {
                EliminaEMostra(righe.Select(Codice).ToArray());
            }
        }

        private void EliminaRigaMouse()
        {
            // Deletes the row under the mouse, which can differ from the selected rows.
            DataGridViewRow riga = RigaMouse();
            if (riga != null && RJMessageBox.Show("Sei Sicuro di Voler Eliminare il Record? ", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
            {
                EliminaEMostra(new[] { Codice(riga) });
            }
        }

        private void EliminaEMostra(string[] codici)
        {
            try
            {
                // A false result gives a warning and an exception is logged. The grid is reloaded
                // afterwards in both cases, which also clears the filters.
                if (EliminaCodici(codici))
                {
                    RJMessageBox.Show("Record Eliminati", "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    RJMessageBox.Show("Errore nell'eliminazione!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            Ricarica();
            if (dtgvRicerca.CurrentCell != null)
            {
                // The current cell is deselected so no row looks selected after the reload.
                dtgvRicerca.CurrentCell.Selected = false;
            }
        }

        /// <summary>
        /// Base name for the export files and for the table passed to the report: the table name,
        /// or else the title reduced to letters and digits.
        /// </summary>
        private string NomeFile => string.IsNullOrEmpty(nomeTabella) ? SoloLettereECifre(Text) : nomeTabella;

        /// <summary>
        /// Esporta in CSV sul Desktop
        /// </summary>
        private void EsportaCSV()
        {
            if (!btnEsportaCSV.Enabled)
            {
                return;
            }
            // The CSV is written from the grid, while XML and print copy the filtered table.
            utilityFile.FileDatatableToCSV(dtgvRicerca, NomeFile + ".csv", false);
            RJMessageBox.Show("Il File " + NomeFile + ".csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void EsportaXML()
        {
            // DefaultView.ToTable copies only the rows that pass the current filter, in view
            // order.
            utilityFile.EsportaXmlXsd(NomeFile, dtDataSource.DefaultView.ToTable(), false);
        }

        /// <summary>
        /// Stampa in PDF delle righe filtrate con il report dell'elenco
        /// </summary>
        private void Stampa()
        {
            if (!btnPrint.Available)
            {
                return;
            }
            try
            {
                DataSet ds = new DataSet();
                // The filtered copy is named NomeFile inside the DataSet passed to
                // StampaMultiDataTable.
                DataTable dtSource = dtDataSource.DefaultView.ToTable();
                dtSource.TableName = NomeFile;
                ds.Tables.Add(dtSource);
                new ServiceStampaReport().StampaMultiDataTable(ds, NomeReport(), true);
                ds.Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Logica x la chiusura della form
        /// </summary>
        protected void chiudiForm()
        {
            // Outside picker mode the main page replaces this form in the container panel. In
            // picker mode only the caller is re-enabled, and a null caller is skipped.
            if (!frmRichiamato)
            {
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            }
            else if (frmChiamante != null)
            {
                frmChiamante.Enabled = true;
            }
            Chiudi();
        }

        protected void Chiudi()
        {
            Dispose();
        }

        /// <summary>
        /// Tasti scorciatoia
        /// </summary>
        private void frmRicercaBase_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 and F10 are blocked in picker mode here. F11 and F12 go through EsportaCSV and
            // Stampa, which check their own buttons.
            if (e.KeyCode.Equals(Keys.F2) && !frmRichiamato)
                Nuovo();

            if (e.KeyCode.Equals(Keys.F10) && !frmRichiamato)
                Elimina();

            if (e.KeyCode.Equals(Keys.F11))
                EsportaCSV();

            if (e.KeyCode.Equals(Keys.F6))
                Ricarica();

            if (e.KeyCode.Equals(Keys.F12))
                Stampa();

            if (e.KeyCode.Equals(Keys.Escape))
                chiudiForm();

            // Down arrow from a filter box moves focus into the grid, so a row can then be chosen
            // with the arrows and Enter.
            if (e.KeyCode.Equals(Keys.Down) && !dtgvRicerca.Focused)
                dtgvRicerca.Select();
        }
    }
}
