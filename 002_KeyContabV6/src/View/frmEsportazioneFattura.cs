/*
 * Runs ServiceEsportazioneMassivaFattura over a range of invoices, either booking them and
 * exporting XML with a progress bar, or exporting the XML of invoices already booked.
 * popolaViewModel reads the range from the two text boxes. Filtro tells the service whether those
 * boxes hold dates or invoice numbers, following the radio buttons. In date mode the pickers fill
 * the boxes through utility.assegnazioneDataCampo on load and on every change. In number mode the
 * pickers are hidden and the boxes are cleared for typing.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.ViewModel;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Contabilizza ed esporta in XML le fatture di un intervallo di date o di numeri (ServiceEsportazioneMassivaFattura)
    public partial class frmEsportazioneFattura : Form
    {
        private ServiceEsportazioneMassivaFattura serEsportazione = new ServiceEsportazioneMassivaFattura();
        private Utility utility = new Utility();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public frmEsportazioneFattura()
        {
            InitializeComponent();
        }

        private void frmEsportazioneFattura_Load(object sender, EventArgs e)
        {
            // Defaults the range to the current month, from its first day to today.
            dtpDataDal.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpDataAl.Value = DateTime.Now;
            // Setting Value above fires ValueChanged only when the value changes, so the boxes are
            // filled here explicitly as well.
            txbDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
            txbAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
        }

        /// <summary>
        /// Anything other than rdbData being checked counts as number mode.
        /// </summary>
        private string Filtro() => rdbData.Checked ? "Data" : "Numero";

        /// <summary>
        /// Both bounds are passed as upper-cased text; in number mode they are whatever the user
        /// typed, with no check here.
        /// </summary>
        private EsportazioneMassivaViewModel popolaViewModel() => new EsportazioneMassivaViewModel { DataDal = txbDal.Text.ToUpper(), DataAl = txbAl.Text.ToUpper() };

        private void btnContabilizzaEsporta_Click(object sender, EventArgs e)
        {
            try
            {
                // The bar is reset before the run because the service receives the bar and the
                // percentage label and reports progress on them itself.
                pgbElaborazione.Value = 0;
                serEsportazione.ContabilizzaEdEsportaFattura(popolaViewModel(), Filtro(), pgbElaborazione, lblPercentuale);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the form stays open for another attempt.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnEsportaXML_Click(object sender, EventArgs e)
        {
            try
            {
                serEsportazione.EsportaFattureXML(popolaViewModel(), Filtro());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        // per data i campi prendono la data dal calendario, per numero si scrivono i numeri di fattura
        private void rdbFiltro_CheckedChanged(object sender, EventArgs e)
        {
            // Only rdbData is wired to this handler, and that is enough: both buttons sit in the
            // form's Controls, so choosing either one flips rdbData.Checked and raises this event.
            dtpDataDal.Visible = dtpDataAl.Visible = rdbData.Checked;
            lblDal.Text = rdbData.Checked ? "Dal" : "Dalla Fattura";
            lblAl.Text = rdbData.Checked ? "Al" : "Alla Fattura";
            // Switching back to dates refills the boxes from the pickers, which kept their values
            // while hidden.
            txbDal.Text = rdbData.Checked ? utility.assegnazioneDataCampo(dtpDataDal) : "";
            txbAl.Text = rdbData.Checked ? utility.assegnazioneDataCampo(dtpDataAl) : "";
        }

        /// <summary>
        /// Keeps each box in step with its picker; typing in a box does not move the picker.
        /// </summary>
        private void dtpDataDal_ValueChanged(object sender, EventArgs e) => txbDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
        private void dtpDataAl_ValueChanged(object sender, EventArgs e) => txbAl.Text = utility.assegnazioneDataCampo(dtpDataAl);

        private void pctCloseApp_Click(object sender, EventArgs e) => Close();

        private void frmEsportazioneFattura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
        }
    }
}
