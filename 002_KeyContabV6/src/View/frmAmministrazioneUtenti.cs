/*
 * Lists the current company's users in a read-only grid and lets the operator delete a user, reset
 * a password or change a user level. Delete is reachable from the toolbar, F10 and the context
 * menu; reset and level change only from the context menu. Every action takes the user name from
 * the current row's "NomeUtente" cell, asks for confirmation, calls ServiceUtenti, then reloads
 * through caricaUtenti so the grid and the count box stay in step. Closing puts the main page into
 * the shared container panel and disposes this form.
 */
using CustomMessageBox;
using KeyComponent.Component;
using KeyContab_V6.Model.Service;
using VelvaNor;
using VelvaNor.ExtensionClass;
using VelvaNor.Service;
using System;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmAmministrazioneUtenti : Form
    {
        public frmAmministrazioneUtenti()
        {
            InitializeComponent();
        }

        #region Service

        /// <summary>
        /// The services are created with the form and live as long as it does.
        /// </summary>
        Utility utility = new Utility();
        ServiceUtenti serviceUtenti = new ServiceUtenti();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        #endregion
        #region Metodi

        private void Chiudi()
        {
            // The main page is loaded into the shared panel before this form disposes itself.
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void frmUtentiConnessi_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys arrive here even while the grid has
            // focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }
            else if (e.KeyCode.Equals(Keys.F6))
            {
                // F6 and F10 do the same as the Ricarica and Elimina toolbar buttons.
                caricaUtenti();
            }
            else if (e.KeyCode.Equals(Keys.F10))
            {
                Elimina();
            }
        }

        private void frmUtentiConnessi_Load(object sender, EventArgs e)
        {
            lblUtentiConnessi.Text = "Utenti Dell'Azienda " + GlobalObject.NomeAzienda;
            dtgvAmministrazioneUtenti.ContextMenuStrip = cmsInfo;
            caricaUtenti();
        }

        private void caricaUtenti()
        {
            try
            {
                dtgvAmministrazioneUtenti.DataSource = serviceUtenti.caricaUtenti(true);
                // AllowUserToAddRows is off, so Rows.Count holds only bound users: with 12 users
                // the box shows "12" as formatted by FormatTONumberInt.
                txbNumeroUtenti.Text = dtgvAmministrazioneUtenti.Rows.Count.ToString().FormatTONumberInt();
            }
            catch (Exception ex)
            {
                // A failed load is only logged, and the grid keeps whatever it showed before.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            caricaUtenti();
        }

        private void dtgvUtenti_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 1 is masked for display only, and the bound data keeps its real value: "abcd"
            // is drawn as "****".
            if (e.ColumnIndex == 1 && e.Value != null)
            {
                e.Value = new string('*', e.Value.ToString().Length);
                // The tooltip receives the already masked text, so hovering shows asterisks too.
                dtgvAmministrazioneUtenti.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = e.Value.ToString();
            }
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        private void Elimina()
        {
            // An empty grid has no current row, so there is nothing to act on.
            if (dtgvAmministrazioneUtenti.CurrentRow == null)
                return;
            if (RJMessageBox.Show($"Sicuro di voler eliminare l'utente '{dtgvAmministrazioneUtenti.CurrentRow.Cells["NomeUtente"].Value}'?", "ELIMINARE?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The user is deleted by name, then the list is reloaded so the count drops.
                serviceUtenti.EliminaUtente(dtgvAmministrazioneUtenti.CurrentRow.Cells["NomeUtente"].Value.ToString());
                RJMessageBox.Show("Utente eliminato con successo", "ELIMINATO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                caricaUtenti();
            }
        }

        private void resettaPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResettaPassword();
        }

        private void ResettaPassword()
        {
            if (dtgvAmministrazioneUtenti.CurrentRow == null)
                return;
            if (RJMessageBox.Show($"Resettare la password per l'utente '{dtgvAmministrazioneUtenti.CurrentRow.Cells["NomeUtente"].Value}'?", "RESET PASSWORD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // UpdateUtente takes the new value, the field name and the user name, in that
                // order; here it writes the fixed value reported in the next message.
                serviceUtenti.UpdateUtente("0000", "Password", dtgvAmministrazioneUtenti.CurrentRow.Cells["NomeUtente"].Value.ToString());
                RJMessageBox.Show("Password resettata con successo. La nuova password è '0000'", "RESET PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                caricaUtenti();
            }
        }

        private void modificaLivelloUtenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModificaLivelloUtente();
        }

        private void ModificaLivelloUtente()
        {
            if (dtgvAmministrazioneUtenti.CurrentRow == null)
                return;
            if (RJMessageBox.Show($"Modificare il livello utente per '{dtgvAmministrazioneUtenti.CurrentRow.Cells["NomeUtente"].Value}'?", "LIVELLO UTENTE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string nuovoLivelloUtente = "";
                // The dialog is disposed by the using block, so its level is read inside it;
                // Cancel changes nothing and skips the reload.
                using (frmLivelloUtente frmLivelloUtente = new frmLivelloUtente($"Inserisci il livello utente per {dtgvAmministrazioneUtenti.CurrentRow.Cells["NomeUtente"].Value}"))
                {
                    if (frmLivelloUtente.ShowDialog() == DialogResult.OK)
                    {
                        nuovoLivelloUtente = frmLivelloUtente.livelloUtente;
                        serviceUtenti.UpdateUtente(nuovoLivelloUtente, "LivelloUtente", dtgvAmministrazioneUtenti.CurrentRow.Cells["NomeUtente"].Value.ToString());
                        RJMessageBox.Show("Livello utente modificato con successo", "MODIFICATO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        caricaUtenti();
                    }
                }
            }
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }


        private void dtgvUtenti_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            var RowIndex = e.RowIndex;

            // A right click on a data row moves the current cell there, so the context menu acts
            // on the clicked user rather than on the earlier selection; header clicks have row
            // index -1 and are ignored.
            if (e.Button == MouseButtons.Right && RowIndex > -1)
            {
                try
                {
                    // A click on the row header gives column index -1, so the first visible column
                    // is used instead.
                    int colonna = e.ColumnIndex > -1 ? e.ColumnIndex : dtgvAmministrazioneUtenti.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index;
                    dtgvAmministrazioneUtenti.CurrentCell = dtgvAmministrazioneUtenti.Rows[e.RowIndex].Cells[colonna];
                    dtgvAmministrazioneUtenti.Rows[e.RowIndex].Selected = true;
                    dtgvAmministrazioneUtenti.Focus();
                }
                catch (Exception)
                {

                }
            }
        }

        #endregion
    }
}
