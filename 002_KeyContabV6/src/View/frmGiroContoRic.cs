/*
 * Search grid for giro conto records, loaded from ServiceGiroConto into dtDataSource, with each
 * row colored by the hidden Contabilizzato flag. Typing in the filter panel rebuilds the RowFilter
 * on that table's default view and recolors the rows. Double-click or Enter on a row, or New,
 * opens frmGiroConto in the shared container panel and disposes this form. Esc or Close shows
 * frmPaginaPrincipale in the same way. Function keys mirror the toolbar buttons and honour each
 * button's Enabled state, which Load sets through the permission check.
 */
using CustomMessageBox;
using KeyComponent.Component;
using KeyContab_V6.Model.Service;
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static VelvaNor.Service.UtilityFile;

namespace KeyContab_V6.View
{

    public partial class frmGiroContoRic : Form
    {
        public frmGiroContoRic(Form frmChiamante)
        {
            InitializeComponent();
            this.frmChiamante = frmChiamante;
        }

		#region Oggetti locali
		readonly Form frmChiamante;

        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        VelvaNor.Service.UtilityFile utilityFile = new VelvaNor.Service.UtilityFile();
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();
        ServiceGiroConto serGiroConto = new ServiceGiroConto();
        /// <summary>
        /// Table bound to the grid, replaced on every Ricarica; a reloaded table starts with an
        /// empty RowFilter even if the filter boxes still hold text.
        /// </summary>
        DataTable dtDataSource = new DataTable();

        #endregion

