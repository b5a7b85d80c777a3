/*
 * Lets the user review and send a prefilled mail. The constructor copies subject, body, recipients
 * and attachment into the fields. It also stores whether this is an error-report mail, which picks
 * the sender address and is passed on to MailInvio. Invia checks the recipient and sends
 * asynchronously. On success it closes the form; on failure it re-enables the button and reports
 * the error.
 */
using CustomMessageBox;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    //Invio di una mail (oggetto, testo, destinatari separati da virgola, allegato facoltativo) con le impostazioni mail dell'utente
    public partial class frmInvioMail : Form
    {
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// Fixed at construction; true switches the sender to GlobalObject.IndirizzoMailException.
        /// </summary>
        readonly bool mailEccezione;

        public frmInvioMail(string oggetto, string testo, string destinatario, string allegato, bool mailEccezione)
        {
            InitializeComponent();
            txbOggetto.Text = oggetto;
            txbTesto.Text = testo;
            txbDestinatario.Text = destinatario;
            txbAllegato.Text = allegato;
            this.mailEccezione = mailEccezione;
        }

        private async void btnInvia_Click(object sender, EventArgs e)
        {
            await Invia();
        }

        private async Task Invia()
        {
            // A recipient that is empty or only spaces stops here with a warning, and nothing is
            // sent.
            if (txbDestinatario.Text.Trim() == "")
            {
                RJMessageBox.Show("Inserisci un Indirizzo Mail Per-Favore!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // An empty path gives a null list; otherwise the list holds one item, the trimmed
                // path.
                List<string> allegati = txbAllegato.Text.Trim() == "" ? null : new List<string> { txbAllegato.Text.Trim() };
                string mittente = mailEccezione ? GlobalObject.IndirizzoMailException : AccessoMailInvio.IndirizzoMail;
                // Disabled before awaiting so a second click can't start another send. It is
                // re-enabled only on failure, since success closes the form.
                btnInvia.Enabled = false;
                // Body newlines become <br>, so "Ciao\r\nGrazie" is sent as "Ciao<br>Grazie". A
                // null company name is sent as an empty string.
                await new MailInvio().inviaMail(GlobalObject.NomeAzienda ?? "", mittente, "", txbDestinatario.Text.Trim(),
                    txbOggetto.Text, txbTesto.Text.Replace(Environment.NewLine, "<br>"), allegati, mailEccezione);
                RJMessageBox.Show("Mail Inviata Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                btnInvia.Enabled = true;
                RJMessageBox.Show("Errore durante l'invio della mail: " + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The error is shown to the user and also written to the log.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        private void btnAllegato_Click(object sender, EventArgs e)
        {
            // Only OK replaces the path; cancelling keeps the current text. The using block
            // disposes the dialog.
            using (var dialogo = new OpenFileDialog())
                if (dialogo.ShowDialog() == DialogResult.OK)
                    txbAllegato.Text = dialogo.FileName;
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
