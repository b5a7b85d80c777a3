/*
 * Copies chosen tables between databases and compares or checks two databases, handing the work to
 * ImportazioneDati. On load the source database name is built from the global company and year,
 * and the checklist is filled with base tables. Each button checks its inputs with
 * controllaDatabase and/or controllaTabelle, then runs its service call through Esegui. Esegui
 * shows a wait cursor, logs any exception and optionally confirms completion. Checked tables are
 * read when the call runs, so the selection at the moment of the click is the one used.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Servizio (livello 10): copia di tabelle fra database (da SQL o da Access) e confronto di due schemi, con ImportazioneDati
    public partial class frmServizio : Form
    {
        public frmServizio()
        {
            InitializeComponent();
        }

        #region Service

        ImportazioneDati importazioneDati = new ImportazioneDati();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        #endregion
        #region Metodi

        private void frmServizio_Load(object sender, EventArgs e)
        {
            // The name is the plain concatenation of suffix, company code and selected year, with
            // no separator; the user can still overwrite it before running an operation.
            txbDatabaseOrigine.Text = GlobalObject.SuffissoDatabase + GlobalObject.CodiceAzienda + GlobalObject.AnnoSelezionato;
            caricaTabelle();
        }

        // Tabelle del database di origine (quello dell'azienda e dell'anno)
        private void caricaTabelle()
        {
            try
            {
                // Lists only base tables, not views, sorted by name, from the database
                // AccessoDbSQL connects to; the source textbox plays no part in this query.
                DataTable tabelle = new AccessoDbSQL().queryToDT("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME", false);
                clbTabelle.Items.Clear();
                foreach (DataRow riga in tabelle.Rows)
                    clbTabelle.Items.Add(riga[0].ToString());
            }
            catch (Exception ex)
            {
                // A failed query is logged and leaves the list empty, so the copy and import
                // buttons then stop at controllaTabelle.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Recomputed on every call; it returns an empty array when nothing is checked, which
        /// controllaTabelle rejects.
        /// </summary>
        private string[] tabelleScelte() => clbTabelle.CheckedItems.Cast<object>().Select(t => t.ToString()).ToArray();

        private bool controllaDatabase()
        {
            if (string.IsNullOrWhiteSpace(txbDatabaseOrigine.Text) || string.IsNullOrWhiteSpace(txbDatabaseDestinazione.Text))
            {
                RJMessageBox.Show("Inserisci il database di origine e quello di destinazione", "SERVIZIO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private bool controllaTabelle()
        {
            if (tabelleScelte().Length == 0)
            {
                RJMessageBox.Show("Scegli almeno una tabella", "SERVIZIO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any exception from the action is caught and logged here under this method's name rather
        /// than the button handler's. The cursor is restored in finally either way. A null message
        /// skips the completion box, which otherwise appears only when the action returns without
        /// throwing.
        /// </summary>
        private void Esegui(Action azione, string messaggio)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                azione();
                if (messaggio != null)
                    RJMessageBox.Show(messaggio, "SERVIZIO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnCopiaTabelle_Click(object sender, EventArgs e)
        {
            // && short-circuits, so the table check and its warning run only once both database
            // names are filled; the service receives destination first, then origin.
            if (controllaDatabase() && controllaTabelle())
                Esegui(() => importazioneDati.DbSqlToDbSql(tabelleScelte(), txbDatabaseDestinazione.Text, txbDatabaseOrigine.Text), "Copia delle tabelle terminata");
        }

        private void btnImportaAccess_Click(object sender, EventArgs e)
        {
            // Access import has no SQL source database, so the connection string takes the
            // origin's place in this check instead of controllaDatabase.
            if (string.IsNullOrWhiteSpace(txbConnessioneAccess.Text) || string.IsNullOrWhiteSpace(txbDatabaseDestinazione.Text))
            {
                RJMessageBox.Show("Inserisci la stringa di connessione Access e il database di destinazione", "SERVIZIO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (controllaTabelle())
                Esegui(() => importazioneDati.DbAccessToDbSql(tabelleScelte(), txbConnessioneAccess.Text, txbDatabaseDestinazione.Text), "Importazione da Access terminata");
        }

        private void btnControlloConformita_Click(object sender, EventArgs e)
        {
            if (controllaDatabase())
                Esegui(() => importazioneDati.ControlloConformitàDatabase(txbDatabaseDestinazione.Text, txbDatabaseOrigine.Text), null);
        }

        private void btnConfrontaDatabase_Click(object sender, EventArgs e)
        {
            if (controllaDatabase())
                Esegui(() => importazioneDati.CompareDatabase(txbDatabaseOrigine.Text, txbDatabaseDestinazione.Text), null);
        }

        private void chkSelezionaTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbTabelle.Items.Count; i++)
                clbTabelle.SetItemChecked(i, chkSelezionaTutte.Checked);
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmServizio_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
        }

        #endregion
    }
}
