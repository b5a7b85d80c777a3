/*
 * Base form for the statements. A code box picks the holder, CaricaEstrattoConto fills the grid
 * through the virtual CaricaMovimenti and DescrizioneIntestatario, and CalcolaSaldi totals the two
 * section columns into the labels and Saldo. Derived forms override the virtual members to say
 * where rows come from and how edits, inserts and deletes are stored; the base versions do nothing
 * or return empty values. Each grid or toolbar action calls the override first, then reloads the
 * grid, or for a cell edit only recomputes the totals. Function keys repeat the toolbar actions
 * and honour the Enabled flags set by the permission check on load, except reload and close.
 */
using CustomMessageBox;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Forma comune degli estratti conto (cliente, fornitore, banca): il codice dell'intestatario, la griglia dei
    /// movimenti modificabile in linea, nuovo movimento, eliminazione, saldi, stampa ed esportazione CSV.
    /// Ogni estratto conto dice attraverso il suo servizio come si leggono, scrivono ed eliminano i movimenti.
    /// </summary>
    public partial class frmEstrattoContoBase : Form
    {
        #region Oggetti locali
        protected VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        protected VelvaNor.Service.UtilityFile utilityFile = new VelvaNor.Service.UtilityFile();
        protected VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();
        /// <summary>
        /// Bound to the grid and replaced on every load rather than cleared in place, so derived
        /// forms reading it, as the bank print does, see the rows of the last load.
        /// </summary>
        protected DataTable dtMovimenti = new DataTable();
        /// <summary>
        /// Code used by the last load; lets txbCodice_Leave skip reloading when the text has not
        /// changed since then.
        /// </summary>
        private string codiceCaricato = "";
        #endregion

        public frmEstrattoContoBase()
        {
            InitializeComponent();
        }

        #region Da definire in ogni estratto conto
        /// <summary>Colonne delle due sezioni del conto (Dare/Avere, Entrate/Uscite)</summary>
        protected virtual string ColonnaDare => "Dare";
        /// <summary>
        /// Both names must match columns of the table CaricaMovimenti returns, or CalcolaSaldi
        /// shows zero totals.
        /// </summary>
        protected virtual string ColonnaAvere => "Avere";
        /// <summary>True quando il saldo è Avere - Dare (debito verso il fornitore)</summary>
        protected virtual bool SaldoAvereMenoDare => false;
        /// <summary>Colonne che la griglia mostra ma non fa modificare</summary>
        protected virtual string[] ColonneBloccate => new[] { "Contatore", "CodiceGiroConto" };
        protected virtual string NomeFileCSV => "EstrattoConto.csv";

        /// <summary>
        /// The default is a table without columns, so CalcolaSaldi finds no section columns and
        /// shows zero totals.
        /// </summary>
        protected virtual DataTable CaricaMovimenti(string codice) => new DataTable();
        protected virtual string DescrizioneIntestatario(string codice) => "";
        protected virtual void NuovoMovimento(string codice) { }
        protected virtual void ModificaMovimento(string colonna, object valore, string contatore) { }
        protected virtual void EliminaMovimenti(string[] contatori) { }
        protected virtual void StampaEstrattoConto(string codice) { }
        protected virtual void RicercaIntestatario() { }
        protected virtual void ApriDocumento(DataGridViewRow riga, string colonna) { }
        #endregion

        #region funzioni generali
        private void frmEstrattoContoBase_Load(object sender, EventArgs e)
        {
            VelvaNor.Service.CaricaPermessi caricaPermesso = new VelvaNor.Service.CaricaPermessi();
            // Permissions may disable new, delete and CSV export; the key handler checks the same
            // Enabled flags, so the shortcuts follow them.
            caricaPermesso.controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, this.Name);
            txbCodice.Focus();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            // Replaces this view with the main page in the shared container, then disposes this
            // form instead of closing it.
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }

        private void frmEstrattoContoBase_KeyUp(object sender, KeyEventArgs e)
        {
            // The checks are separate ifs, but a key code matches only one of them, so one key
            // press runs at most one action.
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            if (e.KeyCode.Equals(Keys.F2) && btnNuovo.Enabled)
                Nuovo();
            // Reload has no Enabled check and works whatever the permissions are.
            if (e.KeyCode.Equals(Keys.F6))
                CaricaEstrattoConto();
            if (e.KeyCode.Equals(Keys.F8) && btnStampa.Enabled)
                Stampa();
            if (e.KeyCode.Equals(Keys.F10) && btnElimina.Enabled)
                Elimina();
            if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
                EsportaCSV();
        }

        private void txbCodice_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                // The search is modal, so the load that follows reads whatever the code box holds
                // after the search closes.
                RicercaIntestatario();
                CaricaEstrattoConto();
            }
            if (e.KeyCode.Equals(Keys.Enter))
                CaricaEstrattoConto();
        }

        private void txbCodice_Leave(object sender, EventArgs e)
        {
            // Reloads only when the text differs from the last loaded code, so moving focus in and
            // out of the box does not reload.
            if (txbCodice.Text != codiceCaricato)
                CaricaEstrattoConto();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            CaricaEstrattoConto();
        }

        /// <summary>
        /// Carica i movimenti dell'intestatario scritto nel codice e ne calcola i saldi
        /// </summary>
        public void CaricaEstrattoConto()
        {
            try
            {
                // Recorded before loading, so a load that fails is not retried by Leave for the
                // same text.
                codiceCaricato = txbCodice.Text;
                lblDescrizioneIntestatario.Text = txbCodice.Text == "" ? "" : DescrizioneIntestatario(txbCodice.Text);
                // An empty code gives an empty table, which clears the grid and, through
                // CalcolaSaldi, sets the totals to zero.
                dtMovimenti = txbCodice.Text == "" ? new DataTable() : CaricaMovimenti(txbCodice.Text);
                dtgvEstrattoConto.DataSource = dtMovimenti;

                // Applied after every binding, since the columns come from the newly bound table.
                foreach (DataGridViewColumn colonna in dtgvEstrattoConto.Columns)
                {
                    // Matching is by exact column name; a locked column still shows but cannot be
                    // edited.
                    if (Array.IndexOf(ColonneBloccate, colonna.Name) >= 0)
                        colonna.ReadOnly = true;
                    // Only double and decimal columns get two decimals and right alignment; other
                    // numeric types such as int keep the default display.
                    if (colonna.ValueType == typeof(double) || colonna.ValueType == typeof(decimal))
                    {
                        colonna.DefaultCellStyle.Format = "##,##0.00";
                        colonna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
                // Contatore is hidden but stays in the table, because Nuovo, cell edits and
                // deletions all read it as the row key.
                if (dtgvEstrattoConto.Columns.Contains("Contatore"))
                    dtgvEstrattoConto.Columns["Contatore"].Visible = false;

                CalcolaSaldi();
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Totali delle due sezioni e saldo dei movimenti caricati
        /// </summary>
        protected void CalcolaSaldi()
        {
            double totaleDare = 0;
            double totaleAvere = 0;
            // Both section columns must exist; otherwise the totals stay 0, as with the empty
            // table of a blank code.
            if (dtMovimenti.Columns.Contains(ColonnaDare) && dtMovimenti.Columns.Contains(ColonnaAvere))
            {
                foreach (DataRow riga in dtMovimenti.Rows)
                {
                    // Deleted rows are skipped because their current values cannot be read through
                    // the indexer.
                    if (riga.RowState == DataRowState.Deleted)
                        continue;
                    // DBNull counts as 0: a row with Dare 100.00 and an empty Avere adds 100 to
                    // Dare and 0 to Avere.
                    totaleDare += riga[ColonnaDare] == DBNull.Value ? 0 : Convert.ToDouble(riga[ColonnaDare]);
                    totaleAvere += riga[ColonnaAvere] == DBNull.Value ? 0 : Convert.ToDouble(riga[ColonnaAvere]);
                }
            }
            totaleDare = Math.Round(totaleDare, 2);
            totaleAvere = Math.Round(totaleAvere, 2);
            // Example: Dare 150.00 and Avere 40.00 give 110.00 with the default sign, or -110.00
            // when SaldoAvereMenoDare is true.
            Saldo = Math.Round(SaldoAvereMenoDare ? totaleAvere - totaleDare : totaleDare - totaleAvere, 2);
            // The labels use the section names, so a derived form's own column names appear in the
            // text.
            lblTotaleDare.Text = "Totale " + ColonnaDare + ": " + totaleDare.ToString("##,##0.00");
            lblTotaleAvere.Text = "Totale " + ColonnaAvere + ": " + totaleAvere.ToString("##,##0.00");
            lblSaldo.Text = "Saldo: " + Saldo.ToString("##,##0.00");
        }

        /// <summary>Saldo dei movimenti caricati</summary>
        public double Saldo { get; private set; }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            Nuovo();
        }

        private void Nuovo()
        {
            // Needs a code whose description was found; since the base DescrizioneIntestatario
            // returns "", a derived form must override it for new movements to be allowed.
            if (txbCodice.Text == "" || lblDescrizioneIntestatario.Text == "")
            {
                RJMessageBox.Show("Scegliere prima un intestatario valido", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The reload after the insert lets the new row appear with the counter it was
                // given when stored.
                NuovoMovimento(txbCodice.Text);
                CaricaEstrattoConto();
                // il movimento nuovo è quello col contatore più alto, ovunque l'ordinamento lo metta
                DataGridViewRow nuovo = null;
                // A linear scan keeps the row with the largest Contatore; on a tie the first row
                // found stays selected.
                foreach (DataGridViewRow riga in dtgvEstrattoConto.Rows)
                    if (nuovo == null || Convert.ToInt64(riga.Cells["Contatore"].Value) > Convert.ToInt64(nuovo.Cells["Contatore"].Value))
                        nuovo = riga;
                if (nuovo != null)
                {
                    dtgvEstrattoConto.Focus();
                    // Moves the cursor to the new row's first section cell, ready for the amount
                    // to be typed.
                    dtgvEstrattoConto.CurrentCell = nuovo.Cells[ColonnaDare];
                }
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtgvEstrattoConto_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow riga = dtgvEstrattoConto.Rows[e.RowIndex];
                object valore = riga.Cells[e.ColumnIndex].Value;
                // An emptied cell is not sent to the service, and the totals are not recomputed
                // for it.
                if (valore == null || valore == DBNull.Value)
                    return;
                // DataPropertyName names the table column behind the grid column and is passed as
                // the field to update; the hidden Contatore identifies the row.
                ModificaMovimento(dtgvEstrattoConto.Columns[e.ColumnIndex].DataPropertyName, valore, riga.Cells["Contatore"].Value.ToString());
                // Only the totals are recomputed, with no reload, so the row keeps its place and
                // the grid keeps the typed value.
                CalcolaSaldi();
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtgvEstrattoConto_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            RJMessageBox.Show("Valore non valido per la colonna " + dtgvEstrattoConto.Columns[e.ColumnIndex].HeaderText, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Setting Cancel stops the invalid value from being committed, and this warning is
            // shown in place of the grid's own error dialog.
            e.Cancel = true;
        }

        private void dtgvEstrattoConto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers give index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            try
            {
                ApriDocumento(dtgvEstrattoConto.Rows[e.RowIndex], dtgvEstrattoConto.Columns[e.ColumnIndex].DataPropertyName);
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        /// <summary>
        /// Elimina i movimenti delle celle selezionate (o della riga corrente)
        /// </summary>
        private void Elimina()
        {
            List<string> contatori = new List<string>();
            foreach (DataGridViewCell cella in dtgvEstrattoConto.SelectedCells)
            {
                // Several selected cells in one row give one counter: three cells spread over two
                // rows yield two counters.
                string contatore = dtgvEstrattoConto.Rows[cella.RowIndex].Cells["Contatore"].Value.ToString();
                if (!contatori.Contains(contatore))
                    contatori.Add(contatore);
            }
            // When no cell is selected, the current row is used instead.
            if (contatori.Count == 0 && dtgvEstrattoConto.CurrentRow != null)
                contatori.Add(dtgvEstrattoConto.CurrentRow.Cells["Contatore"].Value.ToString());
            if (contatori.Count == 0)
                return;

            // Nothing is deleted unless the user answers Yes; the count in the question is the
            // number of distinct rows.
            if (RJMessageBox.Show("Sei sicuro di voler eliminare " + (contatori.Count == 1 ? "il movimento selezionato?" : "i " + contatori.Count + " movimenti selezionati?"),
                    "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
            {
                try
                {
                    EliminaMovimenti(contatori.ToArray());
                    CaricaEstrattoConto();
                }
                catch (Exception er)
                {
                    serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            Stampa();
        }

        private void Stampa()
        {
            // Printing needs a code; with an empty box the key and the button do nothing.
            if (txbCodice.Text == "")
                return;
            try
            {
                StampaEstrattoConto(txbCodice.Text);
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }

        private void EsportaCSV()
        {
            // Exports the grid as shown; the message names the desktop, while the actual path is
            // chosen inside FileDatatableToCSV.
            utilityFile.FileDatatableToCSV(dtgvEstrattoConto, NomeFileCSV, false);
            RJMessageBox.Show("Il File " + NomeFileCSV + " è stato Storato Sul Desktop", "Dati Esportati Con Successo",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
