/*
 * Impostazioni della casella da cui il programma invia le mail (AccessoMailInvio, usata da MailInvio):
 * indirizzo, password, server SMTP e porta, salvati in ServerPath\Risorse\OpzioniMailInvio.xml con la
 * forma di AccessoMailViewModel. Caricando o salvando il file, i valori passano in AccessoMailInvio.
 */
using CustomMessageBox;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6_Oblevel.View
{
    public partial class frmOpzioniMailInvio : Form
    {
        UtilityFile utilityFile = new UtilityFile();
        Utility utility = new Utility();

        public frmOpzioniMailInvio()
        {
            InitializeComponent();
        }

        private void frmOpzioniMailInvio_Load(object sender, EventArgs e)
        {
            AccessoMailViewModel opzioni = utilityFile.DeserializeXMLFileToObject<AccessoMailViewModel>(GlobalObject.ServerPath + "\\Risorse", "OpzioniMailInvio");
            if (opzioni != null)
            {
                txbIndirizzoMail.Text = opzioni.IndirizzoMail;
                txbPassword.Text = opzioni.Password;
                txbSmtp.Text = opzioni.Smtp;
                nudSmtpPort.Value = opzioni.SmtpPort;
                AccessoMailInvio.Imposta(opzioni);
            }
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            AccessoMailViewModel opzioni = new AccessoMailViewModel(txbIndirizzoMail.Text, txbPassword.Text, txbSmtp.Text, Convert.ToInt32(nudSmtpPort.Value));
            if (utility.validazioneDati(opzioni))
            {
                utilityFile.FileXMLfromDTO<AccessoMailViewModel>(opzioni, GlobalObject.ServerPath + "\\Risorse", "OpzioniMailInvio");
                AccessoMailInvio.Imposta(opzioni);
                RJMessageBox.Show("Configurazione salvata con successo", "SUCCESSO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }
    }
}
