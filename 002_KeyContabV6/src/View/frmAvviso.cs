/*
 * Lets the current user write a notice for another user, PC or level, optionally with an expiry
 * date, and saves it through ServiceAvviso. On load, the user list is filled from the users
 * service and the current user's row is removed. The expiry controls stay hidden until the
 * checkbox is ticked. A date picked in the picker is written as text into a disabled box, and the
 * send handler parses that text back.
 */
using System.Data;
using KeyComponent.Component;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    public partial class frmAvviso : Form
    {
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();
        ServiceUtenti serviceUtenti = new ServiceUtenti();
        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();

        public frmAvviso()
        {
            InitializeComponent();
        }

        private void frmAvvisoInvio_Load(object sender, EventArgs e)
        {
            CaricaUtenti();
            // Sets the expiry controls' visibility from the checkbox, the same rule
            // cbScadenza_CheckedChanged applies later.
            dtpDataScadenza.Visible = cbScadenza.Checked;
            panel3.Visible = cbScadenza.Checked;
            txbDataScadenza.Visible = cbScadenza.Checked;
        }

        private void CaricaUtenti()
        {
            DataTable dt = serviceUtenti.caricaUtenti(false);
            try
            {
                // Quotes are doubled so a name containing an apostrophe does not break the filter.
                // If no row matches, IndexOf gets null and returns -1, so RemoveAt throws. The
                // empty catch swallows that and leaves the table unchanged.
                dt.Rows.RemoveAt(dt.Rows.IndexOf(dt.Select($"NomeUtente = '{VelvaNor.GlobalObject.nomeUtente?.Replace("'", "''")}'").FirstOrDefault()));

            }
            catch (Exception exception)
            {
             
            }
            cmbUtenti.DataSource = dt;
            cmbUtenti.ValueMember = "NomeUtente";
            cmbUtenti.DisplayMember = "NomeUtente";
        }

        private void btnInviaAvviso_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(txbMessaggio.Text))
            {
                CustomMessageBox.RJMessageBox.Show("Il Messaggio è obbligatorio", "ATTENZIONE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ServiceAvviso serviceAvviso = new ServiceAvviso(); 
            serviceAvviso.CreatoDa = VelvaNor.GlobalObject.nomeUtente;
            // Sends whatever text the combo shows, so a name typed by hand is also accepted.
            serviceAvviso.UtenteDestinazione = cmbUtenti.Text;
            serviceAvviso.PcDestinazione= txbPcDestinatario.Text;
            try
            {
                // An empty or non-numeric level leaves LivelloDestinazione unset here, because the
                // conversion error is ignored.
                serviceAvviso.LivelloDestinazione= Convert.ToInt32(txbLivelloDestinazione.Text);
            }
            catch(Exception ex) { }
            serviceAvviso.NomeForm = "frmMain";
            serviceAvviso.DataCreazione = DateTime.Now;  
            serviceAvviso.Messaggio = txbMessaggio.Text;
            if (cbScadenza.Checked)
            {
                // The text box is disabled, so only the picker can fill it. If the box is ticked
                // but no date was picked, the text is empty and sending stops here.
                if (!DateTime.TryParse(txbDataScadenza.Text, out DateTime dataScadenza))
                {
                    CustomMessageBox.RJMessageBox.Show("La data di scadenza è obbligatoria", "ATTENZIONE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                serviceAvviso.DataScadenza = dataScadenza;
            }
            try
            {
                serviceAvviso.InserisciModificaAvviso();
                CustomMessageBox.RJMessageBox.Show("Avviso inviato con successo", "INVIATO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Closes the form only after a successful save.
                this.Dispose();
            }
            catch(Exception ex) 
            { 
                // On failure the error is logged and the form stays open, so the user can try
                // again.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

        }

        private void dtpDataScadenza_ValueChanged(object sender, EventArgs e)
        {
            txbDataScadenza.Text = utility.assegnazioneDataCampo(dtpDataScadenza);
        }

        private void cbScadenza_CheckedChanged(object sender, EventArgs e)
        {
            dtpDataScadenza.Visible = cbScadenza.Checked;
            panel3.Visible = cbScadenza.Checked;
            txbDataScadenza.Visible = cbScadenza.Checked;
        }

    }

}
