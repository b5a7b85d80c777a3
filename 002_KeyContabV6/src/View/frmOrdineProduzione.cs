/*
 * Code-behind for a production-order form. Each edit in the dtgvCorpoOrdine grid is saved right
 * away through serviceOrdineProduzione, keyed by the row's counter in cell 0. The row total is
 * then recomputed, and calcolaImpIva rebuilds the order's taxable, VAT and grand totals. Handlers
 * share state through the form fields RigaCorrente/ColonnaCorrente, which hold the position saved
 * before a grid reload and restored after it. The flags CancellazioneRiga, CambioVirgola and
 * AperturaArticolo stop cell events from saving or inserting while a delete, a comma rewrite or an
 * F1 article lookup is in progress. Orders can also be exported to a transport document, an
 * invoice or a CSV file, or browsed by progressive number.
 */
#region Using

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using VelvaNor.Service;
using CustomMessageBox;
using System.Linq;        
using KeyContab_V6.Model.ViewModel;
using KeyContab_V6.Model.Service;
using System.Reflection; //GetCurrentMethod
using VelvaNor;

#endregion

namespace KeyContab_V6.View
{
    public partial class frmOrdineProduzione : Form
    {        
        /// <summary>
        /// Inserisci il dettaglio dell articolo
        /// </summary>
        private void InserisciDettaglioArticolo()
        {
            // Nothing happens without a current row. A new detail is inserted only when the
            // current row's counter cell (cell 0) is an empty string, so rows that already exist
            // in the order are never duplicated.
            if (dtgvCorpoOrdine.CurrentRow != null)
            {
                if (dtgvCorpoOrdine.CurrentRow.Cells[0].Value.ToString() == "")
                {
                    try
                    {
                        // The position is saved first because caricaGrigliaMovimentiOrdine(true)
                        // rebinds the grid and loses the current cell; the assignment after the
                        // reload puts the cursor back where it was.
                        ImpostaRigaColonnaCorrente();

                        // The service creates the new detail for this order number, and the reload
                        // shows it in the grid with its counter.
                        serviceOrdineProduzione.InserisciNuovoDettaglioOrdine(txbNumOrdine.Text);
                        caricaGrigliaMovimentiOrdine(true);

                        dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[ColonnaCorrente];
                    }
                    catch (Exception ex)
                    {
                        // Failures are only logged, so the user stays on the form with the grid as
                        // it was before the insert.
                        serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                    }

                }
            }  
        }

        /// <summary>
        /// Impostar la riga Colonna Corrente
        /// </summary>
        private void ImpostaRigaColonnaCorrente()
        {
            // Both indices go into shared fields that other handlers read later to restore the
            // current cell after reloads or edits. CurrentRow and CurrentCell must both be
            // non-null when this is called.
            RigaCorrente = dtgvCorpoOrdine.CurrentRow.Index;
            ColonnaCorrente = dtgvCorpoOrdine.CurrentCell.ColumnIndex;
        }

        private void dtgvCorpoOrdine_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The insertion is skipped while a row is being deleted. Otherwise, leaving a cell
            // during a delete could immediately create a new empty detail.
            if (!CancellazioneRiga)
            {
                // BeginInvoke queues the insertion until this event has finished, so
                // InserisciDettaglioArticolo sees the row the grid has moved to rather than the
                // one being left.
                del del = new del(InserisciDettaglioArticolo);
                BeginInvoke(del);
            }          

