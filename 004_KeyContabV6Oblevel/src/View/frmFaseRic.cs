/*
 * Ricerca delle fasi di produzione importate dal gestionale (ServiceOblevel.CaricaGrigliaFase, query
 * qryFaseRic): filtri su ordine, articolo e descrizione, eliminazione, esportazione CSV/XML. Richiamata
 * da un'altra form (frmRichiamato) scrive l'ordine di produzione scelto nel controllo attivo del chiamante.
 */
using CustomMessageBox;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.View;
using KeyContab_V6_Oblevel.Models.Services;
using System.Data;
using System.Reflection;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6_Oblevel.View
{
    public partial class frmFaseRic : Form
    {
        /// <summary>
        /// Calling form: it is re-enabled when this form closes or a row is selected, and its
        /// ActiveControl receives the chosen order number.
        /// </summary>
        private Form frmChiamante;
        /// <summary>
        /// True when opened as a lookup from another form; it turns off delete and CSV export and
        /// turns on row selection.
        /// </summary>
        private readonly bool frmRichiamato;

        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        private UtilityFile utilityFile = new UtilityFile();
        private Utility utility = new Utility();
        private ServiceOblevel serviceOblevel = new ServiceOblevel();
        /// <summary>
        /// Table bound to the grid; the text filters act on its DefaultView, so the grid shows only
        /// rows passing the current RowFilter.
        /// </summary>
        private DataTable dtDataSource = new DataTable();

        public frmFaseRic(Form frmChiamante, bool frmRichiamato)
        {
            this.frmChiamante = frmChiamante;
            this.frmRichiamato = frmRichiamato;

            InitializeComponent();
        }

        private void frmFaseRic_Load(object sender, EventArgs e)
        {
            // KeyUp checks Enabled before calling these handlers, so F10 and F11 are blocked in
            // lookup mode as well.
            btnElimina.Enabled = !frmRichiamato;
            btnEsportaCSV.Enabled = !frmRichiamato;

            if (frmRichiamato)
            {
                // The Seleziona menu is attached only in lookup mode; in standalone mode the grid
                // has no context menu.
                dtgvFase.ContextMenuStrip = cmsSeleziona;
            }

            ricaricaFasi();
        }

        private void ricaricaFasi()
        {
            try
            {
                // Each reload brings a new table whose view has no RowFilter; clearing the boxes
                // afterwards fires TextChanged for any box that held text, so the filter is
                // rebuilt on the new table.
                dtDataSource = serviceOblevel.CaricaGrigliaFase(chkSoloDaEsportare.Checked);
                dtgvFase.DataSource = dtDataSource;
                dtgvFase.formattazioneGriglia();
                txbFiltriNum_ODP.Text = "";
                txbFiltriCodArt.Text = "";
                txbFiltriDes.Text = "";
                txbFiltriNum_ODP.Focus();
            }
            catch (Exception ex)
            {
                // Errors here are only logged; no message is shown and the grid keeps what it had.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            ricaricaFasi();
        }

        private void chkSoloDaEsportare_CheckedChanged(object sender, EventArgs e)
        {
            ricaricaFasi();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            chiudiForm();
        }

        private void chiudiForm()
        {
            // Standalone, the main page is opened again in the shared container panel; as a
            // lookup, the caller is re-enabled. Either way the form is then disposed.
            if (!frmRichiamato)
            {
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            }
            else
            {
                frmChiamante.Enabled = true;
            }
            Dispose();
        }

        //Filtri sulle colonne indicate dal nome delle caselle (txbFiltri<Colonna>)
        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            // Filter clauses come from utility.generaFiltro for each TextBox in the panel; the
            // checkbox is skipped.
            string filtro = "";
            // Passed by ref through every call, so its state carries from one box to the next.
            bool filtroTrovato = false;
            foreach (Control controllo in pnlFiltri.Controls)
            {
                if (controllo is TextBox)
                {
                    filtro += utility.generaFiltro(controllo, ref filtroTrovato, Name);
                }
            }
            // Replacing RowFilter refilters the bound view at once; an empty string shows every
            // row.
            dtDataSource.DefaultView.RowFilter = filtro;
        }

        private void txbFiltri_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.YellowGreen;
        }

        private void txbFiltri_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection righe = dtgvFase.SelectedRows;
            // Both checks are needed: a grid can have a current row with nothing selected.
            if (dtgvFase.CurrentRow == null || righe.Count == 0)
            {
                RJMessageBox.Show("Nessuna Riga Selezionata!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (RJMessageBox.Show("Sei Sicuro Di Voler Eliminare Le Fasi Selezionate?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
            {
                // Deletes each selected row by its Contatore; on the first failure it stops, rows
                // already deleted stay deleted, and the grid is reloaded anyway.
                for (int i = 0; i < righe.Count; i++)
                {
                    if (!serviceOblevel.EliminaFase(righe[i].Cells["Contatore"].Value.ToString()))
                    {
                        RJMessageBox.Show("Errore nell'eliminazione della fase!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }
                }
                ricaricaFasi();
            }
        }

        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            // Exports from the grid, so the CSV follows the rows the grid shows.
            utilityFile.FileDatatableToCSV(dtgvFase, "Fase.csv", false);
            RJMessageBox.Show("Il File Fase.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnEsportaXmlXsd_Click(object sender, EventArgs e)
        {
            // DefaultView.ToTable keeps only rows that pass the current text filters.
            utilityFile.EsportaXmlXsd("Fase", dtDataSource.DefaultView.ToTable(), false);
        }

        //In ricerca da un'altra form passa l'ordine di produzione scelto al controllo attivo del chiamante
        private void selezionaDati()
        {
            // Does nothing in standalone mode, so double click and Enter on the grid have no
            // effect there.
            if (frmRichiamato && dtgvFase.CurrentRow != null)
            {
                frmChiamante.Enabled = true;
                frmChiamante.ActiveControl.Text = dtgvFase.CurrentRow.Cells["Num_ODP"].Value.ToString();
                Dispose();
            }
        }

        private void dtgvFase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            selezionaDati();
        }

        private void selezionaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selezionaDati();
        }

        private void frmFaseRic_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a text box or the grid has
            // focus.
            if (e.KeyCode.Equals(Keys.F6))
                ricaricaFasi();

            if (e.KeyCode.Equals(Keys.F10) && btnElimina.Enabled)
                btnElimina_Click(sender, e);

            if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
                btnEsportaCSV_Click(sender, e);

            if (e.KeyCode.Equals(Keys.Escape))
                chiudiForm();

            // Enter selects only while the grid has focus, so Enter in a filter box does not
            // select.
            if (e.KeyCode.Equals(Keys.Enter) && dtgvFase.Focused)
                selezionaDati();
        }
    }
}
