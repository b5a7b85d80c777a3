/*
 * Asks for a user level between 0 and 10. Conferma stores the level as a string and closes with
 * OK; Annulla closes with Cancel and leaves livelloUtente null.
 */
using System;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    // Chiede il nuovo livello (0-10) di un utente; frmAmministrazioneUtenti legge livelloUtente dopo DialogResult.OK
    public partial class frmLivelloUtente : Form
    {
        public string livelloUtente;

        public frmLivelloUtente(string messaggio)
        {
            InitializeComponent();
            lblMessaggio.Text = messaggio;
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // The spin box has no decimals, so the conversion keeps the shown whole number.
            livelloUtente = Convert.ToInt32(nudLivello.Value).ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
