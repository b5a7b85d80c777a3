/*
 * Shows one day's production orders and per-machine detail in three read-only grids. Loading the
 * form, changing the date, F6 and the reload button all go through Carica. Carica binds the first
 * three tables of the returned DataSet, in that order, to the orders grid and the two machine
 * grids. Only the orders grid is exported as CSV. Closing, by button or Esc, puts the main page
 * back in the shared container panel and disposes this form.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Produzione giornaliera: gli ordini di produzione del giorno e il dettaglio per macchina (0001 e 0002),
    // dal DataSet di ServiceOrdineProduzione.RecuperaDatiProduzioneGiornaliera (query salvate).
    public partial class frmProduzioneGiornaliera : Form
    {
        private readonly ServiceOrdineProduzione serviceOrdineProduzione = new ServiceOrdineProduzione();
        private readonly Utility utility = new Utility();
        private readonly UtilityFile utilityFile = new UtilityFile();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public frmProduzioneGiornaliera()
        {
            InitializeComponent();
        }

        private void frmProduzioneGiornaliera_Load(object sender, EventArgs e)
        {
            GlobalObject.NomeForm = "Produzione Giornaliera";
            Carica();
        }

        /// <summary>
        /// When the DataSet has fewer tables, each missing table's grid gets a null DataSource. For
        /// example, a DataSet with only the orders table empties both machine grids.
        /// </summary>
        private void Carica()
        {
            try
            {
                // The picker value is passed as a short date string in the current culture's
                // format, without the time part.
                DataSet dsProduzione = serviceOrdineProduzione.RecuperaDatiProduzioneGiornaliera(dtpData.Value.ToShortDateString());
                dtgvOrdini.DataSource = dsProduzione.Tables.Count > 0 ? dsProduzione.Tables[0] : null;
                dtgvMacchina1.DataSource = dsProduzione.Tables.Count > 1 ? dsProduzione.Tables[1] : null;
                dtgvMacchina2.DataSource = dsProduzione.Tables.Count > 2 ? dsProduzione.Tables[2] : null;
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the service call comes before any assignment. If
                // the call fails, the grids keep what they were bound to before.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtpData_ValueChanged(object sender, EventArgs e)
        {
            Carica();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            Carica();
        }

        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            // Only the orders grid is written; the two machine grids are not part of the file.
            utilityFile.FileDatatableToCSV(dtgvOrdini, "ProduzioneGiornaliera.csv", false);
            CustomMessageBox.RJMessageBox.Show("Il File ProduzioneGiornaliera.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            // The main page is placed in the shared panel before this form is disposed.
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void frmProduzioneGiornaliera_KeyUp(object sender, KeyEventArgs e)
        {
            // The keys arrive here even while a grid has focus, because KeyPreview is set in the
            // designer.
            if (e.KeyCode.Equals(Keys.F6))
                Carica();

            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