        #region funzioni generali
        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            this.Chiudi();
        }
        /// <summary>
        /// The form is not closed; the home page takes its place in the global container panel and
        /// this instance is disposed.
        /// </summary>
        private void Chiudi()
        {
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), VelvaNor.GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }
        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while the grid has
        /// focus. Each key is tested separately, and F2, F10 and F11 check Enabled so that buttons
        /// disabled by permissions also block their shortcuts. Down moves focus from the filters
        /// into the grid.
        /// </summary>
        private void frmGiroContoRic_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Chiudi();
            }
            if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled == true)
            {
                this.EsportaCSV();
            }
            if (e.KeyCode.Equals(Keys.F6))
            {
                this.Ricarica();
            }
            if (e.KeyCode.Equals(Keys.F10) && btnElimina.Enabled == true)
            {
                this.Elimina();
            }
            if (e.KeyCode.Equals(Keys.F2) && btnNuovo.Enabled == true)
            {
                this.Nuovo();
            }
            if (e.KeyCode.Equals(Keys.Down))
            {
                dtgvGiroConto.Select();
            }
        }
        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }
        private void EsportaCSV()
        {
            utilityFile.FileDatatableToCSV(dtgvGiroConto, "GiroConto.csv", false);
            RJMessageBox.Show("Il File GiroConto.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        private void btnRicarica_Click(object sender, EventArgs e)
        {
            Ricarica();
        }
        /// <summary>
        /// Per-row styles are set on grid rows, not on data, so this must run again after anything
        /// that rebuilds the rows: reload, filter or sort. A null flag converts to false and gives
        /// IndianRed.
        /// </summary>
        private void colorazioneGriglia()
        {
            for (int i = 0; i < dtgvGiroConto.RowCount; i++)
            {
                if (Convert.ToBoolean(dtgvGiroConto.Rows[i].Cells["Contabilizzato"].Value) == true)
                {

                    dtgvGiroConto.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                else
                {
                    dtgvGiroConto.Rows[i].DefaultCellStyle.BackColor = Color.IndianRed;
                }
            }
        }
        /// <summary>
        /// The table must have Contabilizzato, Importo and Data columns; if one is missing, the
        /// exception is logged instead of shown. With the format ##,##0.00, 1234.5 shows as
        /// 1,234.50, using the current culture's separators.
        /// </summary>
        private void Ricarica()
        {
            try
            {
                dtDataSource = serGiroConto.CaricaGrigliaGiroConto();
                dtgvGiroConto.DataSource = dtDataSource;

                dtgvGiroConto.Columns["Contabilizzato"].Visible = false;
                dtgvGiroConto.Columns["Importo"].DefaultCellStyle.Format = "##,##0.00";
                dtgvGiroConto.Columns["Importo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtgvGiroConto.Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colorazioneGriglia();
                txbFiltriCodiceGiroConto.Focus();

            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        /// <summary>
        /// The timer is enabled in InitializeComponent with a 750 ms interval, so this runs once,
        /// about 750 ms after construction. It repeats the coloring and then turns itself off,
        /// making it a one-shot second pass.
        /// </summary>
        private void TimerColorazione_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < dtgvGiroConto.RowCount; i++)
            {
                if (Convert.ToBoolean(dtgvGiroConto.Rows[i].Cells["Contabilizzato"].Value) == true)
                {

                    dtgvGiroConto.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                else
                {
                    dtgvGiroConto.Rows[i].DefaultCellStyle.BackColor = Color.IndianRed;
                }
            }

            TimerColorazione.Enabled = false;
        }
        private void btnElimina_Click(object sender, EventArgs e)
        {
            this.Elimina();

        }
        /// <summary>
        /// The first grid cell is taken as the record code. The prompt warns that linked postings
        /// go as well. After a delete, the grid is reloaded and the current cell is deselected, so
        /// no row looks chosen.
        /// </summary>
        private void Elimina()
        {
            if (dtgvGiroConto.CurrentRow != null)
            {
                DialogResult control = RJMessageBox.Show("Sei Sicuro Di Voler Eliminare il GircoConto? Attenzione Eliminandolo eliminerai " +

                                "Automaticamente anche le contabilizzazioni Collegate..", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // If the user answers No, nothing happens. Errors from the service are logged.
                try
                {
                    if (control.Equals(DialogResult.Yes))
                    {
                        serGiroConto.EliminaGiroConto(dtgvGiroConto.CurrentRow.Cells[0].Value.ToString());

                        RJMessageBox.Show("Eliminazione Avvenuta Con Successo", "Eliminazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Ricarica();
                        if (dtgvGiroConto.CurrentCell != null)
                        {
                            dtgvGiroConto.CurrentCell.Selected = false;
                        }
                    }
                }
                catch (Exception er)
                {
                    serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }
        private void btnNuovo_Click(object sender, EventArgs e)
        {
            this.Nuovo();
        }
        /// <summary>
        /// The service is called before the editor opens, and its returned code is passed with
        /// true; InviaDati passes false for an existing row.
        /// </summary>
        private void Nuovo()
        {
            try
            {
                string Codice = serGiroConto.InserisciNuovoGiroConto();
                utility.aperturaFormInPanel(new frmGiroConto(Codice, true), VelvaNor.GlobalObject.pnlContenitoreForm);
                this.Dispose();
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            dtDataSource.DefaultView.RowFilter = generaFiltro();
            colorazioneGriglia();
        }
        /// <summary>
        /// Walks the filter panel in Controls order and skips the labels. The code box is matched
        /// exactly (isLike false), while the two family combos use like-matching. filtroPresente is
        /// passed by ref through every call, so each call sees what earlier controls set.
        /// </summary>
        string generaFiltro()
        {
            string stringaFiltro = "";
            bool filtroPresente = false;
            foreach (Control myControl in pnlFiltri.Controls)
            {
				bool isLike = true;
				if (myControl is TextBox || myControl is CheckBox || myControl is ComboBox)
				{
					if (myControl == txbFiltriCodiceGiroConto)
					{
						isLike = false;
					}
					stringaFiltro += utility.generaFiltro(myControl, ref filtroPresente, this.Name, isLike);
				}

			}
            return stringaFiltro;
        }
        /// <summary>
        /// Data is loaded before the permission check sets the Enabled state of New, Delete and
        /// Export.
        /// </summary>
        private void frmGiroContoRic_Load(object sender, EventArgs e)
        {
            this.Ricarica();
            VelvaNor.Service.CaricaPermessi caricaPermesso = new VelvaNor.Service.CaricaPermessi();
            caricaPermesso.controlloPermessiFormRicerca(btnNuovo,
                                                        btnElimina,
                                                        btnEsportaCSV, this.Name);
        }
        private void dtgvGiroConto_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.InviaDati();
        }
        /// <summary>
        /// Opens the selected row, by its first cell, in the editor, then disposes this form.
        /// Nothing happens when no row is current.
        /// </summary>
        private void InviaDati()
        {
            if (dtgvGiroConto.CurrentRow != null)
            {
                utility.aperturaFormInPanel(new frmGiroConto(dtgvGiroConto.CurrentRow.Cells[0].Value.ToString(), false), VelvaNor.GlobalObject.pnlContenitoreForm);
                this.Dispose();
            }
        }
        private void dtgvGiroConto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                InviaDati();
            }
        }

        private void dtgvGiroConto_Sorted(object sender, EventArgs e)
        {
            colorazioneGriglia();
        }

        /// <summary>
        /// Copy takes every row of the bound table, so rows hidden by the current RowFilter are
        /// included, and the export is detached from later grid changes.
        /// </summary>
        private void btnImportaXML_Click(object sender, EventArgs e)
        {
			utilityFile.EsportaXmlXsd("GiroConto", (dtgvGiroConto.DataSource as System.Data.DataTable).Copy(), false);
		}
    }
}
#endregion