            // Leaving any of the numeric columns resets the display format of all five. With this
            // format, 1234.5 is shown with grouping and two decimals, for example 1,234.50 under
            // an English culture. The cell being left is also turned back to light grey, undoing
            // the blue highlight set in CellEnter.
            if (dtgvCorpoOrdine.CurrentRow.Cells["QtArticolo"].Selected || dtgvCorpoOrdine.CurrentRow.Cells["PrezzoArticolo"].Selected
               ||
               dtgvCorpoOrdine.CurrentRow.Cells["SC1"].Selected || dtgvCorpoOrdine.CurrentRow.Cells["SC2"].Selected
               ||
               dtgvCorpoOrdine.CurrentRow.Cells["TotaleArticolo"].Selected)
            {
                dtgvCorpoOrdine.Columns["QtArticolo"].DefaultCellStyle.Format = "##,##0.00";
                dtgvCorpoOrdine.Columns["PrezzoArticolo"].DefaultCellStyle.Format = "##,##0.00";
                dtgvCorpoOrdine.Columns["SC1"].DefaultCellStyle.Format = "##,##0.00";
                dtgvCorpoOrdine.Columns["SC2"].DefaultCellStyle.Format = "##,##0.00";
                dtgvCorpoOrdine.Columns["TotaleArticolo"].DefaultCellStyle.Format = "##,##0.00";

                (sender as DataGridView).CurrentRow.Cells[e.ColumnIndex].Style.BackColor = Color.FromArgb(245, 245, 245);
            }
        }

