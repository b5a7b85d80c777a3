/*
 * Builds deferred invoices from transport documents: the user picks an invoice type, an invoice
 * date, a DDT date range and an optional client code, and Elabora sends them to
 * ServiceElaboraFattura as an ElaboraFatturaViewModel. Unlike the contract form, nothing is
 * checked at load; instead each run first validates the invoice date through the service, then
 * hands the progress bar and its percentage label to ElaboraFattureDifferite so the service can
 * move them while it works.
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
    // Fatture differite dai documenti di trasporto non fatturati di un intervallo di date (ServiceElaboraFattura)
    public partial class frmElaboraFattureDifferite : Form
    {
        /// <summary>
        /// Shared by the date check and the processing call inside Elabora.
        /// </summary>
        private ServiceElaboraFattura serElabora = new ServiceElaboraFattura();
        private Utility utility = new Utility();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public frmElaboraFattureDifferite()
        {
            InitializeComponent();
        }

        private void frmElaboraFattureDifferite_Load(object sender, EventArgs e)
        {
            // Defaults the range to the first of the current month through now; the explicit text
            // assignments below cover the case where a Value assignment changes nothing and raises
            // no ValueChanged.
            dtpDataDal.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpDataAl.Value = DateTime.Now;
            dtpDataFatturazione.Value = DateTime.Now;
            txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
            txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
            txbDataFatturazione.Text = utility.assegnazioneDataCampo(dtpDataFatturazione);
        }

        /// <summary>
        /// Dal and Al lose their time of day through .Date, while the invoice date is sent as the
        /// text shown in the disabled box.
        /// </summary>
        private ElaboraFatturaViewModel popolaViewModel()
        {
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
                // The check is skipped when the text is empty; since the box is disabled and
                // filled from its picker on load, it normally holds a date. A false result stops
                // the run before any processing starts.
                if (txbDataFatturazione.Text != "" && !serElabora.ControlloValiditaDataFattura(txbDataFatturazione.Text))
                {
                    RJMessageBox.Show("La Data Di Fatturazione è Precedente All'Ultima Fattura Emessa", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Resetting to 0 clears the 100% left by an earlier run, because the same bar and
                // label are then passed to the service, along with the fixed "FPR" argument, for
                // updates during processing.
                pgbElaborazione.Value = 0;
                if (serElabora.ElaboraFattureDifferite(popolaViewModel(), "FPR", pgbElaborazione, lblPercentuale))
                {
                    // On true the bar is forced to 100 whatever the service left; on false it
                    // keeps the service's last value.
                    pgbElaborazione.Value = 100;
                    lblPercentuale.Text = "100%";
                }
            }
            catch (Exception ex)
            {
                // Logs the stack trace, message, form name and method signature; the exception
                // does not propagate.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnElabora_Click(object sender, EventArgs e) => Elabora();

        private void Chiudi() => Close();

        private void pctCloseApp_Click(object sender, EventArgs e) => Chiudi();

        private void frmElaboraFattureDifferite_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }

        private void txbTipoDocumento_KeyUp(object sender, KeyEventArgs e)
        {
            // Opens frmDocumento modally, passing this form to its constructor.
            if (e.KeyCode.Equals(Keys.F1))
                new frmDocumento(this) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }

        private void txbTipoDocumento_TextChanged(object sender, EventArgs e)
        {
            // The lookup uses the uppercased code, so "td24" and "TD24" give the same description.
            lblDescrizioneDocumento.Text = new ServiceFatturaElettronica().recuperoDescrizioneDocumento(txbTipoDocumento.Text.ToUpper());
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
                new frmClienteRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }

        private void txbCodiceCliente_TextChanged(object sender, EventArgs e)
        {
            // Queries NomeSocietà from Cliente with the code bound to @codice, once per keystroke.
            lblDescrizioneCliente.Text = utility.RecuperaCampo("Cliente", "NomeSocietà", "CodiceCliente = @codice", new Hashtable { { "@codice", txbCodiceCliente.Text } });
        }

        private void dtpDataDal_ValueChanged(object sender, EventArgs e) => txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
        private void dtpDataAl_ValueChanged(object sender, EventArgs e) => txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
        private void dtpDataFatturazione_ValueChanged(object sender, EventArgs e) => txbDataFatturazione.Text = utility.assegnazioneDataCampo(dtpDataFatturazione);

        /// <summary>
        /// Only ever sets the highlight; no handler here restores the colour, so a visited box
        /// stays blue.
        /// </summary>
        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;
        }
    }
}
