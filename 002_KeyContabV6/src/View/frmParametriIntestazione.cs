/*
 * Shows the company header parameters in a read-only grid and closes back to the home page. On
 * load, on F6 and on the reload button, caricaParametri fills dtgvParametri from the service and
 * shows the row count, logging any exception instead of throwing it. Escape and the close button
 * both go through Chiudi.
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
    // Dati di intestazione dell'azienda letti da ServiceParametriIntestazione (query 001ParametriIntestazione);
    // il servizio non ha scrittura, la griglia è in sola lettura
    public partial class frmParametriIntestazione : Form
    {
        public frmParametriIntestazione()
        {
            InitializeComponent();
        }

        #region Service

        ServiceParametriIntestazione serviceParametriIntestazione = new ServiceParametriIntestazione();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        Utility utility = new Utility();

        #endregion
        #region Metodi

        private void frmParametriIntestazione_Load(object sender, EventArgs e)
        {
            caricaParametri();
        }

        private void caricaParametri()
        {
            try
            {
                DataTable dt = serviceParametriIntestazione.CaricaGrigliaParametriIntestazione();
                dtgvParametri.DataSource = dt;
                // The count is read from the same DataTable just bound, so it always matches the
                // rows the grid shows.
                txbNumeroParametri.Text = dt.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                // The exception is only logged; the grid and the count keep whatever they showed
                // before the failed load.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void Chiudi()
        {
            // The home page is put back only when this form is hosted inside the shared container
            // panel; opened any other way, it is just disposed.
            if (GlobalObject.pnlContenitoreForm != null && Parent == GlobalObject.pnlContenitoreForm)
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            caricaParametri();
        }

        private void frmParametri_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            else if (e.KeyCode.Equals(Keys.F6))
                caricaParametri();
        }

        #endregion
    }
}
