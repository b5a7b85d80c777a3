/*
 * Collects an invoice type, an invoice date, a contract date range and an optional client code,
 * and passes them to ServiceElaboraFattura as an ElaboraFatturaViewModel when Elabora is pressed.
 * Loading fills the range with the current month up to today and calls ControlloContrattiSospesi
 * once, before any run. Each date picker writes into a disabled text box through
 * Utility.assegnazioneDataCampo.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.ViewModel;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Fatture dei contratti dei clienti da fatturare in un intervallo di date (ServiceElaboraFattura): segnala i contratti sospesi, chiede conferma servizio per servizio
    public partial class frmElaboraFattureContratti : Form
    {
        /// <summary>
        /// One service instance serves both the load-time check and every Elabora run.
        /// </summary>
        private ServiceElaboraFattura serElabora = new ServiceElaboraFattura();
        private Utility utility = new Utility();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public frmElaboraFattureContratti()
        {
            InitializeComponent();
        }

        private void frmElaboraFattureContratti_Load(object sender, EventArgs e)
        {
            // The range starts on the first day of the current month and ends now; if today is the
            // 14th, it covers the 1st through the 14th.
            dtpDataDal.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpDataAl.Value = DateTime.Now;
            dtpDataFatturazione.Value = DateTime.Now;
            // ValueChanged is raised only when a value really changes, so these lines make sure
            // the disabled boxes hold the formatted dates even if no event fired.
            txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
            txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
            txbDataFatturazione.Text = utility.assegnazioneDataCampo(dtpDataFatturazione);
            try
            {
                // A failure here is logged and the form still opens, so Elabora remains usable
                // after a failed check.
                serElabora.ControlloContrattiSospesi();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private ElaboraFatturaViewModel popolaViewModel()
        {
            // The invoice date travels as formatted text, while Dal and Al take .Date from the
            // pickers, so Al set to now becomes today at midnight. The client code goes in as
            // typed, empty included.
            return new ElaboraFatturaViewModel
            {
                TipoDocumento = txbTipoDocumento.Text.ToUpper(),
                DataFatturazione = txbDataFatturazione.Text,
                DataDal = dtpDataDal.Value.Date,
                DataAl = dtpDataAl.Value.Date,
                CodiceCliente = txbCodiceCliente.Text
            };
        }

        private void Elabora()
        {
            try
            {
                // The bar is not reset first and moves to 100 only on true; on false it keeps its
                // previous value.
                if (serElabora.ElaboraFattureContratti(popolaViewModel()))
                {
                    pgbElaborazione.Value = 100;
                    lblPercentuale.Text = "100%";
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnElabora_Click(object sender, EventArgs e) => Elabora();

        private void Chiudi() => Close();

        private void pctCloseApp_Click(object sender, EventArgs e) => Chiudi();

        private void frmElaboraFattureContratti_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches this handler even while a text
            // box has focus.
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }

        private void txbTipoDocumento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
                new frmDocumento(this) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }

        private void txbTipoDocumento_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, building a new ServiceFatturaElettronica each time; the designer
            // assigns the default code before subscribing, so the label stays blank until the text
            // changes.
            lblDescrizioneDocumento.Text = new ServiceFatturaElettronica().recuperoDescrizioneDocumento(txbTipoDocumento.Text.ToUpper());
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
                new frmClienteRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }

        private void txbCodiceCliente_TextChanged(object sender, EventArgs e)
        {
            // The typed code is passed as the @codice parameter, not spliced into the condition;
            // the lookup runs on each keystroke.
            lblDescrizioneCliente.Text = utility.RecuperaCampo("Cliente", "NomeSocietà", "CodiceCliente = @codice", new Hashtable { { "@codice", txbCodiceCliente.Text } });
        }

        private void dtpDataDal_ValueChanged(object sender, EventArgs e) => txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
        private void dtpDataAl_ValueChanged(object sender, EventArgs e) => txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
        private void dtpDataFatturazione_ValueChanged(object sender, EventArgs e) => txbDataFatturazione.Text = utility.assegnazioneDataCampo(dtpDataFatturazione);

        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;
        }
    }
}
