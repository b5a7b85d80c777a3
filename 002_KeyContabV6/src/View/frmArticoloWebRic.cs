/*
 * Lists web articles in a read-only grid bound to the form's own DataTable and narrows the rows as
 * the user types in the filter boxes. A pick from the grid, by double-click or Enter, goes one of
 * two ways: when the form was opened as a lookup, the first cell of the current row is written
 * into the calling form's active control; otherwise the article form opens in the shared container
 * panel. Either way this form then disposes itself. Toolbar buttons and function keys close,
 * reload, export to CSV and produce XML from the grid's data.
 */
using CustomMessageBox;
using KeyComponent.Component;
using KeyContab_V6.Model;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;
using VelvaNor.Service;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmArticoloWebRic : Form
    {
        /// <summary>
        /// Form whose ActiveControl receives the picked value when frmRichiamato is true.
        /// </summary>
        private readonly Form frmChiamante;
        /// <summary>
        /// True when opened as a lookup; it disables the new, delete and export buttons and chooses
        /// the branch taken in InviaDati.
        /// </summary>
        private readonly bool frmRichiamato;

        private Utility utility = new Utility();
        private UtilityFile utilityFile = new UtilityFile();
        private ServiceWeb serviceWeb = new ServiceWeb();
        private DataTable dtDatasource = new DataTable();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public frmArticoloWebRic(Form FrmChiamante, bool frmRichiamato = false)
        {
            InitializeComponent();
            frmChiamante = FrmChiamante;
            this.frmRichiamato = frmRichiamato;
        }

        private void frmArticoloWebRic_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }
            // Enter selects the current row, the same as a double-click on the grid.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                InviaDati();
            }
            // Checking Enabled keeps the F11 shortcut in line with the button, so a lookup without
            // export rights cannot export from the keyboard.
            if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
            {
                EsportaCSV();
            }
        }

        #region Pulsanti

        #region Pulsanti SuperiorI

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        /// <summary>
        /// Puts the main page back into the global container panel before disposing this form.
        /// </summary>
        private void Chiudi()
        {
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), VelvaNor.GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            Ricarica();
        }

        private void Ricarica()
        {
            try
            {
                // The filter boxes act on dtDatasource.DefaultView, so the grid has to be bound to
                // this same table for the filters to show.
                dtgvArticoliWeb.DataSource = dtDatasource;
                dtgvArticoliWeb.formattazioneGriglia();

                // The first column is hidden, but InviaDati still reads its value in lookup mode.
                dtgvArticoliWeb.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        #endregion Pulsanti SuperiorI

        #endregion Pulsanti

        private void frmArticoloWebRic_Load(object sender, EventArgs e)
        {
            Ricarica();

            DisabilitaBottoni(frmRichiamato);

            // Runs after DisabilitaBottoni, so anything it sets on these three buttons is applied
            // last.
            new CaricaPermessi().controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, Name);

            txbFiltriCodiceArticolo.Focus();
        }

        private void DisabilitaBottoni(bool valore)
        {
            btnElimina.Enabled = !valore;

            btnNuovo.Enabled = !valore;

            btnEsportaCSV.Enabled = !valore;
        }

        #region Griglia

        private void dtgvArticoliWeb_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            InviaDati();
        }

        private void InviaDati()
        {
            if (dtgvArticoliWeb.CurrentRow != null)
            {
                if (frmRichiamato)
                {
                    // Index 0 is the hidden first column; the lookup path reads it, while the
                    // other branch reads the column by the name CodiceArticolo.
                    frmChiamante.ActiveControl.Text = dtgvArticoliWeb.CurrentRow.Cells[0].Value.ToString();
                    Dispose();
                }
                else
                {
                    utility.aperturaFormInPanel(new frmArticolo(dtgvArticoliWeb.CurrentRow.Cells["CodiceArticolo"].Value.ToString(), false, false, false), VelvaNor.GlobalObject.pnlContenitoreForm);
                    Dispose();
                }
            }
        }

        #endregion Griglia

        #region TextBox

        private void txbFiltri_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txbFiltri_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;
        }

        /// <summary>
        /// Shared by all three filter boxes, so a change in any one rebuilds the filter from every
        /// box.
        /// </summary>
        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            dtDatasource.DefaultView.RowFilter = generaFiltro();
        }

        private string generaFiltro()
        {
            string FiltroFinale = "";
            bool filtroPresente = false;
            // Every TextBox and CheckBox in pnlFiltri adds its piece, and one filtroPresente flag
            // is passed by ref so that all the calls in the loop share it.
            foreach (Control myControl in pnlFiltri.Controls)
            {
                if ((myControl is TextBox) || (myControl is CheckBox))
                {
                    FiltroFinale += utility.generaFiltro(myControl, ref filtroPresente, Name, true);
                }
            }

            return FiltroFinale;
        }

        #endregion TextBox


        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }

        private void EsportaCSV()
        {
            utilityFile.FileDatatableToCSV(dtgvArticoliWeb, "ArticoloWeb.csv", false);
            RJMessageBox.Show("Il File ArticoloWeb.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImportaXML_Click(object sender, EventArgs e)
        {
            // Copy hands the callee its own table, separate from the one bound to the grid.
            utilityFile.EsportaXmlXsd("ArticoloWeb", (dtgvArticoliWeb.DataSource as DataTable).Copy(), false);
        }
    }
}
