/*
 * Manages the invoice body grid of the deferred invoice form and gathers the header fields into a
 * view model for saving. Edits in dtgvCorpoFattura go through CellValueChanged, which saves each
 * changed cell through serFattDiff, recomputes the line total and then reloads the grid with
 * caricaCorpoFattura. It restores the user's position through the shared rigaCorrente and
 * colonnaCorrente fields. F1 in the article, VAT or nature column opens a modal lookup that
 * receives this form, and non-empty text in txbChiamante, txbChiamanteIva or txbChiamanteNat is
 * applied to the current row. The flags CancellazioneRiga, RicercaArticolo, TastoPremuto,
 * aggiornamentoCorpoFattura and ricaricaCorpoFattura coordinate these handlers so that re-entrant
 * or duplicate grid events do not save or insert twice.
 */
using CustomMessageBox;
using KeyContab_V6.Model.Enumerazioni;
using KeyContab_V6.Model;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor.ExtensionClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmFatturaDifferita : Form
    {
        #region Estensione Model To ViewModel
        /// <summary>
        /// Builds the invoice header view model from the form's controls, upper-casing most text
        /// values. Each numeric and date field is parsed inside an empty catch, so an empty or
        /// unparsable box leaves that property at its default instead of aborting. For example,
        /// txbPesoLordo containing "abc" leaves PesoLordo unset while every other field is still
        /// copied.
        /// </summary>
        private CliFatTestaViewModel popolamentoViewModelClienteFattura()
        {
            CliFatTestaViewModel CliFatTestaViewModel = new CliFatTestaViewModel();
            try { CliFatTestaViewModel.ImportoBollo = Convert.ToDouble(txbImportoBollo.Text); } catch (Exception) { }
            CliFatTestaViewModel.BolloVirtuale = this.cmbBollo.Text.ToUpper();
            CliFatTestaViewModel.CapResa = this.txbCAPTrasporto.Text.ToUpper();
            CliFatTestaViewModel.CausaleTrasporto = this.txbCausaleTraporto.Text.ToUpper();
            CliFatTestaViewModel.CodiceAgente = txbCodiceAgente.Text.ToUpper();
            CliFatTestaViewModel.CodiceCIGPA = this.txbCodiceCIGPA.Text.ToUpper();
            CliFatTestaViewModel.CodiceCliente = txbCodiceCliente.Text.ToUpper();
            CliFatTestaViewModel.CodiceCommessaConvenzionePA = this.txbCodiceCommessPA.Text.ToUpper();
            CliFatTestaViewModel.CodiceCUPPA = this.txbCodiceCUPPA.Text.ToUpper();
            CliFatTestaViewModel.ComuneResa = this.txbComuneTrasporto.Text.ToUpper();
            CliFatTestaViewModel.ConvenzioneCodiceCIG = this.txbCodiceCIGConv.Text.ToUpper();
            CliFatTestaViewModel.ConvenzioneCodiceCommessa = this.txbCodiceCommConv.Text.ToUpper();
            CliFatTestaViewModel.ConvenzioneCodiceCUP = this.txbCodCupConv.Text.ToUpper();
            try { CliFatTestaViewModel.ConvenzioneData = Convert.ToDateTime(txbDataConv.Text); } catch (Exception) { }
            CliFatTestaViewModel.ConvenzioneIdDocumento = this.txbIDDocumentoConv.Text.ToUpper();
            try { CliFatTestaViewModel.Data = Convert.ToDateTime(txbData.Text); } catch (Exception) { }
            try { CliFatTestaViewModel.DataInizioTrasporto = Convert.ToDateTime(txbDataTrasporto.Text); } catch (Exception) { }
            try { CliFatTestaViewModel.DataOraRitiro = Convert.ToDateTime(txbDataOraRitiro.Text); } catch (Exception) { }
            try { CliFatTestaViewModel.DataPA = Convert.ToDateTime(txbDataPA.Text); } catch (Exception) { }
            CliFatTestaViewModel.DescrizioneColli = this.txbDescrizione.Text.ToUpper();
            // EsigibilitàIVA and, further down, RitenutaCausale are copied without ToUpper, so
            // they keep the case shown in their controls.
            CliFatTestaViewModel.EsigibilitàIVA = this.cmbEsigIVA.Text;
            try { CliFatTestaViewModel.FattCollData = Convert.ToDateTime(txbDataFattColl.Text); } catch (Exception) { }
            CliFatTestaViewModel.FattCollIdDocumento = this.txbIDDocumentoFattColl.Text.ToUpper();
            CliFatTestaViewModel.IdDocumentoPA = this.txbIDDocumentoPA.Text.ToUpper();
            // IDPagamento and idVettore are assigned only when their box is non-empty, so an empty
            // box leaves the view model's default rather than an empty string.
            if (this.txbCodiceIDPagamento.Text != "")
            {
                CliFatTestaViewModel.IDPagamento = this.txbCodiceIDPagamento.Text.ToUpper();
            }
            if (this.txbCodiceVettore.Text != "")
            {
                CliFatTestaViewModel.idVettore = this.txbCodiceVettore.Text.ToUpper();
            }
            CliFatTestaViewModel.IndirizzoResa = this.txbIndirizzoResaTraporto.Text.ToUpper();
            try { CliFatTestaViewModel.Iva = Convert.ToDouble(this.txbIva.Text); } catch (Exception) { }
            CliFatTestaViewModel.Natura = this.txbNatura.Text.ToUpper();
            CliFatTestaViewModel.NazioneResa = this.txbPaeseTrasporto.Text.ToUpper();
            CliFatTestaViewModel.NumeroCivicoResa = this.txbNumCivicoTraporto.Text.ToUpper();
            try { CliFatTestaViewModel.NumeroColli = Convert.ToInt32(this.txbNumeroColli.Text); } catch (Exception) { }
            CliFatTestaViewModel.NumeroFattura = this.txbNumDocumento.Text.ToUpper();
            try { CliFatTestaViewModel.PesoLordo = Convert.ToDouble(this.txbPesoLordo.Text); } catch (Exception) { }
            try { CliFatTestaViewModel.PesoNetto = Convert.ToDouble(this.txbPesoNetto.Text); } catch (Exception) { }
            CliFatTestaViewModel.ProgressivoInvio = this.txbProgressivoPA.Text.ToUpper();
            CliFatTestaViewModel.ProvinciaResa = this.txbProvinciaTrasporto.Text.ToUpper();
            try { CliFatTestaViewModel.RiferimentoData = Convert.ToDateTime(txbRiferimentoData.Text); } catch (Exception) { }
            try { CliFatTestaViewModel.RiferimentoNumero = Convert.ToInt32(this.txbRiferimentoNumero.Text); } catch (Exception) { }
            CliFatTestaViewModel.RiferimentoTesto = this.txbRiferimentoTesto.Text.ToUpper();
            CliFatTestaViewModel.Causale = cmbCausaleFattura.Text.ToUpper();
            try { CliFatTestaViewModel.RitenutaImponibile = Convert.ToDouble(txbImponibileRitenuta.Text); } catch (Exception) { }
            try { CliFatTestaViewModel.RitenutaPerc = Convert.ToDouble(txbRitenutaPerc.Text); } catch (Exception) { }
            CliFatTestaViewModel.RitenutaTipo = txbTipoRitenuta.Text.ToUpper();
            CliFatTestaViewModel.TipoDato = this.txbTipoDato.Text.ToUpper();
            CliFatTestaViewModel.TipoDocumento = this.txbTipoDocumento.Text.ToUpper();
            CliFatTestaViewModel.TipoResa = this.txbTipoResa.Text.ToUpper();
            try { CliFatTestaViewModel.Totale = Convert.ToDouble(txbTotale.Text); } catch (Exception) { }
            CliFatTestaViewModel.UnitàMisuraPeso = this.txbUnitaDiMisura.Text.ToUpper();
            CliFatTestaViewModel.RiferimentoAmministrazione = txbRiferimentoAmministrazione.Text.ToUpper();
            CliFatTestaViewModel.RitenutaCausale = this.txbCausalePagamento.Text;
            // Takes the combo's bound SelectedValue, not its displayed text, as the warehouse
            // code.
            CliFatTestaViewModel.CodiceMagazzino = this.cmbMagazzino.SelectedValue.ToString();
            CliFatTestaViewModel.RiferimentoNormativo = this.txbRiferimentoNormativo.Text.ToUpperNull();
            return CliFatTestaViewModel;
        }
        #endregion
        /// <summary>
        /// Each date picker handler copies the picker's value into its paired text box through
        /// utility.assegnazioneDataCampo, and popolamentoViewModelClienteFattura later parses those
        /// text boxes.
        /// </summary>
        private void dtpData_ValueChanged(object sender, EventArgs e)
        {
            txbData.Text= utility.assegnazioneDataCampo(dtpData);
        }
        private void dtpDataPA_ValueChanged(object sender, EventArgs e)
        {
            txbDataPA.Text= utility.assegnazioneDataCampo(dtpDataPA);
        }
        private void dtpDataConvenzione_ValueChanged(object sender, EventArgs e)
        {
            txbDataConv.Text= utility.assegnazioneDataCampo(dtpDataConvenzione);
        }
        private void dtpFattColl_ValueChanged(object sender, EventArgs e)
        {
            txbDataFattColl.Text= utility.assegnazioneDataCampo(dtpFattColl);
        }
        /// <summary>
        /// Any cell click attempts a row insert, but InserisciNuovoArticolo acts only when the
        /// current row's first cell is empty.
        /// </summary>
        private void dtgvCorpoFattura_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           InserisciNuovoArticolo();
        }

        /// <summary>
        /// Adds a new body record when the current row has an empty counter in cell 0, meaning a
        /// row that is shown but not yet saved. It is called directly on a cell click and deferred
        /// through BeginInvoke from CellLeave.
        /// </summary>
        private void InserisciNuovoArticolo()
        {
            // The "null" marker stays when there is no current row, so the empty-string test below
            // fails and nothing is inserted.
            string Contatore = "null";
            if (dtgvCorpoFattura.CurrentRow != null)
            {
                Contatore = dtgvCorpoFattura.CurrentRow.Cells[0].Value.ToString();
            }

            if (Contatore == "")
            {
                ImpostaRigaECellaCorrenteCorpoFattura();
                // la riga nuova della fattura sarà dopo quelle lette (Mono apre da sé due righe vuote, e ne lascia una prima della riga nuova)
                rigaCorrente = dtgvCorpoFattura.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells[0].Value) != "");
                // The new record is keyed by the document number, and the reload makes it appear
                // in the grid.
                serFattDiff.InserisciNuovoCorpoFattura(txbNumDocumento.Text);
                caricaCorpoFattura(false);

            }
        }

        /// <summary>
        /// Whenever a cell enters edit mode, dataGridViewTextBox_KeyUp is attached to the editing
        /// control. The handler compares the incoming KeyEventArgs with TastoPremuto, so one key
        /// release is processed once even if it reaches the handler again.
        /// </summary>
        private void dtgvCorpoFattura_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ((DataGridViewTextBoxEditingControl)e.Control).KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);
            e.Control.KeyUp += dataGridViewTextBox_KeyUp;
        }

        /// <summary>
        /// Event Keyup dei controlli testbox
        /// mi serve per aprire le frm di ricerca
        /// mi serve per formattare il decimale in posizione corretta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // serve per impendire che richiama il metodo 2 volte e quindi a maschera non mi
            // apra le veschede di dettaglio
            if (e != TastoPremuto)
            {
                //recuperiamo il valore della textbox
                string valore = (sender as DataGridViewTextBoxEditingControl).Text;

                // se il valore passato è un decimale lo formattiamo in 00,00
                if (dtgvCorpoFattura.CurrentRow == null)
                {

                }
                else if (dtgvCorpoFattura.CurrentRow.Cells["QTArticolo"].Selected || dtgvCorpoFattura.CurrentRow.Cells["PrezzoArticolo"].Selected || dtgvCorpoFattura.CurrentRow.Cells["SC1"].Selected || dtgvCorpoFattura.CurrentRow.Cells["SC2"].Selected || dtgvCorpoFattura.CurrentRow.Cells["SC2"].Selected)
                {
                    // Replaces a typed dot with a comma as decimal separator and puts the caret
                    // just after it. For "12.5", the value becomes "12,5", conto[0] is "12" and
                    // the caret goes to position 3.
                    if (valore.Contains('.'))
                    {
                        //recuperiamo la colonna e il nome
                        int indExColonna = dtgvCorpoFattura.CurrentCell.ColumnIndex;
                        // Row and column are captured before the value is written so that the same
                        // cell can be re-selected afterwards.
                        int RigaClick = dtgvCorpoFattura.CurrentRow.Index;

                        valore = valore.Replace('.', ',');
                        string[] conto = valore.Split(',');

                        int posizioneCursore = conto[0].Length + 1;

                        // Writing the value and re-selecting the same cell comes before setting
                        // SelectionStart on the editing TextBox, so the caret lands after the
                        // comma.
                        dtgvCorpoFattura.CurrentCell.Value = valore;

                        dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[RigaClick].Cells[indExColonna];
                        ((TextBox)dtgvCorpoFattura.EditingControl).SelectionStart = posizioneCursore;


                    }
                }


                // controlliamo se il tasto premuto è F1 e siamo posizionati su una cella di un riga
                if (e.KeyCode.Equals(Keys.F1) && dtgvCorpoFattura.CurrentRow.Cells[3].Selected && !dtgvCorpoFattura.CurrentRow.Cells[3].ReadOnly && dtgvCorpoFattura.Enabled)
                {
                    // RicercaArticolo stays true while the cell is cleared and the modal lookup is
                    // open, so aggiornaCellaCorpoFattura does not try to load an article from that
                    // edit. ShowDialog blocks, so the flag is reset only after the lookup closes.
                    RicercaArticolo = true;
                    dtgvCorpoFattura.CurrentCell.Value = "";
                    aprifrmArticolo();
                    RicercaArticolo = false;
                }

                // F1 in column 14 opens the VAT code lookup when the cell is selected and editable
                // and the grid is enabled.
                if (e.KeyCode.Equals(Keys.F1) && dtgvCorpoFattura.CurrentRow.Cells[14].Selected && !dtgvCorpoFattura.CurrentRow.Cells[14].ReadOnly && dtgvCorpoFattura.Enabled)
                {
                    aprifrmCodiceIva();
                }

                // F1 in column 13 opens the nature lookup under the same conditions.
                if (e.KeyCode.Equals(Keys.F1) && dtgvCorpoFattura.CurrentRow.Cells[13].Selected && !dtgvCorpoFattura.CurrentRow.Cells[13].ReadOnly && dtgvCorpoFattura.Enabled)
                {
                    aprifrmNatura();
                }

                // Remembers these event args so a second call with the same object is skipped by
                // the check at the top.
                TastoPremuto = e;

            }

        }

        /// <summary>
        /// Binds the other-management-data grid to the service result for the given counter,
        /// formats it and hides its first two columns. Any exception is logged to file rather than
        /// propagated.
        /// </summary>
        private void caricaAltriDatiGestionali(string Contatore)
        {
            try
            {
                dtgvAltriDatiGestionali.DataSource = serFattDiff.caricaAltriDatiGestionali(Contatore);
                dtgvAltriDatiGestionali.formattazioneGriglia();
                //  Nascondiamo le colonne
                dtgvAltriDatiGestionali.Columns[0].Visible = false;
                dtgvAltriDatiGestionali.Columns[1].Visible = false;
            }
            catch (Exception e)
            {
                // The same logging call pattern is used by every catch in this file. It passes the
                // stack trace, message, form name and current method.
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Stores the body grid's current cell coordinates, which callers use to re-select the cell
        /// after caricaCorpoFattura rebuilds the rows. It needs a non-null CurrentCell.
        /// </summary>
        private void ImpostaRigaECellaCorrenteCorpoFattura()
        {
            rigaCorrente = dtgvCorpoFattura.CurrentCell.RowIndex;
            colonnaCorrente = dtgvCorpoFattura.CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// Guarded on CurrentCell, so with no current cell the previous CellaAltriDati and
        /// RigaAltriDati values are kept.
        /// </summary>
        private void ImpostaRigaECellaCorrenteAltriDatiGestionali()
        {
            if (dtgvAltriDatiGestionali.CurrentCell != null)
            {
                CellaAltriDati = dtgvAltriDatiGestionali.CurrentCell.ColumnIndex;
                RigaAltriDati = dtgvAltriDatiGestionali.CurrentCell.RowIndex;
            }
        }



        /// <summary>
        /// Opens the nature lookup as a modal dialog, passing this form to it.
        /// </summary>
        private void aprifrmNatura()
        {
            frmNatura frmNatura = new frmNatura(this);

            frmNatura.MdiChildrenMinimizedAnchorBottom = true;
            frmNatura.ShowDialog();
        }

        /// <summary>
        /// Opens the VAT code lookup modally with Abilitazione set to true.
        /// </summary>
        private void aprifrmCodiceIva()
        {
            frmCodiceIvaRic frmCodiceIvaRic = new frmCodiceIvaRic(this, Abilitazione: true);
            frmCodiceIvaRic.MdiChildrenMinimizedAnchorBottom = true;
            frmCodiceIvaRic.ShowDialog();
        }

        /// <summary>
        /// apre il maschera ricerca articolo
        /// </summary>
        private void aprifrmArticolo()
        {
            // passiamo il focus su chiamante per evitare che mi da un doppio valore quando ritorno sulla maschera 
            this.ActiveControl = txbChiamante;
            // The lookup receives this form and the warehouse shown in cmbMagazzino.
            frmArticoloRic frmArticoloRic = new frmArticoloRic(this, cmbMagazzino.Text, Abilitazione: true);

            frmArticoloRic.MdiChildrenMinimizedAnchorBottom = true;
            frmArticoloRic.ShowDialog();

            // After the dialog closes, a chosen lot is saved to the current row's record by its
            // counter. It is also written into the grid cell directly, without a reload.
            if (frmArticoloRic.Lotto != null)
            {
                serFattDiff.aggiornaCorpoFattura(dtgvCorpoFattura.CurrentRow.Cells[0].Value.ToString(), frmArticoloRic.Lotto, "Lotto");
                dtgvCorpoFattura.CurrentRow.Cells["Lotto"].Value = frmArticoloRic.Lotto;
            }
        }


        /// <summary>
        /// mi serve per passare il Cod. Articolo e il Cod.magazzino per 
        /// caricare l'articolo scelto e per aggiornare il campo quantità in corpo fatt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txbChiamante_TextChanged(object sender, EventArgs e)
        {
            // Runs only for non-empty text. Clearing the box at the end raises TextChanged again
            // with "", which this check ignores.
            if (txbChiamante.Text != "")
            {
                // impostiamo la riga corrente
                ImpostaRigaECellaCorrenteCorpoFattura();
                // Loads the article named by the text with an empty Contatore, then rebuilds the
                // grid.
                caricaArticolo(txbChiamante.Text, "");
                caricaCorpoFattura(false);
                dtgvCorpoFattura.Select();
                // With EditOnEnter, the quantity cell selected next opens for typing at once.
                dtgvCorpoFattura.EditMode = DataGridViewEditMode.EditOnEnter;
                //Mi posizione per l'inserimento della quantità , la  colonna 3+5 l'inserimento quantità
                dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[rigaCorrente].Cells[colonnaCorrente + 5];

                // For example, from the article code in column 3, colonnaCorrente + 5 selects
                // column 8, which calcolaPrezzoArticolo reads as quantity.
                txbChiamante.Text = "";
            }


        }



        /// <summary>
        ///  serve per caricare l'articolo 
        /// </summary>
        /// <param name="codiceArticolo"></param>
        private void caricaArticolo(string codiceArticolo, string Contatore = "")
        {
            // Fills the current body row with the data of an article for the selected client's
            // price list. If the client has no price list, the user can accept list "1" as the
            // default. Answering No returns without changing the row.
            DataTable dtArticolo = new DataTable();
            string UltimoPrezzo = "";
            try
            {
                // Controlliamo se il cliente selezionato ha il listino
                string Listino = serFattDiff.recuperaNumerListino(txbCodiceCliente.Text);
                if (Listino == "")
                {
                    if (CustomMessageBox.RJMessageBox.Show("Attenzione il Cliente non ha nessun listino impostato, impostare listino di default 1?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
                    {
                        serFattDiff.ImpostaListinoDefault(txbCodiceCliente.Text);
                        Listino = "1";
                    }
                    else
                    {
                        return;
                    }

                }

                // aggiungiamo il valore 
                dtArticolo = serFattDiff.recuperaArticoloSelezionato(codiceArticolo, Listino);
                // The last price is looked up by the code in the first column of the article's
                // first row, not by the code as typed.
                UltimoPrezzo = serFattDiff.recuperaUltimoPrezzoArticoloPerCliente(txbCodiceCliente.Text, dtArticolo.Rows[0].ItemArray[0].ToString());

                // Popolamento ViewModel
                ArticoloRichiamatoViewModel CliFatMovimViewModel = new ArticoloRichiamatoViewModel();
                // The view model is built from row 0 of dtArticolo, replacing the empty instance
                // created just above.
                CliFatMovimViewModel = popolaCliFatMovimViewModel(dtArticolo);

                UltimoPrezzoAcquistato(UltimoPrezzo);

                // The article fields are saved onto the record whose counter is in cell 0 of the
                // current row. The stock check follows, against the warehouse text.
                serFattDiff.ModificaArticoloCorpoFattura(dtgvCorpoFattura.CurrentRow.Cells[0].Value.ToString(), CliFatMovimViewModel);
                ServiceArticoloOld serviceArticoloOld = new ServiceArticoloOld();
                
                serviceArticoloOld.ControlloQuantitaSottoScorta(codiceArticolo,this.cmbMagazzino.Text);

            }
            catch (Exception a) when (a.HResult == -2146233080)
            {

                // When the exception matches the HResult filter, the article is reported as
                // missing and the code as typed is saved in the CodiceArticolo field of the row
                // identified by Contatore.
                RJMessageBox.Show("Attenzione, Articolo Non Esistente", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //passiamo il cod int
                serFattDiff.aggiornaCorpoFattura(Contatore, codiceArticolo, TabellaCorpoFattura.CodiceArticolo.ToString());

            }
            catch (Exception e)
            {
                // Any other failure is only logged, so the row keeps whatever was saved before the
                // failure.
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

        }

        /// <summary>
        /// The service returns the text "Mai Acquistato" for an article never bought by the client.
        /// In that case the caption label is hidden and that text is shown alone. Otherwise a price
        /// "12,50" is shown as "Listino 12,50€".
        /// </summary>
        private void UltimoPrezzoAcquistato(string UltimoPrezzo)
        {
            lblUltimoPrezzo.Visible = true;
            lblUltimPrezzo.Visible = true;
            if (UltimoPrezzo != "Mai Acquistato")
            {
                lblUltimPrezzo.Text = "Listino " + UltimoPrezzo + "€";
            }
            else
            {
                lblUltimoPrezzo.Visible = false;
                lblUltimPrezzo.Text = UltimoPrezzo;
            }
        }

        /// <summary>
        /// Maps the first row of the article table by column position: 0 code, 1 description, 2
        /// unit, 3 price and 4 VAT code. Commission is chosen by a cascade: the article's own value
        /// (column 5), else its category's value, else the agent's. A value counts only if it is
        /// neither "" nor "0,00". For example, article "0,00" and category "5,00" give 5. If all
        /// three are empty or zero, Provvigione keeps its default.
        /// </summary>
        private ArticoloRichiamatoViewModel popolaCliFatMovimViewModel(System.Data.DataTable dtArticolo)
        {
            ArticoloRichiamatoViewModel CliFatMovimViewModel = new ArticoloRichiamatoViewModel();
            CliFatMovimViewModel.CodiceArticolo = dtArticolo.Rows[0].ItemArray[0].ToString();
            CliFatMovimViewModel.Descrizione = dtArticolo.Rows[0].ItemArray[1].ToString();
            CliFatMovimViewModel.UnitaDiMisura = dtArticolo.Rows[0].ItemArray[2].ToString();
            // A price that does not parse leaves PrezzoArticolo at its default.
            try { CliFatMovimViewModel.PrezzoArticolo = Convert.ToDouble(dtArticolo.Rows[0].ItemArray[3].ToString()); } catch (Exception) { }
            CliFatMovimViewModel.idCodiceIva = dtArticolo.Rows[0].ItemArray[4].ToString();
            if (dtArticolo.Rows[0].ItemArray[5].ToString() != "" && dtArticolo.Rows[0].ItemArray[5].ToString() != "0,00")
            {
                CliFatMovimViewModel.Provvigione = Convert.ToDecimal(dtArticolo.Rows[0].ItemArray[5]);
            }
            else {
                // Single quotes in the values are doubled before they go into the filter strings.
                // A null category id is turned into "" before the category lookup.
                string idCatArt = utility.RecuperaCampo("Articolo", "iDCategoriaArticolo", "CodiceArticolo = '" + CliFatMovimViewModel.CodiceArticolo.Replace("'", "''") + "'");
                string ProvvCat = utility.RecuperaCampo("ArticoloCategoria", "Provviggione", "idCategoriaArticolo = '" + (idCatArt ?? "").Replace("'", "''") + "'");
                if (ProvvCat != "" && ProvvCat != "0,00")
                {
                    CliFatMovimViewModel.Provvigione = Convert.ToDecimal(ProvvCat);
                }
                else {
                    string ProvCatAgente = utility.RecuperaCampo("Agente", "Provv", "CodiceAgente = '" + txbCodiceAgente.Text.Replace("'", "''") + "'");
                    if (ProvCatAgente != "" && ProvCatAgente != "0,00") {
                        CliFatMovimViewModel.Provvigione = Convert.ToDecimal(ProvCatAgente);
                    }
                        
                }    
            }

          

            

            return CliFatMovimViewModel;
        }

        /// <summary>
        /// Schedules InserisciNuovoArticolo with BeginInvoke so it runs after the grid finishes the
        /// cell change. While CancellazioneRiga is set, no insert is scheduled. When the cell being
        /// left is quantity, price or a discount, the four numeric columns get a two-decimal
        /// format. The left cell's background is then reset to light grey.
        /// </summary>
        private void dtgvCorpoFattura_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Controlliamo se l'utente ha premuto attaco a un tabulatore all'ultimo campo
            // della riga il che vuol dire richiamare il metodo per l'inserimento di una nuova riga.
            // Impostiamo la delegate la quale aspetta la fine dell'evento per far scattare di conseguenza il metodo passatogli
            if (!CancellazioneRiga)
            {
                // del is a parameterless delegate type. It is used here and in CellValueChanged to
                // defer work until the current event returns.
                del InserimentoRiga = new del(InserisciNuovoArticolo);
                BeginInvoke(InserimentoRiga);
            }

            // setto il formato decimale
            if (dtgvCorpoFattura.CurrentRow.Cells["QTArticolo"].Selected || dtgvCorpoFattura.CurrentRow.Cells["PrezzoArticolo"].Selected || dtgvCorpoFattura.CurrentRow.Cells["SC1"].Selected || dtgvCorpoFattura.CurrentRow.Cells["SC2"].Selected)
            {
                // "##,##0.00" uses the current culture's separators, so with a comma-decimal
                // culture 1234.5 shows as "1.234,50".
                dtgvCorpoFattura.Columns["QTArticolo"].DefaultCellStyle.Format = "##,##0.00";
                dtgvCorpoFattura.Columns["PrezzoArticolo"].DefaultCellStyle.Format = "##,##0.00";
                dtgvCorpoFattura.Columns["SC1"].DefaultCellStyle.Format = "##,##0.00";
                dtgvCorpoFattura.Columns["SC2"].DefaultCellStyle.Format = "##,##0.00";
            }

            (sender as DataGridView).CurrentRow.Cells[e.ColumnIndex].Style.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        }

        /// <summary>
        /// Recomputes the document totals from the per-VAT rows the service returns for the
        /// document number. Column 1 is summed as taxable amount and column 2 as VAT, and empty
        /// cells are skipped. The grand total, the withholding from CalcolaRitenutaAcconto and the
        /// net document total are then written to the text boxes. For example, 100 taxable plus 22
        /// VAT gives 122,00, and a 20,00 withholding leaves 102,00. A failure is logged and leaves
        /// the boxes partly updated.
        /// </summary>
        private void CalcolaImponibileIva()
        {
            try
            {
                DataTable dt = serFattDiff.CalcolaImponibileIva(txbNumDocumento.Text);
                decimal imponibile;
                imponibile = 0;
                decimal Iva;
                Iva = 0;
                decimal Total;
                double TotaleDocumento;

                if (dt.Rows.Count > 0)
                {
                    // 0 Descrizione
                    // 1 Imponibile
                    // 2 Iva
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i].ItemArray[1].ToString() != "")
                        {
                            imponibile += Convert.ToDecimal(dt.Rows[i].ItemArray[1]);
                        }

                        if (dt.Rows[i].ItemArray[2].ToString() != "")
                        {
                            Iva += Convert.ToDecimal(dt.Rows[i].ItemArray[2]);

                        }
                    }
                }
                // calcoliamo il totale
                Total = imponibile + Iva;
                txbIva.Text = string.Format("{0,10}", String.Format("{0:N2}", Iva));
                txbImponibile.Text = string.Format("{0,10}", String.Format("{0:N2}", imponibile));
                txbTotale.Text = string.Format("{0,10}", String.Format("{0:N2}", Total));
                txbRitAcconto.Text = string.Format("{0,10}", String.Format("{0:N2}", CalcolaRitenutaAcconto()));
                // The net total is computed from the formatted texts, so it uses the values
                // rounded to two decimals.
                TotaleDocumento = Convert.ToDouble(txbTotale.Text) - Convert.ToDouble(txbRitAcconto.Text);
                txbTotaleDocumento.Text = string.Format("{0,10}", String.Format("{0:N2}", TotaleDocumento));


            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Set while a cell edit is being saved, so CellValueChanged events raised by that save
        /// return at once.
        /// </summary>
        private bool aggiornamentoCorpoFattura;
        /// <summary>
        /// Read and cleared in CellValueChanged. When true after a save, it triggers one deferred
        /// reload of the grid.
        /// </summary>
        private bool ricaricaCorpoFattura;

        /// <summary>
        /// Saves a user edit of a loaded row, guarded against re-entry and against spurious
        /// notifications. It then optionally schedules a reload once the event has finished.
        /// </summary>
        private void dtgvCorpoFattura_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Mono segnala di nuovo CellValueChanged quando l'aggiornamento sposta la cella corrente: non si rientra
            if (aggiornamentoCorpoFattura) return;
            // Mono lo segnala anche lasciando una cella non modificata e sulle righe che la griglia apre da sé: si salva solo un valore cambiato di una riga letta
            DataRow riga = (dtgvCorpoFattura.Rows[e.RowIndex].DataBoundItem as DataRowView)?.Row;
            // Only rows bound to a DataRowView that has an Original version pass. Convert.ToString
            // makes DBNull and "" compare equal. For example, an original "2" and a current "2"
            // are skipped.
            if (riga == null || !riga.HasVersion(DataRowVersion.Original) || Convert.ToString(riga[e.ColumnIndex, DataRowVersion.Original]) == Convert.ToString(riga[e.ColumnIndex])) return;
            aggiornamentoCorpoFattura = true;
            // The finally clears the guard even when the save throws, so later edits are not
            // blocked.
            try { aggiornaCellaCorpoFattura(sender, e); }
            finally { aggiornamentoCorpoFattura = false; }
            // ricaricata dentro il cambio di cella, Mono finirebbe su una cella delle righe vecchie (.NET rifiuta il cambio rientrante):
            // si ricarica alla fine dell'evento, come InserimentoRiga in CellLeave, restando sulla cella dove l'utente è andato
            if (ricaricaCorpoFattura)
            {
                ricaricaCorpoFattura = false;
                // la cella appena raggiunta è in modifica senza che l'utente abbia scritto: la si chiude senza salvarla, altrimenti ricaricando si risalverebbe
                BeginInvoke(new del(() => { dtgvCorpoFattura.CancelEdit(); rigaCorrente = dtgvCorpoFattura.CurrentCellAddress.Y; colonnaCorrente = dtgvCorpoFattura.CurrentCellAddress.X; caricaCorpoFattura(); }));
            }
        }

        /// <summary>
        /// Saves one edited cell. An edit in column 3 (article code) with a value, made outside an
        /// F1 search, loads the article and moves to the quantity column. An edit in any other
        /// column saves the value under the grid column's name, recomputes and saves the line
        /// total, reloads and re-selects the same cell. An empty column 3, or a column 3 edit made
        /// while searching, saves nothing.
        /// </summary>
        private void aggiornaCellaCorpoFattura(object sender, DataGridViewCellEventArgs e)
        {
            // Mi server per non entrare in questo evento
            if (!CancellazioneRiga)
            {
                // The counter in cell 0 identifies the body record that the service updates.
                string Contatore = dtgvCorpoFattura.CurrentRow.Cells[0].Value.ToString();
                int idColonna = dtgvCorpoFattura.CurrentCell.ColumnIndex;
                // The grid column name is passed to the service as the field to update, so the
                // grid's column names must match the stored field names.
                string nomeColonna = dtgvCorpoFattura.Columns[idColonna].Name;

                try
                {
                    // controlliamo se il valore della celle  è 3 "codice articolo" se si chiamo il metodo caricaArticolo
                    if ((sender as DataGridView).CurrentRow.Cells[3].Selected && (sender as DataGridView).CurrentRow.Cells[3].Value.ToString() != "" && !RicercaArticolo)
                    {
                        // impostiamo la riga corrente
                        ImpostaRigaECellaCorrenteCorpoFattura();
                        caricaArticolo((sender as DataGridView).CurrentCell.Value.ToString(), dtgvCorpoFattura.CurrentRow.Cells[0].Value.ToString());
                        caricaCorpoFattura(false);
                        dtgvCorpoFattura.Select();
                        //Mi posizione per l'inserimento della quantità , la  colonna 3+5 l'inserimento quantità
                        dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[rigaCorrente].Cells[colonnaCorrente + 5];
                    }
                    else if (!(sender as DataGridView).CurrentRow.Cells[3].Selected)
                    {
                        serFattDiff.aggiornaCorpoFattura(Contatore, dtgvCorpoFattura.CurrentRow.Cells[idColonna].Value, nomeColonna);

                        // ogni volta recalcoliamo il campo totale (prezzo articolo)
                        double PrezzoArticolo = calcolaPrezzoArticolo();

                        // The line total is saved right after the edited value, so it always
                        // reflects the current row's cells 8 to 11.
                        serFattDiff.aggiornaCorpoFattura(Contatore, PrezzoArticolo, TabellaCorpoFattura.TotaleArticolo.ToString());

                        // impostiamo la riga corrente
                        ImpostaRigaECellaCorrenteCorpoFattura();

                        caricaCorpoFattura(false);
                        // Re-selects the edited cell after the reload rebuilt the rows.
                        dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[rigaCorrente].Cells[colonnaCorrente];
                        //serve per controllare se l'articolo scelto è sotto scorta
                        if (dtgvCorpoFattura.CurrentRow.Cells[8].Selected && dtgvCorpoFattura.CurrentRow.Cells[3].Value.ToString() != "")
                        {
                            // When the edited cell is the quantity (column 8) and the row has an
                            // article code, the stock level is checked for that code and
                            // warehouse.
                            ServiceArticoloOld serviceArticoloOld = new ServiceArticoloOld();
                            serviceArticoloOld.ControlloQuantitaSottoScorta(dtgvCorpoFattura.CurrentRow.Cells[3].Value.ToString(),this.cmbMagazzino.Text);
                        }
                        
                    }

                }
                catch (Exception a)
                {
                    serviceGestisciEccezione.FileScriviLog(a.StackTrace, "log", ".txt", a.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }


        }

        private double calcolaPrezzoArticolo()
        {
            double QunatitaArt = Convert.ToDouble(dtgvCorpoFattura.CurrentRow.Cells[8].Value.ToString());
            double Prezzo = Convert.ToDouble(dtgvCorpoFattura.CurrentRow.Cells[9].Value.ToString());
            double Sconto1 = Convert.ToDouble(dtgvCorpoFattura.CurrentRow.Cells[10].Value.ToString());
            double Sconto2 = Convert.ToDouble(dtgvCorpoFattura.CurrentRow.Cells[11].Value.ToString());
            return ((QunatitaArt * Prezzo) - ((QunatitaArt * Prezzo) * Sconto1 / 100) - (((QunatitaArt * Prezzo) - ((QunatitaArt * Prezzo) * Sconto1 / 100)) * Sconto2 / 100));
        }
        /// <summary>
        /// Mi servr per sapere se l'utente vuole cambiare il codice Iva  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txbChiamante1_TextChanged(object sender, EventArgs e)
        {
            // Runs only for non-empty text. Writing the value into the current cell raises
            // CellValueChanged, which saves it. The box is then cleared, and the cell stored in
            // rigaCorrente and colonnaCorrente is re-selected.
            if (txbChiamanteIva.Text != "")
            {
                dtgvCorpoFattura.CurrentCell.Value = txbChiamanteIva.Text;
                txbChiamanteIva.Text = "";
                dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[rigaCorrente].Cells[colonnaCorrente];

            }

        }

        /// <summary>
        /// Mi servr per sapere se l'utente vuole cambiare il codice 
        /// Nattura  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txbChiamanteNat_TextChanged(object sender, EventArgs e)
        {
            // Same pattern as the VAT handler, for the nature code placed in txbChiamanteNat.
            if (txbChiamanteNat.Text != "")
            {
                dtgvCorpoFattura.CurrentCell.Value = txbChiamanteNat.Text;
                txbChiamanteNat.Text = "";
                dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[rigaCorrente].Cells[colonnaCorrente];

            }

        }

        /// <summary>
        /// Paints every row whose FlagAltriDati cell is true sky blue. Rows without the flag keep
        /// their current colour.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // serve per colorare la riga dove gli Altri dati Gestionali
            for (int riga = 0; riga < dtgvCorpoFattura.Rows.Count; riga++)
            {
                if (Convert.ToBoolean(dtgvCorpoFattura.Rows[riga].Cells["FlagAltriDati"].Value))
                {
                    dtgvCorpoFattura.Rows[riga].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
            }

            // Stopping on the first tick makes each Start of the timer repaint the rows only once.
            Timer.Stop();
        }
    }
}