        /// <summary>
        /// Modifica la griglia dell'ordine in base alla modufica del dettaglio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvCorpoOrdine_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes raised while deleting rows, or while KeyUp rewrites '.' into ',' in the
            // editing box, are ignored, so half-typed or vanishing values are not saved.
            if (!CancellazioneRiga)
            {
                if (!CambioVirgola)
                {

                    ImpostaRigaColonnaCorrente();

                    // Column 2 holds the article code. Editing it loads a whole article in the
                    // else branch; every other column is saved one value at a time here.
                    if (!dtgvCorpoOrdine.CurrentRow.Cells[2].Selected)
                    {
                        try
                        {
                            // The database row is identified by the counter in cell 0 and the
                            // field by the grid column's name, so column names must match the
                            // stored field names.
                            string Contatore = dtgvCorpoOrdine.CurrentRow.Cells[0].Value.ToString();
                            int NumColonna = dtgvCorpoOrdine.CurrentCell.ColumnIndex;
                            string Colonna = dtgvCorpoOrdine.Columns[NumColonna].Name;
                
                            serviceOrdineProduzione.ModificaCorpoOrdineProduzione(Contatore, Colonna, dtgvCorpoOrdine.CurrentCell.Value);

                            // The row total is recomputed from the row's current cells, rounded to
                            // two decimals, saved, and written back into the grid so the display
                            // matches the stored value.
                            decimal TotaleArticolo = calcolaTotale();
                            TotaleArticolo = Decimal.Round(TotaleArticolo, 2);
                            serviceOrdineProduzione.ModificaCorpoOrdineProduzione(Contatore, "TotaleArticolo", TotaleArticolo);
                            dtgvCorpoOrdine.Rows[RigaCorrente].Cells["TotaleArticolo"].Value = TotaleArticolo;

                            // Writing TotaleArticolo can move the grid's focus, so the saved
                            // position is restored before the next check reads CurrentRow.
                            dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[ColonnaCorrente];

                            // Column 7 is the quantity, the same cell calcolaTotale reads as Qta.
                            // A quantity change on a row that has an article code triggers the
                            // below-minimum-stock check for the warehouse chosen in cmbMagazzino.
                            if (dtgvCorpoOrdine.CurrentRow.Cells[7].Selected && dtgvCorpoOrdine.CurrentRow.Cells[2].Value.ToString() != "")
                            {
                                ServiceArticoloOld serA = new ServiceArticoloOld();

                                serA.ControlloQuantitaSottoScorta(dtgvCorpoOrdine.CurrentRow.Cells[2].Value.ToString(), cmbMagazzino.Text);
                            }
                        }
                        catch (Exception ex)
                        {
                            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                        }

    
                    }
                    else
                    {
                        // An empty code is ignored. During an F1 lookup, AperturaArticolo is true
                        // and the article is loaded through txbChiamanteArticolo_TextChanged
                        // instead, so it is not loaded twice.
                        if ((sender as DataGridView).CurrentCell.Value.ToString() != ""  && !AperturaArticolo)
                        {
                            caricaArticolo((sender as DataGridView).CurrentCell.Value.ToString(), dtgvCorpoOrdine.CurrentRow.Cells[0].Value.ToString());
                            // After the article is loaded the cursor jumps to column 7 so the user
                            // can type the quantity next.
                            dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[7];
                        }   
                    }

                    // The order totals are refreshed after every path through this handler.
                    calcolaImpIva();
                }
            }
        }


        /// <summary>
        /// Funziona che serve per calcolare il totale
        /// </summary>
        private decimal calcolaTotale()
        {
            // Columns 7 to 10 are read as quantity, price, first discount and second discount,
            // with the discounts in percent. Convert.ToDecimal uses the current culture, and an
            // empty cell throws, which ends in the caller's catch.
            decimal Qta = Convert.ToDecimal(dtgvCorpoOrdine.CurrentRow.Cells[7].Value.ToString());
            decimal Prezzo = Convert.ToDecimal(dtgvCorpoOrdine.CurrentRow.Cells[8].Value.ToString());
            decimal Sconto1 = Convert.ToDecimal(dtgvCorpoOrdine.CurrentRow.Cells[9].Value.ToString());
            decimal Sconto2 = Convert.ToDecimal(dtgvCorpoOrdine.CurrentRow.Cells[10].Value.ToString());

            // The discounts are applied in sequence, the second on the amount already reduced by
            // the first. Example: Qta 2, Prezzo 50, SC1 10, SC2 5 gives 100, minus 10 = 90, minus
            // 4.5 = 85.5.
            return Qta * Prezzo - (Qta * Prezzo * Sconto1 / 100) - (((Qta * Prezzo) - (Qta * Prezzo * Sconto1 / 100)) * Sconto2 / 100);
        }
      

        /// <summary>
        /// Carica l'articolo nella riga corrente in base al Codice Articolo
        /// </summary>
        /// <param name="codiceArticolo">Codice dell'Articolo</param>
        /// <param name="Contatore">Contatore della riga</param>
        private void caricaArticolo(string codiceArticolo, string Contatore = "")
        {           

            // UltimoPrezzo and NumerListino start empty so the fallbacks below can test for an
            // empty string.
            string UltimoPrezzo = "";
            DataTable dtArticoloSelezioneatto = new DataTable();
            //paassgio dati per la modifica
            ArticoloRichiamatoViewModel articoloSelezionato = new ArticoloRichiamatoViewModel();

            string NumerListino = "";

            try
            {
                ImpostaRigaColonnaCorrente();

                NumerListino = serFattDiff.recuperaNumerListino(txbCodiceCliente.Text);

                // A customer with no price list is priced on list "1".
                if (NumerListino == "")
                {
                    NumerListino = "1";
                }

                //Articolo
                dtArticoloSelezioneatto = serFattDiff.recuperaArticoloSelezionato(codiceArticolo, NumerListino);

                //Ultimo Prezzo
                UltimoPrezzo = serFattDiff.recuperaUltimoPrezzoArticoloPerCliente(txbCodiceCliente.Text, dtArticoloSelezioneatto.Rows[0].ItemArray[0].ToString());
                // The last price this customer paid for the article is shown in the labels next to
                // the grid.
                UltimoPrezzoAcquistato(UltimoPrezzo);

                //articolo da mandare alla pagina
                articoloSelezionato = PopolaArticoloSelezionato(dtArticoloSelezioneatto);
                // Every field of the article is written into the detail identified by the current
                // row's counter, and the grid is then reloaded to show them. When caricaArticolo
                // is called without a Contatore, the counter is still taken from the current row.
                serviceOrdineProduzione.AggiornaGrigliaDaArticoloSelezionato(dtgvCorpoOrdine.CurrentRow.Cells[0].Value.ToString(), articoloSelezionato);

                caricaGrigliaMovimentiOrdine(true);

                ServiceArticoloOld serA = new ServiceArticoloOld();
                //SottoScorta
                serA.ControlloQuantitaSottoScorta(codiceArticolo, cmbMagazzino.Text);
            }
            catch (System.Exception ex) when (ex.HResult == -2146233080)
            {
                // This branch is chosen by the HResult filter. It tells the user the article is
                // not in the archive and still saves the typed code on the row, using the
                // Contatore argument, which is "" when the caller passes none.
                RJMessageBox.Show("Attenzione L'articolo Non è Presente In Archivio", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                serviceOrdineProduzione.ModificaCorpoOrdineProduzione(Contatore, "CodiceArticolo", codiceArticolo);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name , MethodBase.GetCurrentMethod().ToString(), true);
            }

        }


        /// <summary>
        /// Fields are read by position from the first row of the article table: code, description,
        /// unit, price, VAT code, commission. The table must therefore have at least six columns in
        /// that order.
        /// </summary>
        private ArticoloRichiamatoViewModel PopolaArticoloSelezionato(DataTable dtArticolo)
        {
            ArticoloRichiamatoViewModel artR = new ArticoloRichiamatoViewModel();

            artR.CodiceArticolo = dtArticolo.Rows[0].ItemArray[0].ToString();
            artR.Descrizione = dtArticolo.Rows[0].ItemArray[1].ToString();
            artR.UnitaDiMisura = dtArticolo.Rows[0].ItemArray[2].ToString();
            try
            {
                // A price that cannot be converted leaves PrezzoArticolo at its default instead of
                // stopping the load.
                artR.PrezzoArticolo = Convert.ToDouble(dtArticolo.Rows[0].ItemArray[3].ToString());
            }
            catch (Exception)
            {

            }
            
            // Commission is taken from the first source that is neither empty nor "0,00": the
            // article, then its category, then the agent in txbCodiceAgente. If none qualifies,
            // Provvigione keeps its default.
            artR.idCodiceIva = dtArticolo.Rows[0].ItemArray[4].ToString();
            // prendo la provvigione dell'articolo
            if (dtArticolo.Rows[0].ItemArray[5].ToString() != "" && dtArticolo.Rows[0].ItemArray[5].ToString() != "0,00")
            {
                artR.Provvigione = Convert.ToDecimal(dtArticolo.Rows[0].ItemArray[5]);
            }
            else
            {
                //nel caso non sia presente la risposta dell'articolo prendo la provvigione della categoria

                string idCategoriaArticolo = utility.RecuperaCampo("Articolo", "iDCategoriaArticolo", "CodiceArticolo = '" + (artR.CodiceArticolo ?? "").Replace("'", "''") + "'");
                // Single quotes are doubled in every value placed into the filter strings, so a
                // code such as A'1 becomes A''1 inside the quoted condition.
                string Provv = utility.RecuperaCampo("ArticoloCategoria", "Provviggione", "idCategoriaArticolo = '" + (idCategoriaArticolo ?? "").Replace("'", "''") + "'");
                if (Provv != "" && Provv != "0,00")
                {
                    artR.Provvigione = Convert.ToDecimal(Provv);
                }
                else
                {
                    string prov = utility.RecuperaCampo("Agente", "Provv", "CodiceAgente = '" + txbCodiceAgente.Text.Replace("'", "''") + "'");
                    if (prov != "" && prov != "0,00")
                    {
                        artR.Provvigione = Convert.ToDecimal(prov);
                    }
                }
            }

            return artR;
        }

        /// <summary>
        /// Apri il frm che visualizza il prezzo dell'articolo acquistato
        /// </summary>
        /// <param name="UltimoPrezzo">Ultimo prezzo Acquistato</param>
        private void UltimoPrezzoAcquistato(string UltimoPrezzo)
        {
            // Both labels are shown first. The "Mai Acquistato" (never bought) value then hides
            // the price label and becomes the description text itself.
            lblUltimoPrezzo.Visible = true;
            lblDescUltimoPrezzo.Visible = true;

            if (UltimoPrezzo != "Mai Acquistato")
            {
                // Any other value is treated as a price and shown with a euro sign, for example
                // "Listino 12,50€".
                lblDescUltimoPrezzo.Text = "Listino " + UltimoPrezzo + "€";
            }
            else
            {
                lblUltimoPrezzo.Visible = false;
                lblDescUltimoPrezzo.Text = UltimoPrezzo;
            }
        }
                
        /// <summary>
        /// Quando la textbox è in modifica modifichi un suo evento per correggere il valore degli sconti
        /// </summary>
        /// <param name="sender">Textbox della datagrid view</param>
        /// <param name="e">Evento</param>
        private void dtgvCorpoOrdine_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //il controllo di modifica viene riutilizzato: tolgo l'eventuale ascolto precedente
            e.Control.KeyUp -= new KeyEventHandler(dataGridViewTextBox_KeyUp);

            //aggiunta per correggere numberpad che non ascoltava ma solo tastiera               
            e.Control.KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);
        }


        /// <summary>
        /// Controlla mentre si scrive nella textbox se è attiva una colonna dove si usa il  . sostituzione con la virgola
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // TastoPremuto keeps the last KeyEventArgs handled. KeyEventArgs is a class, so this
            // is a reference comparison and the same event object is never processed twice.
            if (e != TastoPremuto)
            {
                string oldCharacter = (sender as DataGridViewTextBoxEditingControl).Text;

                // In the numeric columns a typed '.' is turned into ',', the decimal separator the
                // conversions elsewhere expect.
                if (oldCharacter.Contains('.'))
                {
                    if (dtgvCorpoOrdine.CurrentRow.Cells["QtArticolo"].Selected || dtgvCorpoOrdine.CurrentRow.Cells["PrezzoArticolo"].Selected
                    ||
                    dtgvCorpoOrdine.CurrentRow.Cells["SC1"].Selected || dtgvCorpoOrdine.CurrentRow.Cells["SC2"].Selected
                    ||
                    dtgvCorpoOrdine.CurrentRow.Cells["Provvigione"].Selected)
                    {
                        // CambioVirgola is raised around the rewrite so the resulting value change
                        // is not saved by CellValueChanged.
                        CambioVirgola = true;

                        ImpostaRigaColonnaCorrente();
                        string NewValue = oldCharacter.Replace('.', ',');
                        // The caret is placed just after the first comma. For "12.5" the new text
                        // is "12,5", the part before the comma is "12", and the caret goes to
                        // index 3.
                        int cursorPosition = NewValue.Split(',')[0].Length + 1;

                        dtgvCorpoOrdine.EditingControl.Text = NewValue;
                        dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[ColonnaCorrente];

                        (dtgvCorpoOrdine.EditingControl as TextBox).SelectionStart = cursorPosition;
                        CambioVirgola = false;
                    }
                }

                if (dtgvCorpoOrdine.CurrentRow != null)
                {
                    if (e.KeyCode.Equals(Keys.F1) && dtgvCorpoOrdine.CurrentRow.Cells["CodiceArticolo"].Selected)
                    {
                        // AperturaArticolo stays true while the modal search dialog is open, so
                        // CellValueChanged does not load the article a second time.
                        AperturaArticolo = true;
                        ImpostaRigaColonnaCorrente();

                        apriFrmArticolo();
                        AperturaArticolo = false;
                    }

                    // F1 on the Natura or idCodiceIva columns opens the matching lookup dialog.
                    // Only Natura stores the position first.
                    if (e.KeyCode.Equals(Keys.F1) && dtgvCorpoOrdine.CurrentRow.Cells["Natura"].Selected)
                    {
                        ImpostaRigaColonnaCorrente();
                        aprifrmNatura();
                    }

                    if (e.KeyCode.Equals(Keys.F1) && dtgvCorpoOrdine.CurrentRow.Cells["idCodiceIva"].Selected)
                    {
                        aprifrmCodIva();
                    }

                    // Enter in the code column loads the article from the text still in the
                    // editing box, without a counter.
                    if (dtgvCorpoOrdine.CurrentRow.Cells[2].Selected)
                    {
                        if (e.KeyCode.Equals(Keys.Enter))
                        {
                            //su questa cella ho la F1
                            string codiceArticolo = (sender as DataGridViewTextBoxEditingControl).Text;

                            caricaArticolo(codiceArticolo);
                        }
                    }
                }      

                // The event is remembered so a second delivery of the same object is skipped.
                TastoPremuto = e;
            }
        }

        private void apriFrmArticolo()
        {
            // The hidden txbChiamanteArticolo is made the active control before the modal search
            // opens; txbChiamanteArticolo_TextChanged loads any code that appears in it.
            ActiveControl = txbChiamanteArticolo;

            frmArticoloRic frmA = new frmArticoloRic(this, cmbMagazzino.Text, true);
            frmA.MdiChildrenMinimizedAnchorBottom = true;
            frmA.ShowDialog();
        }


        private void aprifrmCodIva()
        {
            // The dialog is modal, so the caller waits until the VAT code search closes.
            frmCodiceIvaRic frmA = new frmCodiceIvaRic(this, true);
            frmA.MdiChildrenMinimizedAnchorBottom = true;
            frmA.ShowDialog();
        }

        /// <summary>
        /// Keyup del Form che serve per impostare i vari shortcut del form
        /// </summary>
        /// <param name="sender">Finestra del form</param>
        /// <param name="e">Evento</param>
        private void frmOrdineProduzione_KeyUp(object sender, KeyEventArgs e)
        {
            // F7 and F5 work only while their buttons are enabled, and Escape always closes the
            // form.
            if (e.KeyCode.Equals(Keys.F7) && btnEdit.Enabled == true)
            {
                Modifica();
            }

            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled == true)
            {
                Salva();
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }

            // Delete removes rows only when btnEdit is disabled and the current row is fully
            // selected. CancellazioneRiga stays true during the removal so cell events do not
            // insert or save rows.
            if (e.KeyCode.Equals(Keys.Delete))
            {
                if (btnEdit.Enabled == false)
                {
                    if (dtgvCorpoOrdine.CurrentRow != null)
                    {
                        if (dtgvCorpoOrdine.CurrentRow.Selected == true)
                        {
                            CancellazioneRiga = true;
                            EliminaRigaCorpoPreventivo();
                            CancellazioneRiga = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancellazione Riga Corpo Preventivo 
        /// </summary>
        private void EliminaRigaCorpoPreventivo()
        {
            // With several rows selected, each row's counter is collected and the row is removed
            // from the grid, then all details are deleted in one service call. With one row, the
            // detail is deleted by its counter.
            DataGridViewSelectedRowCollection SelectedRows = dtgvCorpoOrdine.SelectedRows;

            try
            {
                if (SelectedRows.Count > 1)
                {
                    string[] arrayCellRow = new string[SelectedRows.Count];

                    for (int i = 0; i < SelectedRows.Count; i++)
                    {
                        arrayCellRow[i] = SelectedRows[i].Cells["Contatore"].Value.ToString();
                        dtgvCorpoOrdine.Rows.Remove(SelectedRows[i]);
                    }

                    serviceOrdineProduzione.EliminaRigaCorpoOrdineMulti(arrayCellRow);
                }
                else
                {
                    ImpostaRigaColonnaCorrente();

                    serviceOrdineProduzione.EliminaRigaCorpoOrdine(dtgvCorpoOrdine.CurrentRow.Cells[0].Value.ToString());
                    dtgvCorpoOrdine.Rows.Remove(dtgvCorpoOrdine.CurrentRow);

                    // The cursor moves to the row above the deleted one, clamped at 0. Deleting
                    // row 3 selects row 2; deleting row 0 selects the new row 0, if any rows
                    // remain.
                    if (dtgvCorpoOrdine.Rows.Count > 0)
                        dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[Math.Max(RigaCorrente - 1, 0)].Cells[ColonnaCorrente];
                }
                // Totals are recomputed once, after either branch.
                calcolaImpIva();
            }
            catch (System.Exception e) when (e.HResult == -2146233086) //quando non ha nessuna selezione nella datagrid
            {              
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

        }


        /// <summary>
        /// Calcola impIva dell'Ordine
        /// </summary>
        private void calcolaImpIva()
        {
            try
            {
                // Column 1 of each returned row is taxable amount and column 2 is VAT; empty
                // values are skipped instead of converted.
                DataTable dtTotale = serviceOrdineProduzione.recuperaTotaleArticoli(txbNumOrdine.Text);
                decimal sommaImponibile = 0.0m;
                decimal sommaIva = 0.0m;

                for (int i = 0; i < dtTotale.Rows.Count; i++)
                {
                    if (dtTotale.Rows[i].ItemArray[1].ToString() != "")
                    {
                        sommaImponibile = (sommaImponibile + Convert.ToDecimal(dtTotale.Rows[i].ItemArray[1]));
                    }
                    if (dtTotale.Rows[i].ItemArray[2].ToString() != "")
                    {
                        sommaIva = (sommaIva + Convert.ToDecimal(dtTotale.Rows[i].ItemArray[2]));
                    }

                }

                // Each sum is rounded to two decimals before the grand total is added, so the
                // total always equals the two displayed figures.
                sommaImponibile = Decimal.Round(sommaImponibile, 2);
                // N2 formatting is right-aligned to a width of 10; for example, 1234.5 becomes "
                // 1,234.50" under an English culture.
                txbImponibile.Text = String.Format("{0,10}", String.Format("{0:N2}", sommaImponibile));

                sommaIva = Decimal.Round(sommaIva, 2);
                txbIva.Text = String.Format("{0,10}", String.Format("{0:N2}", sommaIva));

                decimal sommaTotale = sommaImponibile + sommaIva;
                txbTotale.Text = String.Format("{0,10}", String.Format("{0:N2}", sommaTotale));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }


        /// <summary>
        /// Evento dell'enter delle texbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }


        /// <summary>
        /// Evento del leave delle texbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Textbox_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = SystemColors.Control;
        }






        /// <summary>
        /// Metodo che viene eseguito una volta che si sposta dalla Cella della Datagrid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvCorpoOrdine_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            // When the grid has exactly one row, an insertion is queued as in CellLeave, so a new
            // empty order gets its first detail, and focus is given to the grid.
            if (dtgvCorpoOrdine.Rows.Count == 1 && !CancellazioneRiga)
            {
                del del = new del(InserisciDettaglioArticolo);
                BeginInvoke(del);

                dtgvCorpoOrdine.Select();
                dtgvCorpoOrdine.Focus();
            }

            // The code, Natura and idCodiceIva columns, which accept F1 lookups, turn blue when
            // entered.
            if (dtgvCorpoOrdine.CurrentRow.Cells["CodiceArticolo"].Selected || dtgvCorpoOrdine.CurrentRow.Cells["Natura"].Selected
                || dtgvCorpoOrdine.CurrentRow.Cells["idCodiceIva"].Selected)
            {
                (sender as DataGridView).CurrentRow.Cells[e.ColumnIndex].Style.BackColor = Color.CornflowerBlue;
            }
        }

        private void convertiInDDTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The header data is gathered from the form before the export is attempted.
            OrdineProduzioneViewModel ordViewModel = new OrdineProduzioneViewModel();
            //Popolo i dati di testata
            ordViewModel = popolaOrdineProduzioneModifica();
            try
            {
                DataTable dtCorpoOrdine = serviceOrdineProduzione.caricaGrigliaMovimentiOrdine(txbNumOrdine.Text);
                //esporto ordine in ddt e ritorno il numoreordine
                string numeroDDT = serviceOrdineProduzione.EsportaOrdineInDDT(ordViewModel, dtCorpoOrdine);
                // An empty DDT number stops the export with no message and leaves the form open.
                if (numeroDDT == "") return;

                RJMessageBox.Show("Ordine di produzione Esportato Con Successo" , "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //apro il ddt che è stato convertito passando il numeroDDT e False
                utility.aperturaFormInPanel(new frmDocumentoDiTrasporto(numeroDDT, false, false), GlobalObject.pnlContenitoreForm);
                // The new transport document opens in the shared container panel, and this form is
                // disposed.
                this.Dispose();

            }
            catch (Exception ex)
            {
                // After a failure the cursor goes back to the code column of the current row
                // before the error is logged.
                ImpostaRigaColonnaCorrente();
                dtgvCorpoOrdine.CurrentCell =  dtgvCorpoOrdine.Rows[RigaCorrente].Cells[2];
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Conversione Ordine in Fattura
        /// </summary>
        /// <param name="sezionale">Il sezionale</param>
        /// <param name="TipoDocumento">Tipo Documento della Fattura</param>
        private void ConversionePreventivoInFattura(string sezionale, string TipoDocumento)
        {         

            // Same flow as the DDT export, but the invoice form opens for the returned number with
            // no empty-number check.
            OrdineProduzioneViewModel ordViewModel = new OrdineProduzioneViewModel();

            //Popolo i dati di testata
            ordViewModel = popolaOrdineProduzioneModifica();

            try
            {
                DataTable dtCorpoOrdine = serviceOrdineProduzione.caricaGrigliaMovimentiOrdine(txbNumOrdine.Text);
                //esporto ordine in fattura e ritorno il numero fattura
                string numeroFattura = serviceOrdineProduzione.EsportaOrdineInFattura(ordViewModel, dtCorpoOrdine, TipoDocumento, sezionale);

                RJMessageBox.Show("Ordine di produzione Esportato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //apro la fattura che è stata convertita passando il numeroFattura
                utility.aperturaFormInPanel(new frmFatturaDifferita(numeroFattura), GlobalObject.pnlContenitoreForm);
                this.Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }


        private void btnFormatoFPR_Click(object sender, EventArgs e)
        {
            // Each format button passes its own section code; all four use document type TD01.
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

        private void txbChiamanteArticolo_TextChanged(object sender, EventArgs e)
        {
            // The empty check stops the reset to "" at the end from loading again.
            if (txbChiamanteArticolo.Text != "")
            {
                caricaArticolo(txbChiamanteArticolo.Text);
                dtgvCorpoOrdine.EditMode = DataGridViewEditMode.EditOnEnter;
                // The cursor hops ColonnaCorrente + 5 columns along and then back to the stored
                // cell. From the code column (2) the hop lands on column 7, so that column must
                // exist.
                dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[ColonnaCorrente + 5];

                dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[ColonnaCorrente];

                dtgvCorpoOrdine.Select();

                txbChiamanteArticolo.Text = "";
            }
        }

        private void dtgvCorpoOrdine_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row-header click moves the cursor to the code column of that row.
            ImpostaRigaColonnaCorrente();
            dtgvCorpoOrdine.CurrentCell = dtgvCorpoOrdine.Rows[RigaCorrente].Cells[2];

        }

        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            UtilityFile Utility = new UtilityFile();
            // The file name is built from the order number; for example, order 0012 gives
            // OrdineProduzione0012.csv.
            Utility.FileDatatableToCSV(dtgvCorpoOrdine, "OrdineProduzione" + txbNumOrdine.Text + ".csv", false);

            RJMessageBox.Show("Il File " + "OrdineProduzione" + txbNumOrdine.Text + ".csv" + " è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void dtgvCorpoOrdine_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps the grid from showing its default error dialog for values
            // it cannot format or parse.
            e.Cancel = true;
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            //il true innrementa
            numOrdine = utility.aggiungiZero(serviceOrdineProduzione.RecuperaProgressivo(txbNumOrdine.Text, true), 4);
            txbNumOrdine.Text = numOrdine;
        }

        private void btnAvanti_Click(object sender, EventArgs e)
        {
            //il false decrementa
            numOrdine = utility.aggiungiZero(serviceOrdineProduzione.RecuperaProgressivo(txbNumOrdine.Text, false), 4);
            txbNumOrdine.Text = numOrdine;
        }

        private void txbNumOrdine_TextChanged(object sender, EventArgs e)
        {
            // Any change to the order number, whether typed or from the arrow buttons, reloads the
            // whole order.
            CaricaOrdineCorrente();

        }

        private void cmbMagazzino_TextChanged(object sender, EventArgs e)
        {
            // Modificato only records that the header changed.
            Modificato = true;
        }

        /// <summary>
        /// Colara la textbox della riceca al click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;

        }

        private void txbMacchina_TextChanged(object sender, EventArgs e)
        {
            // The machine description is looked up again on every keystroke.
            lblDescrizioneMacchina.Text = serviceOrdineProduzione.recuperaDescrizioneMacchina(txbMacchina.Text);
            Modificato = true;
        }

        private void txbMacchina_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 opens the machine search as a modal dialog with txbMacchina as the active
            // control.
            if (e.KeyCode.Equals(Keys.F1))
            {
                ActiveControl = txbMacchina;

                frmMacchinaRic frmA = new frmMacchinaRic(this);
                frmA.MdiChildrenMinimizedAnchorBottom = true;
                frmA.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
