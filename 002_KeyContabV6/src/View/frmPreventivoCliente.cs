/*
 * Edits one customer quote, made of header fields plus body rows. The constructor fills the
 * warehouse combo, loads the header and rows through ServicePreventivoCliente, then chooses edit
 * or view mode. Body edits are written to the database cell by cell as they change, with the line
 * total recomputed and the header totals reloaded from the service. Header fields are stored only
 * by Salva. Duplicate and the exports to invoice, DDT or production order first call Salva when
 * the form is in edit mode. Closing reopens the quote search form in the shared panel and disposes
 * this one.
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
    // Preventivo cliente: testata (PreTesta) e righe (PreMovim) con ServicePreventivoCliente; duplica, esporta in fattura, DDT, ordine di produzione.
    public partial class frmPreventivoCliente : Form
    {
        private readonly ServicePreventivoCliente servicePreventivoCliente = new ServicePreventivoCliente();
        private readonly ServiceFatturaDifferita serFattDiff = new ServiceFatturaDifferita();
        private readonly Utility utility = new Utility();
        private readonly UtilityFile utilityFile = new UtilityFile();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        /// <summary>
        /// Fixed for the life of the form; every load, insert, export and duplicate call is keyed
        /// by it.
        /// </summary>
        private readonly string numeroPreventivo;
        /// <summary>
        /// Unsaved-changes flag: set by header text changes and by grid edits, cleared by a
        /// successful save and at the end of the constructor. Chiudi asks about saving only while
        /// it is true and the form is in edit mode.
        /// </summary>
        private bool Modificato;
        /// <summary>
        /// True while the grid is rebound or a computed cell is written from code, so that
        /// dtgvCorpoPreventivo_CellValueChanged does not send those values back to the database.
        /// </summary>
        private bool CaricamentoGriglia;

        /// <summary>
        /// With nuovo true the form opens in edit mode (Save and the row buttons enabled, fields
        /// editable); with nuovo false it opens read-only with only Edit enabled.
        /// </summary>
        public frmPreventivoCliente(string numeroPreventivo, bool nuovo)
        {
            InitializeComponent();
            this.numeroPreventivo = numeroPreventivo;
            txbNumeroPreventivo.Text = numeroPreventivo;

            // If the warehouse list fails to load, the error is logged and the form still opens
            // with an empty combo.
            try
            {
                DataTable dtMagazzino = new ServiceOrdineProduzione().CaricaComboMagazzino();
                if (dtMagazzino.Columns.Count > 0)
                {
                    // The first column serves as both display and value, so cmbMagazzino.Text
                    // holds the warehouse code that popolaPreventivoCliente stores.
                    cmbMagazzino.DisplayMember = dtMagazzino.Columns[0].ColumnName;
                    cmbMagazzino.ValueMember = dtMagazzino.Columns[0].ColumnName;
                    cmbMagazzino.DataSource = dtMagazzino;
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            CaricaPreventivoCorrente();
            abilitaDisabilitaBottoni(!nuovo);
            abilitaDisabilitaTesti(nuovo);
            // Filling the header text boxes can fire TextChanged handlers such as
            // txbCodiceCliente_TextChanged, which set Modificato, so a freshly loaded quote is
            // marked unchanged here.
            Modificato = false;
        }

        private void frmPreventivoCliente_Load(object sender, EventArgs e)
        {
            // Sets the shared name of the form currently shown.
            GlobalObject.NomeForm = "Preventivo Cliente";
        }

        /// <summary>
        /// Only the first header row is read. A null date leaves the picker at its current value,
        /// and an empty warehouse code leaves the combo on its current item. The body and totals
        /// are loaded even when no header row exists.
        /// </summary>
        private void CaricaPreventivoCorrente()
        {
            DataTable dtPreTesta = servicePreventivoCliente.caricaPreTesta(numeroPreventivo);
            if (dtPreTesta.Rows.Count > 0)
            {
                DataRow riga = dtPreTesta.Rows[0];
                if (riga["Data"] != DBNull.Value)
                    dtpData.Value = Convert.ToDateTime(riga["Data"]);
                txbCodiceCliente.Text = riga["CodiceCliente"].ToString();
                txbCodiceAgente.Text = riga["CodiceAgente"].ToString();
                txbIDPagamento.Text = riga["IdPagamento"].ToString();
                txbNatura.Text = riga["Natura"].ToString();
                if (riga["CodiceMagazzino"].ToString() != "")
                    cmbMagazzino.Text = riga["CodiceMagazzino"].ToString();
                // Builds the status from two flags: both "1" gives "Fatturato In DDT", only the
                // invoice flag gives "Fatturato ", and neither gives an empty label.
                lblStato.Text = (riga["FLAGFATTURATO"].ToString() == "1" ? "Fatturato " : "") + (riga["FLAGDDT"].ToString() == "1" ? "In DDT" : "");
            }
            caricaGrigliaPreMovim();
            calcolaTotali();
        }

        private void caricaGrigliaPreMovim()
        {
            // The flag brackets the rebinding, so values arriving through binding do not trigger
            // database updates.
            CaricamentoGriglia = true;
            dtgvCorpoPreventivo.DataSource = servicePreventivoCliente.caricaGrigliaPreMovim(numeroPreventivo);
            CaricamentoGriglia = false;
        }

        // le colonne generate dal DataSource ci sono solo a collegamento finito
        private void dtgvCorpoPreventivo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Hides the row key and the quote number. The Contains checks matter because the
            // column set comes from whatever the service query returns.
            foreach (string nascosta in new[] { "CONTATORE", "NumeroPreventivo" })
            {
                if (dtgvCorpoPreventivo.Columns.Contains(nascosta))
                    dtgvCorpoPreventivo.Columns[nascosta].Visible = false;
            }
            if (dtgvCorpoPreventivo.Columns.Contains("TotaleArticolo"))
                dtgvCorpoPreventivo.Columns["TotaleArticolo"].ReadOnly = true;
        }

        /// <summary>
        /// Totale della riga: quantità per prezzo con i due sconti in cascata
        /// </summary>
        private static decimal calcolaTotaleRiga(DataGridViewRow riga)
        {
            decimal Qta = Numero(riga.Cells["QtArticolo"].Value);
            decimal Prezzo = Numero(riga.Cells["PrezzoArticolo"].Value);
            decimal Sconto1 = Numero(riga.Cells["SC1"].Value);
            decimal Sconto2 = Numero(riga.Cells["SC2"].Value);

            // The second discount applies to the amount left after the first. For example,
            // quantity 2, price 50, SC1 10, SC2 5 gives 100 - 10 = 90, then 90 - 4.5 = 85.5. Empty
            // cells count as 0.
            return Qta * Prezzo - (Qta * Prezzo * Sconto1 / 100) - (((Qta * Prezzo) - (Qta * Prezzo * Sconto1 / 100)) * Sconto2 / 100);
        }

        private static decimal Numero(object valore)
        {
            // Null, DBNull and empty text map to 0. Any other value goes through
            // Convert.ToDecimal, so non-numeric text throws, and strings are parsed with the
            // current culture.
            return valore == null || valore == DBNull.Value || valore.ToString() == "" ? 0 : Convert.ToDecimal(valore);
        }

        /// <summary>
        /// Imponibile e iva del preventivo (query salvata del calcolo imponibile/iva), totale
        /// </summary>
        private void calcolaTotali()
        {
            try
            {
                // Each returned row carries an imponibile in column 1 and an IVA in column 2, and
                // the rows are summed. An empty cell is skipped rather than parsed.
                DataTable dtTotale = servicePreventivoCliente.recuperaTotaliPreventivo(numeroPreventivo);
                decimal sommaImponibile = 0.0m;
                decimal sommaIva = 0.0m;

                for (int i = 0; i < dtTotale.Rows.Count; i++)
                {
                    if (dtTotale.Rows[i].ItemArray[1].ToString() != "")
                        sommaImponibile += Convert.ToDecimal(dtTotale.Rows[i].ItemArray[1]);
                    if (dtTotale.Rows[i].ItemArray[2].ToString() != "")
                        sommaIva += Convert.ToDecimal(dtTotale.Rows[i].ItemArray[2]);
                }

                // Each sum is rounded with Decimal.Round's default banker's rounding (100.125
                // becomes 100.12), and the total is built from the two rounded figures. The three
                // boxes therefore always add up as shown. N2 formats with the current culture's
                // separators.
                txbImponibile.Text = String.Format("{0:N2}", Decimal.Round(sommaImponibile, 2));
                txbIva.Text = String.Format("{0:N2}", Decimal.Round(sommaIva, 2));
                txbTotale.Text = String.Format("{0:N2}", Decimal.Round(sommaImponibile, 2) + Decimal.Round(sommaIva, 2));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtgvCorpoPreventivo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes made during loading and any event with no row (index -1).
            if (CaricamentoGriglia || e.RowIndex < 0)
                return;

            try
            {
                DataGridViewRow riga = dtgvCorpoPreventivo.Rows[e.RowIndex];
                // CONTATORE is the database key of the row; every update below is addressed by it.
                string contatore = riga.Cells["CONTATORE"].Value.ToString();
                string colonna = dtgvCorpoPreventivo.Columns[e.ColumnIndex].Name;
                object valore = riga.Cells[e.ColumnIndex].Value;

                // A non-empty article code triggers a full article lookup in place of a plain
                // column write. An emptied code falls through and is stored like any other column.
                if (colonna.Equals("CodiceArticolo", StringComparison.OrdinalIgnoreCase) && valore.ToString() != "")
                {
                    caricaArticolo(valore.ToString(), contatore);
                    return;
                }

                // Stores the edited value under the grid column's name as soon as the cell
                // changes, before the form's Save button is pressed.
                servicePreventivoCliente.AggiornaCorpoPreventivo(contatore, colonna, valore);

                // Only quantity, price and the two discounts affect the line total. The total is
                // rounded to 2 decimals, stored, and written into the cell with CaricamentoGriglia
                // set, so that assignment does not re-enter this handler. The header totals are
                // then reloaded from the service.
                if (Array.Exists(new[] { "QtArticolo", "PrezzoArticolo", "SC1", "SC2" }, c => c.Equals(colonna, StringComparison.OrdinalIgnoreCase)))
                {
                    decimal totaleArticolo = Decimal.Round(calcolaTotaleRiga(riga), 2);
                    servicePreventivoCliente.AggiornaCorpoPreventivo(contatore, "TotaleArticolo", totaleArticolo);
                    CaricamentoGriglia = true;
                    riga.Cells["TotaleArticolo"].Value = totaleArticolo;
                    CaricamentoGriglia = false;
                    calcolaTotali();
                }
                // Set after any successful row write, so Chiudi will still ask about saving the
                // header.
                Modificato = true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Porta nella riga l'articolo col prezzo del listino del cliente
        /// </summary>
        private void caricaArticolo(string codiceArticolo, string contatore)
        {
            // Uses the customer's price list and falls back to list "1" when the service returns
            // an empty string.
            string numeroListino = serFattDiff.recuperaNumerListino(txbCodiceCliente.Text);
            if (numeroListino == "")
                numeroListino = "1";

            DataTable dtArticolo = serFattDiff.recuperaArticoloSelezionato(codiceArticolo, numeroListino);
            // For an unknown code the user is told, and the typed code is still stored in the row
            // so the entry is not lost.
            if (dtArticolo.Rows.Count == 0)
            {
                RJMessageBox.Show("Attenzione L'articolo Non è Presente In Archivio", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                servicePreventivoCliente.AggiornaCorpoPreventivo(contatore, "CodiceArticolo", codiceArticolo);
                return;
            }

            // The lookup's columns are read by position: code, description, unit, price, VAT code
            // and commission. An empty price or commission leaves the view model's default value.
            ArticoloRichiamatoViewModel articolo = new ArticoloRichiamatoViewModel();
            articolo.CodiceArticolo = dtArticolo.Rows[0].ItemArray[0].ToString();
            articolo.Descrizione = dtArticolo.Rows[0].ItemArray[1].ToString();
            articolo.UnitaDiMisura = dtArticolo.Rows[0].ItemArray[2].ToString();
            if (dtArticolo.Rows[0].ItemArray[3].ToString() != "")
                articolo.PrezzoArticolo = Convert.ToDouble(dtArticolo.Rows[0].ItemArray[3]);
            articolo.idCodiceIva = dtArticolo.Rows[0].ItemArray[4].ToString();
            if (dtArticolo.Rows[0].ItemArray[5].ToString() != "")
                articolo.Provvigione = Convert.ToDecimal(dtArticolo.Rows[0].ItemArray[5]);

            servicePreventivoCliente.AggiornaGrigliaDaArticoloSelezionato(contatore, articolo);
            // Rebinding is posted with BeginInvoke, so it runs after the grid has finished
            // handling the current cell change rather than inside that event.
            BeginInvoke(new Action(() => { caricaGrigliaPreMovim(); calcolaTotali(); }));
        }

        private void btnNuovaRiga_Click(object sender, EventArgs e)
        {
            // The row is created in the database first and then shown by reloading. The last grid
            // row is taken as the new one, following the order the service returns, and the cursor
            // is placed on its article code cell.
            servicePreventivoCliente.InserisciPreMovim(numeroPreventivo);
            caricaGrigliaPreMovim();
            if (dtgvCorpoPreventivo.Rows.Count > 0 && dtgvCorpoPreventivo.Columns.Contains("CodiceArticolo"))
                dtgvCorpoPreventivo.CurrentCell = dtgvCorpoPreventivo.Rows[dtgvCorpoPreventivo.Rows.Count - 1].Cells["CodiceArticolo"];
        }

        private void btnEliminaRiga_Click(object sender, EventArgs e)
        {
            if (dtgvCorpoPreventivo.CurrentRow == null)
                return;

            // Deletes by the current row's CONTATORE, then reloads the grid and totals.
            servicePreventivoCliente.EliminaRigaCorpoDDT(dtgvCorpoPreventivo.CurrentRow.Cells["CONTATORE"].Value.ToString());
            caricaGrigliaPreMovim();
            calcolaTotali();
        }

        private void dtgvCorpoPreventivo_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 on an article code cell opens the article search as a modal dialog; the search
            // form receives this form and the warehouse code.
            if (e.KeyCode.Equals(Keys.F1) && dtgvCorpoPreventivo.CurrentCell != null && dtgvCorpoPreventivo.Columns[dtgvCorpoPreventivo.CurrentCell.ColumnIndex].Name.Equals("CodiceArticolo", StringComparison.OrdinalIgnoreCase))
            {
                // txbChiamanteArticolo is cleared before the search, so a search that returns
                // nothing leaves the cell untouched.
                txbChiamanteArticolo.Text = "";
                ActiveControl = txbChiamanteArticolo;
                frmArticoloRic frmA = new frmArticoloRic(this, cmbMagazzino.Text, true);
                frmA.MdiChildrenMinimizedAnchorBottom = true;
                frmA.ShowDialog();

                // Writing the chosen code into the cell raises CellValueChanged, which loads the
                // article through caricaArticolo.
                if (txbChiamanteArticolo.Text != "")
                    dtgvCorpoPreventivo.CurrentCell.Value = txbChiamanteArticolo.Text;
            }
        }

        private void dtgvCorpoPreventivo_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Rejects a value the grid cannot convert and keeps the old value. Handling the event
            // also suppresses the grid's default error dialog.
            e.Cancel = true;
        }

        /// <summary>
        /// Popola il ViewModel del preventivo dalla testata
        /// </summary>
        private PreventivoClienteViewModel popolaPreventivoCliente()
        {
            PreventivoClienteViewModel preventivoClienteViewModel = new PreventivoClienteViewModel();
            preventivoClienteViewModel.NumeroPreventivo = numeroPreventivo;
            // Only the date part of the picker is stored.
            preventivoClienteViewModel.Data = dtpData.Value.Date;
            preventivoClienteViewModel.CodiceMagazzino = cmbMagazzino.Text;
            preventivoClienteViewModel.CodiceCliente = txbCodiceCliente.Text.ToUpper();
            // An empty agent or payment code leaves the view model property at its default, while
            // the other codes are upper-cased.
            if (txbCodiceAgente.Text != "")
                preventivoClienteViewModel.CodiceAgente = txbCodiceAgente.Text.ToUpper();
            if (txbIDPagamento.Text != "")
                preventivoClienteViewModel.IDPagamento = txbIDPagamento.Text.ToUpper();
            preventivoClienteViewModel.Natura = txbNatura.Text.ToUpper();
            // The totals are parsed back from the formatted boxes. Convert.ToDecimal in the
            // current culture accepts the group separators that N2 inserted, and an empty box
            // becomes 0.
            preventivoClienteViewModel.Imponibile = Convert.ToDouble(Numero(txbImponibile.Text));
            preventivoClienteViewModel.Iva = Convert.ToDouble(Numero(txbIva.Text));
            preventivoClienteViewModel.Totale = Convert.ToDouble(Numero(txbTotale.Text));
            return preventivoClienteViewModel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Salva();
        }

        private bool Salva()
        {
            try
            {
                // EndEdit commits a cell still being edited, so CellValueChanged stores it before
                // the header is saved.
                dtgvCorpoPreventivo.EndEdit();
                PreventivoClienteViewModel preventivoClienteViewModel = popolaPreventivoCliente();

                // When validation fails, nothing is written and the form stays in edit mode.
                if (!utility.validazioneDati(preventivoClienteViewModel))
                    return false;

                // A return of 0 from the update counts as failure.
                if (servicePreventivoCliente.ModificaPreventivoCliente(preventivoClienteViewModel) == 0)
                {
                    RJMessageBox.Show("Errore Durante il salvataggio del preventivo", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // On success the form returns to view mode: only Edit is enabled, and the fields
                // and grid are locked.
                Modificato = false;
                abilitaDisabilitaBottoni(true);
                abilitaDisabilitaTesti(false);
                new Form_Alert().showAlert("Salvataggio Effettuato", Form_Alert.enmType.Success);
                return true;
            }
            catch (Exception ex)
            {
                // On an exception the error is logged and false is returned, so callers that check
                // Salva stop.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                return false;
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

        /// <summary>
        /// true means view mode (only Edit enabled); false means edit mode (Save and the row
        /// buttons enabled, Edit disabled). btnSave.Enabled is used elsewhere as the "in edit mode"
        /// test.
        /// </summary>
        private void abilitaDisabilitaBottoni(bool valore)
        {
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;
            btnNuovaRiga.Enabled = !valore;
            btnEliminaRiga.Enabled = !valore;
        }

        private void abilitaDisabilitaTesti(bool valore)
        {
            dtpData.Enabled = valore;
            cmbMagazzino.Enabled = valore;
            txbCodiceCliente.Enabled = valore;
            txbCodiceAgente.Enabled = valore;
            txbIDPagamento.Enabled = valore;
            txbNatura.Enabled = valore;
            // The grid follows the header fields. TotaleArticolo is kept read-only in edit mode
            // because its value is computed from the other columns.
            dtgvCorpoPreventivo.ReadOnly = !valore;
            if (dtgvCorpoPreventivo.Columns.Contains("TotaleArticolo"))
                dtgvCorpoPreventivo.Columns["TotaleArticolo"].ReadOnly = true;
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            // In edit mode, pending header changes are saved first and the duplicate is abandoned
            // if the save fails. In view mode the stored quote is duplicated as it is.
            if (btnSave.Enabled && !Salva())
                return;

            servicePreventivoCliente.DuplicaPreventivo(numeroPreventivo);
            RJMessageBox.Show("Preventivo Duplicato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Salva e converte il preventivo in fattura del sezionale dato
        /// </summary>
        private void ConversionePreventivoInFattura(string sezionale, string TipoDocumento)
        {
            // Same save-first rule as duplication, so the export works from the stored header.
            if (btnSave.Enabled && !Salva())
                return;

            try
            {
                // The body is reread from the database rather than taken from the grid; row edits
                // have already been stored cell by cell.
                DataTable dtCorpo = servicePreventivoCliente.caricaGrigliaPreMovim(numeroPreventivo);
                // The service returns the new invoice number. The invoice form is opened in the
                // main panel and this form is disposed. If an exception occurs, it is logged and
                // this form stays open.
                string numeroFattura = servicePreventivoCliente.EsportaPreventivoInFattura(popolaPreventivoCliente(), dtCorpo, TipoDocumento, sezionale);

                RJMessageBox.Show("Preventivo Esportato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                utility.aperturaFormInPanel(new frmFatturaDifferita(numeroFattura), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnFormatoFPR_Click(object sender, EventArgs e)
        {
            // All four invoice buttons pass the same document type and differ only in the
            // numbering series.
            ConversionePreventivoInFattura("FPR", "TD01");
        }

        private void btnFormatoFPRA_Click(object sender, EventArgs e)
        {
            ConversionePreventivoInFattura("FPRA", "TD01");
        }

        private void btnFormatoFPRB_Click(object sender, EventArgs e)
        {
            ConversionePreventivoInFattura("FPRB", "TD01");
        }

        private void btnFormatoFPA_Click(object sender, EventArgs e)
        {
            ConversionePreventivoInFattura("FPA", "TD01");
        }

        private void convertiInDDTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled && !Salva())
                return;

            try
            {
                // Follows the same path as the invoice export, but opens the new transport
                // document in the shared panel.
                DataTable dtCorpo = servicePreventivoCliente.caricaGrigliaPreMovim(numeroPreventivo);
                string numeroDDT = servicePreventivoCliente.EsportaPreventivoInDDT(popolaPreventivoCliente(), dtCorpo);

                RJMessageBox.Show("Preventivo Esportato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                utility.aperturaFormInPanel(new frmDocumentoDiTrasporto(numeroDDT, false, false), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void convertiInOrdineProduzioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled && !Salva())
                return;

            // The service receives this form along with the quote number and header. No result is
            // handled here, and this form stays open.
            servicePreventivoCliente.EsportaPreventivoInOrdineProduzione(this, numeroPreventivo, popolaPreventivoCliente());
        }

        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the rows currently shown in the grid, named after the quote number.
            utilityFile.FileDatatableToCSV(dtgvCorpoPreventivo, "Preventivo" + numeroPreventivo + ".csv", false);
            RJMessageBox.Show("Il File Preventivo" + numeroPreventivo + ".csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void txbCodiceCliente_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of the code, including each keystroke. An unknown code clears
            // the customer name.
            DataTable dtCliente = new ServiceOrdineProduzione().recuperaDatiCliente(txbCodiceCliente.Text);
            lblNomeCliente.Text = dtCliente.Rows.Count > 0 ? dtCliente.Rows[0]["NomeSocietà"].ToString() : "";
            // The customer's payment code is copied only when the payment box is empty, so an
            // existing choice is kept.
            if (dtCliente.Rows.Count > 0 && txbIDPagamento.Text == "")
                txbIDPagamento.Text = dtCliente.Rows[0]["IDPagamento"].ToString();
            Modificato = true;
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                ActiveControl = txbCodiceCliente;
                // F1 opens the customer search as a modal dialog, given this form; focus is placed
                // on the code box first.
                frmClienteRic frmC = new frmClienteRic(this, true);
                frmC.MdiChildrenMinimizedAnchorBottom = true;
                frmC.ShowDialog();
            }
        }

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

        /// <summary>
        /// Prompts only when there are changes and the form is in edit mode. "Yes" calls Salva, but
        /// closing goes ahead whatever Salva returns. "No" drops unsaved header changes; row edits
        /// are already stored.
        /// </summary>
        private void Chiudi()
        {
            if (Modificato && btnSave.Enabled)
            {
                DialogResult result = RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result.Equals(DialogResult.Yes))
                    Salva();
            }

            // Returns the shared panel to the quote search list, then releases this form.
            utility.aperturaFormInPanel(new frmPreventivoClienteRic(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void frmPreventivoCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // F7 enters edit mode only from view mode, F5 saves only in edit mode, and Escape
            // follows the same path as the close button.
            if (e.KeyCode.Equals(Keys.F7) && btnEdit.Enabled)
                Modifica();

            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled)
                Salva();

            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
