using CustomMessageBox;
using KeyContab_V6.Model.Service;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Service;
using VelvaNor.Service.IService;

namespace KeyContab_V6.View
{
    //Base comune delle ricerche delle anagrafiche (fornitori, agenti, vettori, dipendenti, categorie clienti):
    //elenco dalla query di QueryCore, filtro, nuovo/apri/elimina, esportazione CSV e XML, stampa dell'elenco
    //e, se richiamata da un'altra form, scelta del codice scritto nel controllo attivo della chiamante.
    public class frmAnagraficaRicBase : Form
    {
        protected IService<object> _service = new Service<object>();
        protected Utility utility = new Utility();
        protected UtilityFile utilityFile = new UtilityFile();
        protected QueryCore queryCore = new QueryCore();
        protected ReportCore reportCore = new ReportCore();
        protected ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        protected readonly Form frmChiamante;
        protected readonly bool frmRichiamato;
        protected DataTable dtDataSource = new DataTable();

        protected ToolStrip tlsMenu = new ToolStrip();
        protected ToolStripButton btnNuovo = new ToolStripButton("F2 = Nuovo");
        protected ToolStripButton btnElimina = new ToolStripButton("F10 = Elimina");
        protected ToolStripButton btnEsportaCSV = new ToolStripButton("F11 = CSV");
        protected ToolStripButton btnEsportaXmlXsd = new ToolStripButton("XML");
        protected ToolStripButton btnPrint = new ToolStripButton("Stampa");
        protected ToolStripButton btnRicarica = new ToolStripButton("F6 = Ricarica");
        protected ToolStripButton btnChiudiForm = new ToolStripButton("Esc = Chiudi");
        protected Panel pnlFiltri = new Panel();
        protected TextBox txbFiltri = new TextBox();
        protected DataGridView dtgvRicerca = new DataGridView();

        //tabella, campo codice e lunghezza del progressivo
        protected virtual string Tabella => "";
        protected virtual string CampoCodice => "";
        protected virtual int LunghezzaCodice => 4;
        //tabelle collegate cancellate insieme al record (stesso campo codice)
        protected virtual string[] TabelleCollegate => new string[0];
        protected virtual string QueryElenco() => "";
        protected virtual string ReportElenco() => "";
        protected virtual Form ApriDettaglio(string codice, bool nuovo) => null;
        protected virtual DataTable CaricaElenco() => _service.GetAll(QueryElenco());

        //costruttore per il designer
        public frmAnagraficaRicBase() : this(null, false)
        {
        }

