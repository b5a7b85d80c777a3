/*
 * Maps keyboard shortcuts on the invoice form to its actions: F4 opens the extra data panel for
 * the current body row, F7 edits, F5 saves and Delete removes body or extra-data rows. Escape
 * closes either the panel or the whole form. The panel's visibility and the enabled state of the
 * body grid decide which grid a key acts on.
 */
using KeyContab_V6.Model.Service;

using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmFatturaDifferita : Form
    {
        /// <summary>
        /// All checks run in sequence on one key press. The Escape test that closes the form comes
        /// before the one that closes the panel, so closing the panel does not also close the form
        /// in the same press.
        /// </summary>
        private void frmFatturaDifferita_KeyUp(object sender, KeyEventArgs e)
        {
            //APRE ALTRI DATI GESTIONALI DELLA RIGA
            if (e.KeyCode.Equals(Keys.F4) && dtgvCorpoFattura.CurrentRow != null && dtgvCorpoFattura.CurrentRow.Cells[3].ReadOnly == false && dtgvCorpoFattura.Enabled == true)
            {
                rigaCorrente = 0;    
                colonnaCorrente = 3;                
                ContatoreCorpoFattura = dtgvCorpoFattura.CurrentRow.Cells[0].Value.ToString();
                pnlAltriDatiGestionali.Visible = true;
                caricaAltriDatiGestionali(ContatoreCorpoFattura);
                // Disabling the body grid marks panel mode. In that mode, Delete acts on the
                // extra-data grid and a second F4 is ignored.
                dtgvCorpoFattura.Enabled = false;

            }
            //MODIFICO
            if (e.KeyCode.Equals(Keys.F7) && btnEdit.Enabled == true)
            {
                Modifica();
            }
            //SALVA
            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled == true)
            {
                if (Salva())
                    new VelvaNor.Service.Form_Alert().showAlert("Salvataggio Effettuato!", VelvaNor.Service.Form_Alert.enmType.Success);
            }
            //ESCI
            if (e.KeyCode.Equals(Keys.Escape) && pnlAltriDatiGestionali.Visible == false)
            {
                Chiudi();
            }
            if (e.KeyCode.Equals(Keys.Delete) && dtgvCorpoFattura.CurrentRow != null && btnEdit.Enabled == false && dtgvCorpoFattura.Enabled == true && dtgvCorpoFattura.CurrentRow.Selected == true)
            {
                // `CancellazioneRiga` is set only while the delete and reload run. The current
                // position is saved first so the reload can restore it.
                CancellazioneRiga = true;
                ImpostaRigaECellaCorrenteCorpoFattura();
                EliminaRigaCorpoFattura();
                caricaCorpoFattura(true);
                CancellazioneRiga = false;
            }
            if (e.KeyCode.Equals(Keys.Delete) && dtgvAltriDatiGestionali.CurrentRow != null && dtgvCorpoFattura.Enabled == false && dtgvAltriDatiGestionali.CurrentRow.Selected == true && btnEdit.Enabled == false)
            {
                CancellazioneRiga = true;
                ImpostaRigaECellaCorrenteAltriDatiGestionali();
                EliminaRigaAltriDatiGestionali();
                caricaAltriDatiGestionali(ContatoreCorpoFattura);
                CancellazioneRiga = false;
            }
            //USCITA ALTRI DATI GESTIONALI
            if (e.KeyCode.Equals(Keys.Escape) && pnlAltriDatiGestionali.Visible == true)
            {
                chiudiAltriDatiGestionali();
            }
        }
        /// <summary>
        /// Deletes the current extra-data row by its first cell. Failures are logged and the grid
        /// is still reloaded by the caller.
        /// </summary>
        private void EliminaRigaAltriDatiGestionali()
        {
            try
            {
                serFattDiff.EliminaRigaAltriDatiGestionali(dtgvAltriDatiGestionali.CurrentRow.Cells[0].Value.ToString());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
    }
}
