/*
 * Offers two ways into an appointment's participants, identified by the counter passed in: the
 * "add" button opens frmPlanningPartecipanti and the "view" button opens
 * frmPlanningPartecipantiVisualizzazione, each as a modal dialog. When the dialog returns, this
 * chooser closes itself. The X label and the Escape key close it directly.
 */
using System;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    // Dalla vista giornaliera: aggiungere un partecipante (con invito via mail) o vedere/modificare quelli dell'appuntamento
    public partial class frmPlanningSceltaVisualizzazionePartecipanti : Form
    {
        private readonly string contatore;

        public frmPlanningSceltaVisualizzazionePartecipanti(string contatore)
        {
            InitializeComponent();
            this.contatore = contatore;
        }

        private void btnAggiungiPartecipante_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the participant form closes, so Chiudi runs only afterwards;
            // the using block disposes the dialog form.
            using (frmPlanningPartecipanti frm = new frmPlanningPartecipanti(contatore))
                frm.ShowDialog();
            Chiudi();
        }

        private void btnVisualizzaPartecipanti_Click(object sender, EventArgs e)
        {
            using (frmPlanningPartecipantiVisualizzazione frm = new frmPlanningPartecipantiVisualizzazione(contatore))
                frm.ShowDialog();
            Chiudi();
        }

        private void Chiudi()
        {
            Close();
        }

        private void pctClose_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void frmPlanningSceltaVisualizzazionePartecipanti_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even while a button
            // has focus.
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
