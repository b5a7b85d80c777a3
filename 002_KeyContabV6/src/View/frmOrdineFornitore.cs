/*
 * Edits one supplier order: a header read from caricaOrdineCorrente and a grid of rows bound from
 * caricaGrigliaMovimentiOrdineFornitore. Each edited grid cell is passed to ServiceOrdineFornitore
 * at once, keyed by the row's Contatore. Price-related columns also recompute and store the row
 * total, after which the order totals are reloaded. The header goes through Salva, which validates
 * and stores it. Two flags are shared across handlers: CaricamentoGriglia mutes CellValueChanged
 * during programmatic changes, and Modificato drives the unsaved-changes prompt in Chiudi. Closing
 * reopens the order search in the main container panel and disposes this form.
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
    // Ordine fornitore: testata (OrdForTesta) e righe (OrdForMovim) con ServiceOrdineFornitore; conferma dell'ordine.
    public partial class frmOrdineFornitore : Form
    {
        private readonly ServiceOrdineFornitore serviceOrdineFornitore = new ServiceOrdineFornitore();
        private readonly ServiceFatturaDifferita serFattDiff = new ServiceFatturaDifferita();
        private readonly Utility utility = new Utility();
        private readonly UtilityFile utilityFile = new UtilityFile();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        /// <summary>
        /// Fixed for the form's lifetime. Every load, save, row insert and confirmation uses this
        /// value, not the text box.
        /// </summary>
        private readonly string numeroOrdine;
        /// <summary>
        /// Set by header text changes and cell edits and cleared after a load or a successful save.
        /// Chiudi asks to save only when it is set and the form is in edit mode.
        /// </summary>
        private bool Modificato;
        /// <summary>
        /// True while the grid is being rebound or a total cell is written by code, so
        /// CellValueChanged ignores those changes instead of sending them back to the service.
        /// </summary>
        private bool CaricamentoGriglia;

        public frmOrdineFornitore(string numeroOrdine, bool nuovo)
        {
            InitializeComponent();
            // Must be assigned before CaricaOrdineCorrente, which reads the field.
            this.numeroOrdine = numeroOrdine;
            txbNumeroOrdine.Text = numeroOrdine;

            CaricaOrdineCorrente();
            // A new order opens in edit mode: Edit is disabled, while Save, New Row and Delete Row
            // are enabled. An existing order opens read-only with only Edit enabled.
            abilitaDisabilitaBottoni(!nuovo);
            abilitaDisabilitaTesti(nuovo);
            // Reset last because filling txbCodiceFornitore during the load fires its TextChanged,
            // which sets the flag.
            Modificato = false;
        }

        private void frmOrdineFornitore_Load(object sender, EventArgs e)
        {
            GlobalObject.NomeForm = "Ordine Fornitore";
        }

        private void CaricaOrdineCorrente()
        {
            DataTable dtOrdine = serviceOrdineFornitore.caricaOrdineCorrente(numeroOrdine);
            // Only the first header row is read. A missing order leaves the header at its designer
            // defaults but still loads the (empty) grid and totals.
            if (dtOrdine.Rows.Count > 0)
            {
                DataRow riga = dtOrdine.Rows[0];
                if (riga["Data"] != DBNull.Value)
                    dtpData.Value = Convert.ToDateTime(riga["Data"]);
                txbCodiceFornitore.Text = riga["CodiceFornitore"].ToString();
                txbIDPagamento.Text = riga["IDPagamento"].ToString();
                // A null Ordinato counts as not ordered and leaves the status label blank.
                lblStato.Text = riga["Ordinato"] != DBNull.Value && Convert.ToBoolean(riga["Ordinato"]) ? "Ordinato" : "";
            }
            caricaGrigliaOrdForMovim();
            calcolaTotali();
        }

        private void caricaGrigliaOrdForMovim()
        {
            // There is no try/finally here, so an exception from the service propagates with the
            // flag still set.
            CaricamentoGriglia = true;
            dtgvCorpoOrdine.DataSource = serviceOrdineFornitore.caricaGrigliaMovimentiOrdineFornitore(numeroOrdine);
            CaricamentoGriglia = false;
        }

        // le colonne generate dal DataSource ci sono solo a collegamento finito
        private void dtgvCorpoOrdine_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Contatore stays in the data source because edits and deletions read it from the row;
            // it is only hidden.
            foreach (string nascosta in new[] { "Contatore", "NumeroOrdine" })
            {
                if (dtgvCorpoOrdine.Columns.Contains(nascosta))
                    dtgvCorpoOrdine.Columns[nascosta].Visible = false;
            }
            // TotaleArticolo is always computed by calcolaTotaleRiga, so it is locked against
            // typing.
            if (dtgvCorpoOrdine.Columns.Contains("TotaleArticolo"))
                dtgvCorpoOrdine.Columns["TotaleArticolo"].ReadOnly = true;
        }

        /// <summary>
        /// Totale della riga: quantità per prezzo con i due sconti in cascata
        /// </summary>
        private static decimal calcolaTotaleRiga(DataGridViewRow riga)
        {
            decimal Qta = Numero(riga.Cells["QtArticolo"].Value);
            decimal Prezzo = Numero(riga.Cells["PrezzoArticolo"].Value);
            decimal Sconto1 = Numero(riga.Cells["Sc1"].Value);
            decimal Sconto2 = Numero(riga.Cells["Sc2"].Value);

            // The second discount applies to the amount left after the first. For example, 2 × 50
            // with Sc1 10 and Sc2 5 gives 100 − 10 = 90, then 90 − 4.5 = 85.5. Empty cells count
            // as zero, so a row with no discounts totals quantity × price.
            return Qta * Prezzo - (Qta * Prezzo * Sconto1 / 100) - (((Qta * Prezzo) - (Qta * Prezzo * Sconto1 / 100)) * Sconto2 / 100);
        }

        private static decimal Numero(object valore)
        {
            // Null, DBNull and empty text all become 0. Any other text that is not a number makes
            // Convert.ToDecimal throw.
            return valore == null || valore == DBNull.Value || valore.ToString() == "" ? 0 : Convert.ToDecimal(valore);
        }

        /// <summary>
        /// Imponibile e iva dell'ordine (query salvata del calcolo imponibile/iva), totale
        /// </summary>
        private void calcolaTotali()
        {
            try
            {
                // Column 1 of each returned row is summed as taxable amount and column 2 as VAT.
                // Empty values are skipped, so an order with no priced rows shows 0,00.
                DataTable dtTotale = serviceOrdineFornitore.recuperaTotaleArticoli(numeroOrdine);
                decimal sommaImponibile = 0.0m;
                decimal sommaIva = 0.0m;

                for (int i = 0; i < dtTotale.Rows.Count; i++)
                {
                    if (dtTotale.Rows[i].ItemArray[1].ToString() != "")
                        sommaImponibile += Convert.ToDecimal(dtTotale.Rows[i].ItemArray[1]);
                    if (dtTotale.Rows[i].ItemArray[2].ToString() != "")
                        sommaIva += Convert.ToDecimal(dtTotale.Rows[i].ItemArray[2]);
                }

                txbImponibile.Text = String.Format("{0:N2}", Decimal.Round(sommaImponibile, 2));
                txbIva.Text = String.Format("{0:N2}", Decimal.Round(sommaIva, 2));
                // The total adds the two values already rounded, so it always matches the two
                // boxes shown. For example, 100.004 and 22.006 give 100.00 + 22.01 = 122.01.
                txbTotale.Text = String.Format("{0:N2}", Decimal.Round(sommaImponibile, 2) + Decimal.Round(sommaIva, 2));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtgvCorpoOrdine_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex −1 is the header row. Programmatic changes are muted by the flag.
            if (CaricamentoGriglia || e.RowIndex < 0)
                return;

            try
            {
                DataGridViewRow riga = dtgvCorpoOrdine.Rows[e.RowIndex];
                // A row without a Contatore value makes ToString throw, and the exception is
                // logged below.
                string contatore = riga.Cells["Contatore"].Value.ToString();
                string colonna = dtgvCorpoOrdine.Columns[e.ColumnIndex].Name;
                object valore = riga.Cells[e.ColumnIndex].Value;

                // A non-empty article code is handed to caricaArticolo, which stores the whole row
                // itself. An empty code falls through and is stored like any other column.
                if (colonna.Equals("CodiceArticolo", StringComparison.OrdinalIgnoreCase) && valore.ToString() != "")
                {
                    caricaArticolo(valore.ToString(), contatore);
                    return;
                }

                // The column name is sent as it is, so the grid's column names must be the names
                // the service writes to.
                serviceOrdineFornitore.ModificaCorpoOrdineFornitore(contatore, colonna, valore);

                if (Array.Exists(new[] { "QtArticolo", "PrezzoArticolo", "Sc1", "Sc2" }, c => c.Equals(colonna, StringComparison.OrdinalIgnoreCase)))
                {
                    decimal totaleArticolo = Decimal.Round(calcolaTotaleRiga(riga), 2);
                    // The rounded total is stored before the cell is updated. calcolaTotali reads
                    // totals from the service, so it has to run after this save.
                    serviceOrdineFornitore.ModificaCorpoOrdineFornitore(contatore, "TotaleArticolo", totaleArticolo);
                    // Writing the cell raises CellValueChanged again. The flag makes that nested
                    // call return at once, so the total is not sent a second time.
                    CaricamentoGriglia = true;
                    riga.Cells["TotaleArticolo"].Value = totaleArticolo;
                    CaricamentoGriglia = false;
                    calcolaTotali();
                }
                Modificato = true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Porta nella riga l'articolo col suo costo
        /// </summary>
        private void caricaArticolo(string codiceArticolo, string contatore)
        {
            DataTable dtArticolo = serFattDiff.recuperaArticoloSelezionatoCosto(codiceArticolo);
            // An unknown code is still stored on the row, with no description or price, after the
            // user is told it was not found.
            if (dtArticolo.Rows.Count == 0)
            {
                RJMessageBox.Show("Attenzione L'articolo Non è Presente In Archivio", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                serviceOrdineFornitore.ModificaCorpoOrdineFornitore(contatore, "CodiceArticolo", codiceArticolo);
                return;
            }

            ArticoloRichiamatoViewModel articolo = new ArticoloRichiamatoViewModel();
            // Positions 0 to 4 of the first result row are code, description, unit of measure,
            // cost and VAT id. An empty cost leaves PrezzoArticolo at the view model's default.
            articolo.CodiceArticolo = dtArticolo.Rows[0].ItemArray[0].ToString();
            articolo.Descrizione = dtArticolo.Rows[0].ItemArray[1].ToString();
            articolo.UnitaDiMisura = dtArticolo.Rows[0].ItemArray[2].ToString();
            if (dtArticolo.Rows[0].ItemArray[3].ToString() != "")
                articolo.PrezzoArticolo = Convert.ToDouble(dtArticolo.Rows[0].ItemArray[3]);
            articolo.idCodiceIva = dtArticolo.Rows[0].ItemArray[4].ToString();

            serviceOrdineFornitore.AggiornaGrigliaDaArticoloSelezionato(contatore, articolo);
            // The rebind is deferred until the grid has finished its current CellValueChanged, so
            // the data source is not replaced while the grid is still inside its own edit event.
            BeginInvoke(new Action(() => { caricaGrigliaOrdForMovim(); calcolaTotali(); }));
        }

        private void btnNuovaRiga_Click(object sender, EventArgs e)
        {
            serviceOrdineFornitore.InserisciNuovoDettaglioOrdineOrdine(numeroOrdine);
            caricaGrigliaOrdForMovim();
            // Moves the cursor to the last row's article code, so the new row is assumed to be
            // listed last. Totals are not recomputed because a new row adds nothing to them.
            if (dtgvCorpoOrdine.Rows.Count > 0 && dtgvCorpoOrdine.Columns.Contains("CodiceArticolo"))
                dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[dtgvCorpoOrdine.Rows.Count - 1].Cells["CodiceArticolo"];
        }

        private void btnEliminaRiga_Click(object sender, EventArgs e)
        {
            if (dtgvCorpoOrdine.CurrentRow == null)
                return;

            // The row is removed by its Contatore, and the grid and totals are then rebuilt from
            // the service.
            serviceOrdineFornitore.EliminaRigaCorpoOrdine(dtgvCorpoOrdine.CurrentRow.Cells["Contatore"].Value.ToString());
            caricaGrigliaOrdForMovim();
            calcolaTotali();
        }

        private void dtgvCorpoOrdine_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 only acts in the CodiceArticolo column.
            if (e.KeyCode.Equals(Keys.F1) && dtgvCorpoOrdine.CurrentCell != null && dtgvCorpoOrdine.Columns[dtgvCorpoOrdine.CurrentCell.ColumnIndex].Name.Equals("CodiceArticolo", StringComparison.OrdinalIgnoreCase))
            {
                // Cleared before the search opens, so a search closed without a choice leaves it
                // empty and nothing is written.
                txbChiamanteArticolo.Text = "";
                ActiveControl = txbChiamanteArticolo;
                frmArticoloRic frmA = new frmArticoloRic(this, "", true);
                frmA.MdiChildrenMinimizedAnchorBottom = true;
                frmA.ShowDialog();

                if (txbChiamanteArticolo.Text != "")
                    dtgvCorpoOrdine.CurrentCell.Value = txbChiamanteArticolo.Text;
            }
        }

        private void dtgvCorpoOrdine_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event hides the grid's default error dialog. Cancel keeps an invalid
            // value from being committed to the bound row.
            e.Cancel = true;
        }

        /// <summary>
        /// Popola il ViewModel dell'ordine dalla testata
        /// </summary>
        private OrdineFornitoreViewModel popolaOrdineFornitore()
        {
            OrdineFornitoreViewModel ordineFornitoreViewModel = new OrdineFornitoreViewModel();
            // Only the date part is kept. Codes are upper-cased before saving.
            ordineFornitoreViewModel.Data = dtpData.Value.Date;
            ordineFornitoreViewModel.CodiceFornitore = txbCodiceFornitore.Text.ToUpper();
            ordineFornitoreViewModel.IDPagamento = txbIDPagamento.Text.ToUpper();
            // The totals are read back from their N2-formatted text, and an empty box becomes 0.
            ordineFornitoreViewModel.Imponibile = Convert.ToDouble(Numero(txbImponibile.Text));
            ordineFornitoreViewModel.Iva = Convert.ToDouble(Numero(txbIva.Text));
            ordineFornitoreViewModel.Totale = Convert.ToDouble(Numero(txbTotale.Text));
            return ordineFornitoreViewModel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Salva();
        }

        private bool Salva()
        {
            try
            {
                // Commits a cell still in edit mode, so its CellValueChanged stores the row and
                // refreshes the totals before they are read.
                dtgvCorpoOrdine.EndEdit();
                OrdineFornitoreViewModel ordineFornitoreViewModel = popolaOrdineFornitore();

                if (!utility.validazioneDati(ordineFornitoreViewModel))
                    return false;

                // A result of 0 is treated as a failed save, and the form stays in edit mode.
                if (serviceOrdineFornitore.ModificaOrdineFornitore(ordineFornitoreViewModel, numeroOrdine) == 0)
                {
                    RJMessageBox.Show("Errore Durante il salvataggio dell'ordine", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // After success the form returns to read-only mode and the unsaved flag is
                // cleared.
                Modificato = false;
                abilitaDisabilitaBottoni(true);
                abilitaDisabilitaTesti(false);
                new Form_Alert().showAlert("Salvataggio Effettuato", Form_Alert.enmType.Success);
                return true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                return false;
            }
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // In edit mode the header is saved first, and confirmation stops if that save fails.
            // In read-only mode the stored data is confirmed as it is.
            if (btnSave.Enabled && !Salva())
                return;

            if (RJMessageBox.Show("Confermare l'ordine al fornitore?", "Conferma", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                return;

            // Only a positive result updates the status label. A result of 0 shows nothing.
            if (serviceOrdineFornitore.ConfermaOrdine(numeroOrdine) > 0)
            {
                lblStato.Text = "Ordinato";
                RJMessageBox.Show("Ordine Confermato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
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
            // true means read-only mode, with only Edit enabled. false means edit mode, with Save,
            // New Row and Delete Row enabled.
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;
            btnNuovaRiga.Enabled = !valore;
            btnEliminaRiga.Enabled = !valore;
        }

        private void abilitaDisabilitaTesti(bool valore)
        {
            dtpData.Enabled = valore;
            txbCodiceFornitore.Enabled = valore;
            txbIDPagamento.Enabled = valore;
            dtgvCorpoOrdine.ReadOnly = !valore;
            // Locked again after the grid-wide flag changes, so the computed total column stays
            // read-only in both modes.
            if (dtgvCorpoOrdine.Columns.Contains("TotaleArticolo"))
                dtgvCorpoOrdine.Columns["TotaleArticolo"].ReadOnly = true;
        }

        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            // The file name is built from the order number, so order 12 becomes
            // OrdineFornitore12.csv.
            utilityFile.FileDatatableToCSV(dtgvCorpoOrdine, "OrdineFornitore" + numeroOrdine + ".csv", false);
            RJMessageBox.Show("Il File OrdineFornitore" + numeroOrdine + ".csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void txbCodiceFornitore_TextChanged(object sender, EventArgs e)
        {
            // Looked up on every keystroke. An unknown code clears the supplier name.
            DataTable dtFornitore = serviceOrdineFornitore.recuperaDatiFornitore(txbCodiceFornitore.Text);
            lblNomeFornitore.Text = dtFornitore.Rows.Count > 0 ? dtFornitore.Rows[0]["NomeSocietà"].ToString() : "";
            // The supplier's payment is copied only into an empty box, so a payment already set on
            // the order is never overwritten.
            if (dtFornitore.Rows.Count > 0 && txbIDPagamento.Text == "")
                txbIDPagamento.Text = dtFornitore.Rows[0]["IDPagamento"].ToString();
            Modificato = true;
        }

        private void txbCodiceFornitore_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                // The supplier box is made active before the modal supplier search opens.
                ActiveControl = txbCodiceFornitore;
                frmFornitoreRic frmF = new frmFornitoreRic(this, true);
                frmF.MdiChildrenMinimizedAnchorBottom = true;
                frmF.ShowDialog();
            }
        }

        /// <summary>
        /// Shared handler for header fields: any change marks the order as modified.
        /// </summary>
        private void Testata_TextChanged(object sender, EventArgs e)
        {
            Modificato = true;
        }

        private void Textbox_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void Textbox_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = SystemColors.Window;
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            // The prompt appears only in edit mode. Whatever the answer, and whether or not Salva
            // succeeds, the form then closes.
            if (Modificato && btnSave.Enabled)
            {
                DialogResult result = RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result.Equals(DialogResult.Yes))
                    Salva();
            }

            // Reopens the order search in the shared container panel, then disposes this form.
            utility.aperturaFormInPanel(new frmOrdineFornitoreRic(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void frmOrdineFornitore_KeyUp(object sender, KeyEventArgs e)
        {
            // Each shortcut is checked on its own and only works while its button is enabled, so
            // F7 and F5 follow the current mode.
            if (e.KeyCode.Equals(Keys.F7) && btnEdit.Enabled)
                Modifica();

            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled)
                Salva();

            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
