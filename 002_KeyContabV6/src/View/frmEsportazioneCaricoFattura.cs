/*
 * Dialog that turns one supplier invoice load, identified by its progressive number, into either a
 * DDT for a customer or a self-invoice of the type chosen in the combo, using
 * ServiceEsportazioneFattFornitore. The radio button picks the branch Esporta follows, and
 * rdbDDT_CheckedChanged switches which inputs are enabled to match. Esporta returns the created
 * document number, or "" when nothing was created. The export button closes the form only when
 * that string is non-empty.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Esporta il carico fattura fornitore registrato in un DDT a un cliente (al suo listino) o in un'autofattura (TD17/TD18/TD19)
    /// </summary>
    public partial class frmEsportazioneCaricoFattura : Form
    {
        /// <summary>
        /// Fixed for the life of the dialog; every export call passes it unchanged as the load to
        /// export.
        /// </summary>
        private readonly string numeroProgressivo;
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public frmEsportazioneCaricoFattura(string numeroProgressivo)
        {
            InitializeComponent();
            this.numeroProgressivo = numeroProgressivo;
            lblCarico.Text = "Carico Fattura N. " + numeroProgressivo;
            // Starts on the first document type so that Substring(0, 4) in Esporta has text to cut
            // even if the user never touches the combo.
            cmbTipoDocumento.SelectedIndex = 0;
        }

        /// <summary>
        /// Esegue l'esportazione scelta e restituisce il numero del documento creato ("" se non creato)
        /// </summary>
        public string Esporta()
        {
            string documento = "";
            try
            {
                var serviceEsportazione = new ServiceEsportazioneFattFornitore();
                if (rdbDDT.Checked)
                {
                    // A blank or whitespace-only code stops here with a warning and returns ""
                    // before any service call, so the dialog stays open.
                    if (txbCodiceCliente.Text.Trim() == "")
                    {
                        RJMessageBox.Show("Inserire il cliente", "Esportazione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return "";
                    }
                    documento = serviceEsportazione.EsportaInDDT(numeroProgressivo, txbCodiceCliente.Text.Trim());
                }
                else
                {
                    // The service receives only the first four characters of the chosen entry as
                    // the type code, and the date with its time part removed.
                    documento = serviceEsportazione.EsportaInFattura(numeroProgressivo, cmbTipoDocumento.Text.Substring(0, 4), dtpDataFattura.Value.Date);
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged; documento stays "", so the error box below is shown
                // and the caller gets the same result as a refused export.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            // A null returned by the service also counts as failure here, and the return below
            // turns it into "".
            if (string.IsNullOrEmpty(documento))
            {
                RJMessageBox.Show("Errore nell'esportazione del carico", "Esportazione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The wording follows the same radio button that chose the branch above.
                RJMessageBox.Show((rdbDDT.Checked ? "Creato il DDT N. " : "Creata l'autofattura N. ") + documento, "Esportazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return documento ?? "";
        }

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            // Only a successful export closes the dialog; after a failure the user can correct the
            // inputs and retry.
            if (Esporta() != "")
            {
                Close();
            }
        }

        private void rdbDDT_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one input group is active: the customer code for a DDT, or the document type
            // and date for a self-invoice.
            txbCodiceCliente.Enabled = rdbDDT.Checked;
            cmbTipoDocumento.Enabled = dtpDataFattura.Enabled = !rdbDDT.Checked;
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                // Opens the customer search modally, passing this form; ShowDialog blocks until
                // the search closes.
                new frmClienteRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
            }
        }

        private void frmEsportazioneCaricoFattura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// The cast assumes this handler and the Leave one are attached only to TextBox controls.
        /// </summary>
        private void txbCodiceCliente_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;
        }

        private void txbCodiceCliente_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;
        }
    }
}
