/*
 * Shows production orders in a searchable grid and lets the user filter, delete, export or open
 * them in the order editor. ricarica loads the table from the service into dtDataSource and binds
 * it to the grid. The two filter boxes then narrow that same table through its
 * DefaultView.RowFilter, so filtering only works on whatever ricarica last loaded. Closing,
 * creating and editing all open another form in the shared container panel and then dispose this
 * one. Keyboard shortcuts in the form's KeyUp repeat the toolbar actions, and F2, F10 and F11 act
 * only while the matching button is enabled.
 */
using CustomMessageBox;
using FatturaElettronica.Common;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;

using VelvaNor;

using VelvaNor.Exceptions;
using VelvaNor.Service;

using System.Data;
using System.Reflection;

namespace KeyContab_V6.View
{
    public partial class frmOrdineProduzioneRic : Form
    {
        private readonly UtilityFile utilityFile = new();
        private readonly Utility utility = new();
        /// <summary>
        /// Replaced on every reload, so any row filter set earlier lives on the old table's view
        /// and is lost until the filter is rebuilt.
        /// </summary>
        private DataTable dtDataSource = new();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new();
        private readonly ServiceOrdineProduzione serviceOrdineProduzione = new();

        public frmOrdineProduzioneRic()
        {
            InitializeComponent();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            // The main page is placed in the container before Dispose, so the panel gets new
            // content before this form goes away.
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            ricarica();
        }

        private void PulisciTextBox()
        {
            txbFiltriNomeSocietà.Text = "";
            txbFiltriNumeroOrdine.Text = "";
        }