        public frmAnagraficaRicBase(Form frmChiamante, bool frmRichiamato)
        {
            this.frmChiamante = frmChiamante;
            this.frmRichiamato = frmRichiamato;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tlsMenu.Items.AddRange(new ToolStripItem[] { btnNuovo, btnElimina, btnEsportaCSV, btnEsportaXmlXsd, btnPrint, btnRicarica, btnChiudiForm });
            btnNuovo.Name = "btnNuovo"; btnNuovo.Click += (s, e) => Nuovo();
            btnElimina.Name = "btnElimina"; btnElimina.Click += (s, e) => Elimina();
            btnEsportaCSV.Name = "btnEsportaCSV"; btnEsportaCSV.Click += (s, e) => EsportaCSV();
            btnEsportaXmlXsd.Name = "btnEsportaXmlXsd"; btnEsportaXmlXsd.Click += (s, e) => EsportaXml();
            btnPrint.Name = "btnPrint"; btnPrint.Click += (s, e) => Stampa();
            btnRicarica.Name = "btnRicarica"; btnRicarica.Click += (s, e) => { txbFiltri.Text = ""; ricarica(); };
            btnChiudiForm.Name = "btnChiudiForm"; btnChiudiForm.Click += (s, e) => chiudiForm();
            pnlFiltri.Dock = DockStyle.Top;
            pnlFiltri.Height = 36;
            pnlFiltri.Name = "pnlFiltri";
            pnlFiltri.Controls.Add(new Label { Text = "Cerca", Location = new Point(10, 10), Size = new Size(60, 18) });
            txbFiltri.Name = "txbFiltri";
            txbFiltri.Location = new Point(75, 7);
            txbFiltri.Size = new Size(350, 23);
            txbFiltri.TextChanged += (s, e) => dtDataSource.DefaultView.RowFilter = generaFiltro();
            txbFiltri.Enter += (s, e) => txbFiltri.BackColor = Color.YellowGreen;
            txbFiltri.Leave += (s, e) => txbFiltri.BackColor = SystemColors.Control;
            pnlFiltri.Controls.Add(txbFiltri);
            dtgvRicerca.Name = "dtgvRicerca";
            dtgvRicerca.Dock = DockStyle.Fill;
            dtgvRicerca.ReadOnly = true;
            dtgvRicerca.AllowUserToAddRows = false;
            dtgvRicerca.AllowUserToDeleteRows = false;
            dtgvRicerca.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dtgvRicerca.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dtgvRicerca.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) InvioDati(); };
            dtgvRicerca.KeyUp += (s, e) => { if (e.KeyCode == Keys.Enter) InvioDati(); };
            Controls.Add(dtgvRicerca);
            Controls.Add(pnlFiltri);
            Controls.Add(tlsMenu);
            ClientSize = new Size(900, 500);
            //nel pannello della finestra principale senza bordo, come finestra di scelta al centro
            FormBorderStyle = frmRichiamato ? FormBorderStyle.Sizable : FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            KeyUp += frmAnagraficaRicBase_KeyUp;
            Load += frmAnagraficaRicBase_Load;
        }

        private void frmAnagraficaRicBase_Load(object sender, EventArgs e)
        {
            btnNuovo.Enabled = !frmRichiamato;
            btnElimina.Enabled = !frmRichiamato;
            btnEsportaCSV.Enabled = !frmRichiamato;
            btnEsportaXmlXsd.Enabled = !frmRichiamato;
            btnPrint.Enabled = !frmRichiamato;
            ricarica();
            new CaricaPermessi().controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, Name);
            txbFiltri.Focus();
        }

        private void frmAnagraficaRicBase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && !frmRichiamato && btnNuovo.Enabled) Nuovo();
            if (e.KeyCode == Keys.F10 && !frmRichiamato && btnElimina.Enabled) Elimina();
            if (e.KeyCode == Keys.F11 && btnEsportaCSV.Enabled) EsportaCSV();
            if (e.KeyCode == Keys.F6) { txbFiltri.Text = ""; ricarica(); }
            if (e.KeyCode == Keys.Escape) chiudiForm();
            if (e.KeyCode == Keys.Down && ActiveControl == txbFiltri) dtgvRicerca.Select();
        }

        protected void ricarica()
        {
            try
            {
                dtDataSource = CaricaElenco();
                dtgvRicerca.DataSource = dtDataSource;
                dtDataSource.DefaultView.RowFilter = generaFiltro();
            }
            catch (VelvaNor.Exceptions.DatabaseNonPresenteException ex)
            {
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        //il testo cercato in una qualunque colonna di testo dell'elenco
        protected string generaFiltro()
        {
            if (txbFiltri.Text == "")
                return "";
            string testo = txbFiltri.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            return string.Join(" OR ", dtDataSource.Columns.Cast<DataColumn>()
                .Where(c => c.DataType == typeof(string))
                .Select(c => "[" + c.ColumnName.Replace("]", "\\]") + "] LIKE '%" + testo + "%'"));
        }

        protected string codiceCorrente()
        {
            if (dtgvRicerca.CurrentRow == null)
                return null;
            return dtgvRicerca.CurrentRow.Cells[CampoCodice].Value?.ToString();
        }

        protected virtual void InvioDati()
        {
            string codice = codiceCorrente();
            if (codice == null)
                return;
            if (frmRichiamato)
            {
                frmChiamante.ActiveControl.Text = codice;
                Chiudi();
                return;
            }
            utility.aperturaFormInPanel(ApriDettaglio(codice, false), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        //finestra di scelta aperta con ShowDialog: Close termina il ciclo modale (Dispose lo lascia aperto sotto Mono)
        protected void Chiudi()
        {
            if (Modal)
                Close();
            else
                Dispose();
        }

        protected void Nuovo()
        {
            try
            {
                string codice = _service.IncrementaProgressivo(CampoCodice, Tabella, LunghezzaCodice);
                utility.aperturaFormInPanel(ApriDettaglio(codice, true), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        protected void Elimina()
        {
            var codici = dtgvRicerca.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells[CampoCodice].Value?.ToString()).Where(c => c != null).ToList();
            if (codici.Count == 0)
            {
                RJMessageBox.Show("Nessuna Riga Selezionata!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string domanda = codici.Count > 1 ? "Sei sicuro di voler eliminare i record selezionati?" : "Sei sicuro di voler eliminare il record selezionato?";
            if (RJMessageBox.Show(domanda, "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                string condizione = string.Join(" OR ", codici.Select(c => CampoCodice + " = '" + c.Replace("'", "''") + "'"));
                if (_service.Delete(Tabella, condizione))
                {
                    foreach (string tabella in TabelleCollegate)
                        _service.Delete(tabella, condizione);
                    RJMessageBox.Show("Eliminazione Avvenuta Con Successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
            ricarica();
            txbFiltri.Focus();
        }

        protected void EsportaCSV()
        {
            utilityFile.FileDatatableToCSV(dtgvRicerca, Tabella + ".csv", false);
            RJMessageBox.Show("Il File " + Tabella + ".csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected void EsportaXml()
        {
            utilityFile.EsportaXmlXsd(Tabella, dtDataSource.DefaultView.ToTable());
        }

        protected void Stampa()
        {
            try
            {
                DataSet dati = new DataSet();
                DataTable elenco = dtDataSource.DefaultView.ToTable();
                elenco.TableName = Tabella;
                dati.Tables.Add(elenco);
                new ServiceStampaReport().StampaMultiDataTable(dati, ReportElenco());
                dati.Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        protected void chiudiForm()
        {
            if (!frmRichiamato)
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Chiudi();
        }
    }
}
