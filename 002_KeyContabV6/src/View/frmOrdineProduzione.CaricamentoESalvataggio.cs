/*
 * Loads, edits and saves a production order. The header fields and the row grid both come from
 * ServiceOrdineProduzione, and the order number in txbNumOrdine is the key for every call. The
 * warehouse combo is bound once in the constructor, then the form's mode is set.
 * CaricaOrdineCorrente fills the header, rebinds the grid and recalculates totals. Salva commits
 * the grid, recalculates and stores the header through a view model. RigaCorrente and
 * ColonnaCorrente hold the grid position that a rebind or the nature search returns to. Modificato
 * drives the save prompt in Chiudi.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Parte mancante di frmOrdineProduzione: costruttore, campi, caricamento e salvataggio dell'ordine.
    public partial class frmOrdineProduzione : Form
    {
        private readonly ServiceOrdineProduzione serviceOrdineProduzione = new ServiceOrdineProduzione();
        private readonly ServiceFatturaDifferita serFattDiff = new ServiceFatturaDifferita();
        private readonly Utility utility = new Utility();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        /// <summary>
        /// Position remembered by the grid handlers. caricaGrigliaMovimentiOrdine can restore it
        /// and aprifrmNatura writes into it.
        /// </summary>
        private int RigaCorrente;
        private int ColonnaCorrente;
        /// <summary>
        /// Set while the grid's data source is replaced and cleared in a finally block, so it is
        /// never left set after an exception.
        /// </summary>
        private bool CancellazioneRiga;
        private bool CambioVirgola;
        private bool AperturaArticolo;
        private KeyEventArgs TastoPremuto;
        /// <summary>
        /// Cleared after loading and after a successful save, set by customer changes and new rows.
        /// Chiudi asks to save only when it is set in edit mode.
        /// </summary>
        private bool Modificato;
        private string numOrdine;
        private readonly bool nuovoOrdine;

        public frmOrdineProduzione(string numeroOrdine, bool nuovo)
        {
            InitializeComponent();
            numOrdine = numeroOrdine;
            nuovoOrdine = nuovo;

            try
            {
                DataTable dtMagazzino = serviceOrdineProduzione.CaricaComboMagazzino();
                // A result without columns leaves the combo unbound. The first column serves as
                // both the displayed text and the value.
                if (dtMagazzino.Columns.Count > 0)
                {
                    cmbMagazzino.DisplayMember = dtMagazzino.Columns[0].ColumnName;
                    cmbMagazzino.ValueMember = dtMagazzino.Columns[0].ColumnName;
                    cmbMagazzino.DataSource = dtMagazzino;
                }
            }
            catch (Exception ex)
            {
                // A failed warehouse load is only logged, so the form still opens with an empty
                // combo.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            txbNumOrdine.Text = numOrdine;

            // A new order starts in edit mode with Save and New Row enabled. An existing one
            // starts read-only with only Edit enabled.
            abilitaDisabilitaBottoni(!nuovo);
            abilitaDisabilitaTesti(nuovo);
            Modificato = false;
        }

        private void frmOrdineProduzione_Load(object sender, EventArgs e)
        {
            GlobalObject.NomeForm = "Ordine di Produzione";

            // Only a new order puts the cursor straight into the customer code.
            if (nuovoOrdine)
                txbCodiceCliente.Focus();
        }

        /// <summary>
        /// Carica la griglia delle righe dell'ordine corrente
        /// </summary>
        /// <param name="mantieniPosizione">riporta la selezione sulla riga e colonna correnti</param>
        private void caricaGrigliaMovimentiOrdine(bool mantieniPosizione)
        {
            try
            {
                CancellazioneRiga = true;
                dtgvCorpoOrdine.DataSource = serviceOrdineProduzione.caricaGrigliaMovimentiOrdine(txbNumOrdine.Text);

                // The saved position is restored only if it still exists after the reload and its
                // column is visible, because a hidden column cannot become the current cell. For
                // example, RigaCorrente 5 with only 3 rows reloaded keeps the default selection.
                if (mantieniPosizione && RigaCorrente < dtgvCorpoOrdine.Rows.Count && ColonnaCorrente < dtgvCorpoOrdine.Columns.Count
                    && dtgvCorpoOrdine.Columns[ColonnaCorrente].Visible)
                {
                    dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[ColonnaCorrente];
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            finally
            {
                CancellazioneRiga = false;
            }
        }

        // le colonne generate dal DataSource ci sono solo a collegamento finito
        private void dtgvCorpoOrdine_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Contatore and NumeroOrdine stay in the data source but are not shown.
            foreach (string nascosta in new[] { "Contatore", "NumeroOrdine" })
            {
                if (dtgvCorpoOrdine.Columns.Contains(nascosta))
                    dtgvCorpoOrdine.Columns[nascosta].Visible = false;
            }
        }

        /// <summary>
        /// Carica la testata e le righe dell'ordine il cui numero è in txbNumOrdine
        /// </summary>
        private void CaricaOrdineCorrente()
        {
            try
            {
                DataTable dtOrdine = serviceOrdineProduzione.caricaOrdineCorrente(txbNumOrdine.Text);

                if (dtOrdine.Rows.Count > 0)
                {
                    DataRow riga = dtOrdine.Rows[0];

                    // Each field is read only when the column exists and missing columns give
                    // empty text, so a header without some columns still loads.
                    if (dtOrdine.Columns.Contains("Data") && riga["Data"] != DBNull.Value)
                        dtpData.Value = Convert.ToDateTime(riga["Data"]);
                    txbCodiceCliente.Text = Campo(riga, "CodiceCliente");
                    txbCodiceAgente.Text = Campo(riga, "CodiceAgente");
                    txbIDPagamento.Text = Campo(riga, "IDPagamento");
                    txbNatura.Text = Campo(riga, "Natura");
                    txbMacchina.Text = Campo(riga, "CodiceMacchina");
                    // An empty warehouse leaves the combo on its current selection instead of
                    // clearing it.
                    if (Campo(riga, "CodiceMagazzino") != "")
                        cmbMagazzino.Text = Campo(riga, "CodiceMagazzino");
                }

                caricaGrigliaMovimentiOrdine(false);
                calcolaImpIva();
                // Reset last because setting the customer code fires TextChanged, which marks the
                // order as modified.
                Modificato = false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private static string Campo(DataRow riga, string colonna)
        {
            // Returns "" when the column is absent, which is how CaricaOrdineCorrente tolerates
            // headers without some fields.
            return riga.Table.Columns.Contains(colonna) ? riga[colonna].ToString() : "";
        }

        /// <summary>
        /// Popola il ViewModel dell'ordine dalla testata del form
        /// </summary>
        private OrdineProduzioneViewModel popolaOrdineProduzioneModifica()
        {
            OrdineProduzioneViewModel ordineProduzioneViewModel = new OrdineProduzioneViewModel();

            ordineProduzioneViewModel.NumeroOrdine = txbNumOrdine.Text;
            ordineProduzioneViewModel.Data = dtpData.Value.Date;
            ordineProduzioneViewModel.CodiceCliente = txbCodiceCliente.Text.ToUpper();
            ordineProduzioneViewModel.CodiceAgente = txbCodiceAgente.Text.ToUpper();
            ordineProduzioneViewModel.IDPagamento = txbIDPagamento.Text.ToUpper();
            ordineProduzioneViewModel.Natura = txbNatura.Text.ToUpper();
            ordineProduzioneViewModel.CodiceMacchina = txbMacchina.Text.ToUpper();
            // The warehouse is taken from the combo text as shown, not upper-cased like the other
            // codes.
            ordineProduzioneViewModel.CodiceMagazzino = cmbMagazzino.Text;

            // Text that does not parse leaves the amount at the view model's default instead of
            // throwing.
            if (decimal.TryParse(txbImponibile.Text.Trim(), out decimal imponibile))
                ordineProduzioneViewModel.Imponibile = Convert.ToDouble(imponibile);
            if (decimal.TryParse(txbIva.Text.Trim(), out decimal iva))
                ordineProduzioneViewModel.Iva = Convert.ToDouble(iva);
            if (decimal.TryParse(txbTotale.Text.Trim(), out decimal totale))
                ordineProduzioneViewModel.Totale = Convert.ToDouble(totale);

            return ordineProduzioneViewModel;
        }

        /// <summary>
        /// Apre la ricerca della natura e la scrive nella cella corrente
        /// </summary>
        private void aprifrmNatura()
        {
            // Cleared first, so closing the search without a choice leaves it empty and no cell is
            // touched.
            txbChiamanteNatura.Text = "";
            ActiveControl = txbChiamanteNatura;

            frmNatura frmN = new frmNatura(this);
            frmN.MdiChildrenMinimizedAnchorBottom = true;
            frmN.ShowDialog();

            if (txbChiamanteNatura.Text != "")
            {
                // The chosen nature goes into the cell at the saved RigaCorrente and
                // ColonnaCorrente, so that position must be set before the search opens. Focus
                // then goes back to the grid.
                dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[ColonnaCorrente];
                dtgvCorpoOrdine.CurrentCell.Value = txbChiamanteNatura.Text;
            }
            dtgvCorpoOrdine.Select();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Salva();
        }

        private void Salva()
        {
            try
            {
                // Commits any cell still in edit mode and recalculates, so the totals read by
                // popolaOrdineProduzioneModifica include the last edit.
                dtgvCorpoOrdine.EndEdit();
                calcolaImpIva();

                OrdineProduzioneViewModel ordineProduzioneViewModel = popolaOrdineProduzioneModifica();

                // If validation fails the method returns without a message of its own, and the
                // form stays in edit mode.
                if (utility.validazioneDati(ordineProduzioneViewModel))
                {
                    // A result of 0 is treated as a failed save. Modificato and the edit mode stay
                    // as they were.
                    if (serviceOrdineProduzione.ModificaOrdineProduzione(ordineProduzioneViewModel) == 0)
                    {
                        RJMessageBox.Show("Errore Durante il salvataggio dell'ordine", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Modificato = false;
                    abilitaDisabilitaBottoni(true);
                    abilitaDisabilitaTesti(false);
                    new Form_Alert().showAlert("Salvataggio Effettuato", Form_Alert.enmType.Success);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnNuovaRiga_Click(object sender, EventArgs e)
        {
            // The new row is added through the service and the grid reloaded, without restoring
            // the previous position.
            serviceOrdineProduzione.InserisciNuovoDettaglioOrdine(txbNumOrdine.Text);
            caricaGrigliaMovimentiOrdine(false);
            Modificato = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Modifica();
        }

        private void Modifica()
        {
            abilitaDisabilitaBottoni(false);
            abilitaDisabilitaTesti(true);
        }

        private void abilitaDisabilitaBottoni(bool valore)
        {
            // true means read-only mode with only Edit enabled. false enables Save and New Row.
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;
            btnNuovaRiga.Enabled = !valore;
        }

        private void abilitaDisabilitaTesti(bool valore)
        {
            dtpData.Enabled = valore;
            cmbMagazzino.Enabled = valore;
            txbCodiceCliente.Enabled = valore;
            txbCodiceAgente.Enabled = valore;
            txbIDPagamento.Enabled = valore;
            txbNatura.Enabled = valore;
            txbMacchina.Enabled = valore;
            // The grid follows the header fields: editable only in edit mode.
            dtgvCorpoOrdine.ReadOnly = !valore;
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            // The prompt appears only in edit mode. Whatever the answer, the form then reopens the
            // order search and disposes itself.
            if (Modificato && btnSave.Enabled)
            {
                DialogResult result = RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result.Equals(DialogResult.Yes))
                    Salva();
            }

            utility.aperturaFormInPanel(new frmOrdineProduzioneRic(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void txbCodiceCliente_TextChanged(object sender, EventArgs e)
        {
            // Looked up on every keystroke. An unknown code clears the customer name but still
            // marks the order as modified.
            DataTable dtCliente = serviceOrdineProduzione.recuperaDatiCliente(txbCodiceCliente.Text);
            lblNomeCliente.Text = dtCliente.Rows.Count > 0 ? dtCliente.Rows[0]["NomeSocietà"].ToString() : "";
            Modificato = true;
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                // The customer box is made active before the modal customer search opens with this
                // form as owner.
                ActiveControl = txbCodiceCliente;

                frmClienteRic frmC = new frmClienteRic(this, true);
                frmC.MdiChildrenMinimizedAnchorBottom = true;
                frmC.ShowDialog();
            }
        }
    }
}