        private void ricarica()
        {
            try
            {
                // The order matters here: bind, then format, then clear the filter boxes. Clearing
                // the text fires txbFiltri_TextChanged, which applies the rebuilt, now-empty
                // filter to the freshly loaded table.
                dtDataSource = serviceOrdineProduzione.caricaGrigliaOrdineProduzione();
                dtgvOrdineProduzione.DataSource = dtDataSource;
                dtgvOrdineProduzione.formattazioneGriglia();
                PulisciTextBox();
                txbFiltriNumeroOrdine.Focus();
            }
            catch (DatabaseNonPresenteException ex)
            {
                // A missing database only shows a message. Every other error is written to the log
                // together with the method name.
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }

        private void EsportaCSV()
        {
            utilityFile.FileDatatableToCSV(dtgvOrdineProduzione, "OrdineProduzione.csv", false);
            RJMessageBox.Show("Il File OrdineProduzione.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        private void Elimina()
        {
            if (dtgvOrdineProduzione.CurrentRow != null)
            {
                // With several rows selected, each order number is read by the column name
                // "NumeroOrdine". A single delete uses the first cell of the current row instead.
                DataGridViewSelectedRowCollection dr = dtgvOrdineProduzione.SelectedRows;
                if (dr.Count > 1)
                {
                    if (RJMessageBox.Show("Sei sicuro di voler eliminare gli ordini di produzione selezionati?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information).Equals(DialogResult.Yes))
                    {
                        try
                        {
                            // The array is sized to the selection. For example, three selected
                            // rows give three numbers, which are sent in one
                            // EliminaOrdineProduzioneMulti call.
                            string[] NumeriOrdini = new string[dr.Count];
                            for (int i = 0; i < dr.Count; i++)
                            {
                                NumeriOrdini[i] = dr[i].Cells["NumeroOrdine"].Value.ToString();
                            }
                            serviceOrdineProduzione.EliminaOrdineProduzioneMulti(NumeriOrdini);
                            RJMessageBox.Show("Ordini di produzione eliminati con successo!", "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                        }
                    }
                }
                else
                {
                    DialogResult dialog = RJMessageBox.Show("Sei sicuro di voler eliminare l'ordine di produzione?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    try
                    {
                        if (dialog.Equals(DialogResult.Yes))
                        {
                            serviceOrdineProduzione.EliminaOrdineProduzione(dtgvOrdineProduzione.CurrentRow.Cells[0].Value.ToString());
                            RJMessageBox.Show("Ordine di produzione eliminato con successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                    }
                }
                // The reload runs whether the user answered Yes or No and whether the delete
                // threw. The current cell is then deselected so no row appears chosen.
                ricarica();
                if (dtgvOrdineProduzione.CurrentCell != null)
                {
                    dtgvOrdineProduzione.CurrentCell.Selected = false;
                }
            }
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            Nuovo();
        }

        private void Nuovo()
        {
            string numeroOrdine = "";
            try
            {
                // The service creates the order first and returns its number, and the editor opens
                // on that number with the flag true, while the edit paths pass false. If this call
                // throws, the form stays open and the error is logged.
                numeroOrdine = serviceOrdineProduzione.InserisciNuovoOrdine();
                utility.aperturaFormInPanel(new frmOrdineProduzione(numeroOrdine, true), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void frmOrdineClienteRic_Load(object sender, EventArgs e)
        {
            // ricarica puts focus on the order-number box, but the last step of Load moves it to
            // the company-name box.
            ricarica();
            dtgvOrdineProduzione.ContextMenuStrip = cmsInfo;
            // The permission check receives the three buttons whose Enabled state the KeyUp
            // shortcuts test.
            new CaricaPermessi().controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, Name);
            txbFiltriNomeSocietà.Focus();
        }

        private void InviaDati()
        {
            // Opens the editor on the first-column value of the current row with the flag false.
            // With no current row, nothing happens.
            if (dtgvOrdineProduzione.CurrentRow != null)
            {
                utility.aperturaFormInPanel(new frmOrdineProduzione(dtgvOrdineProduzione.CurrentRow.Cells[0].Value.ToString(), false), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
        }

        private void dtgvPreventivoCliente_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InviaDati();
        }

        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            // Each change in either box rebuilds the whole filter from all filter controls, not
            // only from the box that changed.
            dtDataSource.DefaultView.RowFilter = generaFiltro();
        }

        private string generaFiltro()
        {
            string newFilter = "";
            // Starts false on each rebuild and is passed by ref, so utility.generaFiltro can carry
            // state from one control to the next.
            bool isOnePass = false;
            foreach (Control control in pnlFiltri.Controls)
            {
                // Controls are visited in pnlFiltri.Controls order. Labels are skipped, and only
                // TextBox and CheckBox controls add a clause.
                if (control is TextBox || control is CheckBox)
                {

                    newFilter += utility.generaFiltro(control, ref isOnePass, Name, true);
                }
            }
            return newFilter;


        }

        private void frmOrdineClienteRic_KeyUp(object sender, KeyEventArgs e)
        {
            // F2, F10 and F11 depend on the button state set by the permission check. Escape, F6
            // and Down always act, and Down moves focus into the grid.
            if (e.KeyCode.Equals(Keys.F2) && btnNuovo.Enabled)
            {
                Nuovo();
            }
            else if (e.KeyCode.Equals(Keys.F10) && btnElimina.Enabled)
            {

                Elimina();

            }
            else if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }
            else if (e.KeyCode.Equals(Keys.F6))
            {
                ricarica();
            }
            else if (e.KeyCode.Equals(Keys.Down))
            {
                dtgvOrdineProduzione.Select();
            }
            else if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
            {
                EsportaCSV();
            }
        }

        /// <summary>
        /// Gives the focused filter box a highlighted background, and Leave sets it back to white.
        /// </summary>
        private void txbFiltri_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txbFiltri_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;
        }

        private void dtgvPreventivoCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the grid opens the current row, the same as a double-click.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                InviaDati();
            }
        }

        private void modificaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgvOrdineProduzione.CurrentRow != null)
            {
                // Same navigation as InviaDati, reached from the context menu.
                utility.aperturaFormInPanel(new frmOrdineProduzione(dtgvOrdineProduzione.CurrentRow.Cells[0].Value.ToString(), false), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgvOrdineProduzione.CurrentRow != null)
            {
                // Deletes only the current row, even when several rows are selected. Unlike
                // Elimina, the reload and deselection happen only after a confirmed delete that
                // did not throw.
                DialogResult dialog = RJMessageBox.Show("Sei Sicuro Di Voler Eliminare L'Ordine?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                try
                {
                    if (dialog.Equals(DialogResult.Yes))
                    {
                        serviceOrdineProduzione.EliminaOrdineProduzione(dtgvOrdineProduzione.CurrentRow.Cells[0].Value.ToString());
                        RJMessageBox.Show("Ordine Eliminato Con Successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ricarica();
                        if (dtgvOrdineProduzione.CurrentCell != null)
                        {
                            dtgvOrdineProduzione.CurrentCell.Selected = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        private void dtgvOrdineProduzione_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data cell makes it current and selected, so the context menu acts
            // on the row under the pointer. Header clicks report index -1 and are ignored. If the
            // cell is already selected, the existing multi-row selection is kept.
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView)[e.ColumnIndex, e.RowIndex];
                if (!c.Selected)
                {
                    c.DataGridView.ClearSelection();
                    c.DataGridView.CurrentCell = c;
                    c.Selected = true;
                }
            }
        }

        private void btnImportaXML_Click(object sender, EventArgs e)
        {
            // DataTable.Copy copies every row of the bound table, so rows hidden by the current
            // RowFilter are included. The CSV export passes the grid itself instead.
            utilityFile.EsportaXmlXsd("OrdineProduzione", (dtgvOrdineProduzione.DataSource as DataTable).Copy(), false);
        }
    }
}
