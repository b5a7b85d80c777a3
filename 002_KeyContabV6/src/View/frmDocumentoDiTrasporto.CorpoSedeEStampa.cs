/*
 * Handles the body grid, article lookup, destination address and printed body of a
 * transport-document form. Grid edits go through aggiornaCellaCorpoDDT. A code typed in the
 * article column is resolved by caricaArticolo. Any other edited cell is saved through serDDT,
 * keyed by the id in cell 0, and the row total is recomputed and saved as well. Two caller text
 * boxes act as inboxes: when one receives text, its handler loads the article or address named
 * there and then clears the box. Printing sets A4 and draws body rows from a start index, breaking
 * pages through stampaSegue and the shared counters numeroPagina and numeroRigheConta.
 */
using FluentValidation;
using FluentValidation.Results;
using KeyComponent;
using KeyComponent.Component;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;
using Microsoft.Win32;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Reflection;

namespace KeyContab_V6.View
{
    public partial class frmDocumentoDiTrasporto : Form
    {
        #region Cella del datagridview
        /// <summary>
        /// Runs after a body cell changes and does nothing while CancellazioneRiga or CambioVirgola
        /// is set. Column 2 holds the article code: a non-empty code there, with AperturaArticolo
        /// false, is resolved into the row. An edit in any other column except 11 is saved and the
        /// row is re-totaled. If column 2 is selected but empty, or AperturaArticolo is true, the
        /// else branch is reached but fails its first check, so nothing happens.
        /// </summary>
        private void aggiornaCellaCorpoDDT(object sender, DataGridViewCellEventArgs e)
        {
            int controlloColonna = e.ColumnIndex;

            if (CancellazioneRiga == false && CambioVirgola == false)
            {
                // Runs before either branch, since RigaCorrente is read further down to place the
                // focus and to write the total back.
                ImpostaRigaColonnaCorrente();

                if (dtgvCorpoDDT.CurrentRow.Cells[2].Selected == true && (sender as DataGridView).CurrentCell.Value.ToString() != "" && AperturaArticolo == false)
                {
                    // After the article is stored in the row's record, the grid is reloaded and
                    // focus goes to QtArticolo in the same row; RigaCorrente was captured before
                    // the reload.
                    caricaArticolo((sender as DataGridView).CurrentCell.Value.ToString());
                    dtgvCorpoDDT.Select();
                    caricaGrigliaDDTMovim();
                    dtgvCorpoDDT.CurrentCell = dtgvCorpoDDT.Rows[RigaCorrente].Cells["QtArticolo"];
                    dtgvCorpoDDT.DefaultCellStyle.Format = "";
                }
                else
                {
                    if ((sender as DataGridView).CurrentRow.Cells[2].Selected == false && controlloColonna != 11)
                    {
                        try
                        {
                            // Cell 0 holds the movement id that keys every AggiornaCorpoDDT call,
                            // and each edited cell is saved under its grid column's Name.
                            string codMovimento = dtgvCorpoDDT.CurrentRow.Cells[0].Value.ToString();

                            int indexcella = dtgvCorpoDDT.CurrentCell.ColumnIndex;
                            string colonna = dtgvCorpoDDT.Columns[indexcella].Name;

                            serDDT.AggiornaCorpoDDT(codMovimento, colonna, dtgvCorpoDDT.CurrentCell.Value);

                            // The total is recomputed after every saved edit, not only price or
                            // quantity edits. It is rounded with Math.Round's default to-even
                            // rule: 25.655 becomes 25.66, while 2.345 becomes 2.34.
                            decimal totale = calcolaTotale();
                            totale = Math.Round(totale, 2);
                            serDDT.AggiornaCorpoDDT(dtgvCorpoDDT.CurrentRow.Cells[0].Value.ToString(), "TotaleArticolo", totale);
                            // The total is saved first, then mirrored into the grid cell so it
                            // shows without a reload.
                            dtgvCorpoDDT.Rows[RigaCorrente].Cells["TotaleArticolo"].Value = totale;

                            // The below-threshold stock check for the selected warehouse runs only
                            // when the quantity cell was the one edited and the row has an article
                            // code.
                            if (dtgvCorpoDDT.CurrentRow.Cells["QtArticolo"].Selected == true && dtgvCorpoDDT.CurrentRow.Cells[2].Value.ToString() != "")
                            {
                                ServiceArticoloOld serviceArticoloOld = new ServiceArticoloOld();
                                serviceArticoloOld.ControlloQuantitaSottoScorta(dtgvCorpoDDT.CurrentRow.Cells[2].Value.ToString(), cmbMagazzino.Text);
                            }

                            // calcolaImpIva runs last, once the row total is already saved and
                            // shown in the grid.
                            calcolaImpIva();
                            dtgvCorpoDDT.DefaultCellStyle.Format = "";
                        }
                        catch (Exception ex)
                        {
                            // A failure here, such as calcolaTotale meeting an empty or
                            // non-numeric cell, is logged and the steps after the failing one are
                            // skipped.
                            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies two cascading percentage discounts to price × quantity, reading cells 7 to 10 of
        /// the current row; the second discount works on the amount left after the first. Example:
        /// price 10, quantity 3, discounts 10 and 5 give gross 30, a first discount of 3, a second
        /// of (30 − 3) × 5 / 100 = 1.35, and a result of 25.65. Cell text is parsed with
        /// Convert.ToDecimal, so an empty or null cell throws to the caller.
        /// </summary>
        private decimal calcolaTotale()
        {
            decimal prezzoArticolo = Convert.ToDecimal(dtgvCorpoDDT.CurrentRow.Cells[7].Value.ToString());
            decimal quantita = Convert.ToDecimal(dtgvCorpoDDT.CurrentRow.Cells[8].Value.ToString());
            decimal sconto = Convert.ToDecimal(dtgvCorpoDDT.CurrentRow.Cells[9].Value.ToString());
            decimal sconto1 = Convert.ToDecimal(dtgvCorpoDDT.CurrentRow.Cells[10].Value.ToString());

            decimal scontoRiga = ((prezzoArticolo * quantita) * sconto) / 100;
            decimal scontoRiga1 = (((prezzoArticolo * quantita) - scontoRiga) * sconto1) / 100;

            return ((prezzoArticolo * quantita) - scontoRiga) - scontoRiga1;
        }
        #endregion

        #region selezione articolo
        /// <summary>
        /// Reacts when txbChiamanteArticolo receives an article code. It resolves the code into the
        /// current row, reloads the grid and moves focus five columns to the right of
        /// ColonnaCorrente in RigaCorrente. Clearing the box at the end makes empty text the idle
        /// state, which the check skips.
        /// </summary>
        private void txbChiamanteCodArticolo_TextChanged(object sender, EventArgs e)
        {
            if (txbChiamanteArticolo.Text != "")
            {
                caricaArticolo(txbChiamanteArticolo.Text);
                caricaGrigliaDDTMovim();
                dtgvCorpoDDT.CurrentCell = dtgvCorpoDDT.Rows[RigaCorrente].Cells[ColonnaCorrente + 5];
                dtgvCorpoDDT.Select();
                dtgvCorpoDDT.DefaultCellStyle.Format = "";
                txbChiamanteArticolo.Text = "";
            }
        }

        /// <summary>
        /// Looks up an article and writes its fields into the current row's record. With
        /// rdbtnCliente checked, the customer's price-list number is used, defaulting to "1" when
        /// the customer has none; otherwise the lookup takes no list. The customer's last price is
        /// fetched with the code from the lookup result, not the typed one. The final stock check
        /// uses the code as passed in.
        /// </summary>
        private void caricaArticolo(string codiceArticolo)
        {
            ServiceFatturaDifferita serviceFatturaDifferita = new ServiceFatturaDifferita();
            string ultimoPrezzo = "";
            DataTable dtArticolo = new DataTable();
            ArticoloRichiamatoViewModel cliFatturaMovimentiViewModel = new ArticoloRichiamatoViewModel();

            try
            {
                if (rdbtnCliente.Checked)
                {
                    string numListino = serviceFatturaDifferita.recuperaNumerListino(txbCodice.Text);
                    if (numListino == "")
                    {
                        numListino = "1";
                    }
                    dtArticolo = serviceFatturaDifferita.recuperaArticoloSelezionato(codiceArticolo, numListino);
                }
                else
                {
                    dtArticolo = serviceFatturaDifferita.recuperaArticoloSelezionato(codiceArticolo);
                }
                // An empty lookup result makes Rows[0] throw here, so neither the labels nor the
                // row record get updated.
                ultimoPrezzo = serviceFatturaDifferita.recuperaUltimoPrezzoArticoloPerCliente(txbCodice.Text, dtArticolo.Rows[0].ItemArray[0].ToString());
                UltimoPrezzoAcquistato(ultimoPrezzo);


                cliFatturaMovimentiViewModel = popolaCliFatMovimViewModel(dtArticolo);

                // The record is keyed by cell 0 of the current row, so the intended row must
                // already be current when this runs.
                serDDT.ModificaArticoloSelezionatoCorpoDDT(dtgvCorpoDDT.CurrentRow.Cells[0].Value.ToString(), cliFatturaMovimentiViewModel);

            ServiceArticoloOld serviceArticoloOld = new ServiceArticoloOld();
            serviceArticoloOld.ControlloQuantitaSottoScorta(codiceArticolo, cmbMagazzino.Text);
        }
            catch (Exception ex) when (ex.HResult == -2146233080)
            {
                // Only exceptions whose HResult equals the filter value reach this prompt; all
                // others fall to the general catch. On Yes, the raw value of the current cell is
                // stored as CodiceArticolo with no other article data.
                DialogResult dialogResult = (CustomMessageBox.RJMessageBox.Show("Articolo Non Esistente, Scrivere Comunque?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information));
                if (dialogResult.Equals(System.Windows.Forms.DialogResult.Yes))
                {
                    serDDT.AggiornaCorpoDDT(dtgvCorpoDDT.CurrentRow.Cells[0].Value.ToString(), "CodiceArticolo", dtgvCorpoDDT.CurrentCell.Value);
                }

            }
            catch (Exception ex)
            {
            // Failures not matched by the filter above are logged.
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Shows the last price as "Listino &lt;price&gt;€", so "12,50" gives "Listino 12,50€". The
        /// text "Mai Acquistato" instead hides lblUltimoPrezzo and is shown as is. Both labels are
        /// made visible first, so only that one label is hidden again.
        /// </summary>
        private void UltimoPrezzoAcquistato(string UltimoPrezzo)
        {
            lblUltimoPrezzo.Visible = true;
            lblDescUltimoPrezzo.Visible = true;
            if (UltimoPrezzo != "Mai Acquistato")
            {
                lblDescUltimoPrezzo.Text = "Listino " + UltimoPrezzo + "€";
            }
            else
            {
                lblUltimoPrezzo.Visible = false;
                lblDescUltimoPrezzo.Text = UltimoPrezzo;
            }
        }

        /// <summary>
        /// Maps the first row of the article lookup by position: code, description, unit, price,
        /// VAT id and commission come from columns 0 to 5. Any further rows are ignored.
        /// </summary>
        private ArticoloRichiamatoViewModel popolaCliFatMovimViewModel(DataTable dtArticolo)
        {
            ArticoloRichiamatoViewModel cliFatturaMovimentiViewModel = new ArticoloRichiamatoViewModel();

            cliFatturaMovimentiViewModel.CodiceArticolo = dtArticolo.Rows[0].ItemArray[0].ToString();
            cliFatturaMovimentiViewModel.Descrizione = dtArticolo.Rows[0].ItemArray[1].ToString();
            cliFatturaMovimentiViewModel.UnitaDiMisura = dtArticolo.Rows[0].ItemArray[2].ToString();
            // A price that cannot be parsed is skipped silently, leaving PrezzoArticolo at the
            // view model's default.
            try
            {
                cliFatturaMovimentiViewModel.PrezzoArticolo = Convert.ToDouble(dtArticolo.Rows[0].ItemArray[3].ToString());
            }
            catch (Exception)
            { }

            cliFatturaMovimentiViewModel.idCodiceIva = dtArticolo.Rows[0].ItemArray[4].ToString();
            // Commission falls back in order: the article, then its category, then the agent in
            // txbCodiceAgente. Only the exact texts "" and "0,00" count as missing, so any other
            // text, even "0", is converted and ends the chain. A DBNull column reads as "" and
            // falls back. If all three are missing, Provvigione keeps its default.
            if (dtArticolo.Rows[0].ItemArray[5].ToString() != "" && dtArticolo.Rows[0].ItemArray[5].ToString() != "0,00")
            {
                cliFatturaMovimentiViewModel.Provvigione = Convert.ToDecimal(dtArticolo.Rows[0].ItemArray[5]);
            }
            else
            {
                // Single quotes are doubled because RecuperaCampo takes its filter as text. A null
                // category becomes an empty key through ?. and string concatenation.
                string CategoriaArticolo = utility.RecuperaCampo("Articolo", "iDCategoriaArticolo", "CodiceArticolo = '" + cliFatturaMovimentiViewModel.CodiceArticolo.Replace("'", "''") + "'");
                string provvigionecat = utility.RecuperaCampo("ArticoloCategoria", "Provviggione", "idCategoriaArticolo = '" + CategoriaArticolo?.Replace("'", "''") + "'");
                if (provvigionecat != "" && provvigionecat != "0,00")
                {
                    cliFatturaMovimentiViewModel.Provvigione = Convert.ToDecimal(provvigionecat);
                }
                else
                {
                    string provvigioneAgente = utility.RecuperaCampo("Agente", "Provv", "CodiceAgente = '" + txbCodiceAgente.Text.Replace("'", "''") + "'");
                    if (provvigioneAgente != "" && provvigioneAgente != "0,00")
                    {
                        cliFatturaMovimentiViewModel.Provvigione = Convert.ToDecimal(provvigioneAgente);
                    }
                }

            }
            return cliFatturaMovimentiViewModel;
        }
        #endregion

        #region Sede preferita
        /// <summary>
        /// Focus moves to txbChiamanteSede before the modal destination dialog opens, and the
        /// dialog receives the customer code and this form. txbChiamanteSede_TextChanged loads an
        /// address once that box holds a key.
        /// </summary>
        private void btnCercaSede_Click(object sender, EventArgs e)
        {
            this.ActiveControl = txbChiamanteSede;
            frmClienteSedi frmClienteSedi = new frmClienteSedi(txbCodice.Text, this);
            frmClienteSedi.MdiChildrenMinimizedAnchorBottom = true;
            frmClienteSedi.ShowDialog();
        }

        /// <summary>
        /// Looks up the chosen destination by the key in txbChiamanteSede and fills the address
        /// boxes. A missing row or a lookup error is logged, and the boxes keep their previous
        /// text.
        /// </summary>
        private void popolaSedeSelezionata()
        {
            ServiceFatturaDifferita serviceFatturaDifferita = new ServiceFatturaDifferita();

            try
            {
                DataTable dtSedePreferita = new DataTable();
                dtSedePreferita = serviceFatturaDifferita.recuperaSedeScelta(txbChiamanteSede.Text);


                popolaCampiSede(dtSedePreferita);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Copies columns 0 to 5 of the first row, by position, into txbIndirizzoDest through
        /// txbPaeseDest in the order shown, so the query's column order must stay the same. An
        /// empty table throws on the first line, before any box changes.
        /// </summary>
        private void popolaCampiSede(DataTable dtSedePreferita)
        {
            txbIndirizzoDest.Text = dtSedePreferita.Rows[0].ItemArray[0].ToString();
            txbNumCivicoDest.Text = dtSedePreferita.Rows[0].ItemArray[1].ToString();
            txbCAPDest.Text = dtSedePreferita.Rows[0].ItemArray[2].ToString();
            txbComuneDest.Text = dtSedePreferita.Rows[0].ItemArray[3].ToString();
            txbProvinciaDest.Text = dtSedePreferita.Rows[0].ItemArray[4].ToString();
            txbPaeseDest.Text = dtSedePreferita.Rows[0].ItemArray[5].ToString();
        }

        /// <summary>
        /// Loads the address named by the key and then clears the box; empty text, including the
        /// cleared state, is skipped.
        /// </summary>
        private void txbChiamanteSede_TextChanged(object sender, EventArgs e)
        {
            if (txbChiamanteSede.Text != "")
            {
                popolaSedeSelezionata();
                txbChiamanteSede.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// Highlights the focused box through sender, so this handler suits any TextBox it is
        /// attached to; the Leave handler below restores SystemColors.Control.
        /// </summary>
        private void txbCodice_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txbProvinciaDest_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = SystemColors.Control;
        }

        #region stampa
        /// <summary>
        /// Sets A4 size (21 × 29.7 cm through utility.FromCm, truncated to int for PaperSize)
        /// before the print dialog is shown, so the dialog opens with that size. After OK, printing
        /// goes through the preview when chkAnteprimaStampa is checked and runs only if the preview
        /// also closes with OK; otherwise it prints directly. Cancel in either dialog prints
        /// nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDocument;

            try
            {
                point = utility.FromCm(21, 29.7f);
                printDocument.DefaultPageSettings.PaperSize = new PaperSize("A4", (int)point.X, (int)point.Y);

                DialogResult result = printDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    if (chkAnteprimaStampa.Checked)
                    {
                        if (printPreview.ShowDialog() == DialogResult.OK && result == DialogResult.OK && printPreview.DialogResult == DialogResult.OK)
                        {
                            printDocument.Print();
                        }
                    }
                    else
                    {
                        printDocument.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialogs or from printing are shown to the user and also logged.
                CustomMessageBox.RJMessageBox.Show("An error occurred while printing", ex.ToString());
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }

        /// <summary>
        /// Draws body rows from index numeroRighe on, so a later page can resume where the previous
        /// one stopped. Positions are in centimetres through utility.FromCm. i is the horizontal
        /// cursor, reset to 0.7 for each row. j is the vertical cursor, starting at 9.8 and growing
        /// 0.4 per row plus 0.3 per extra description line. Each drawn row increments the shared
        /// numeroRigheConta.
        /// </summary>
        private void stampaCorpo(int numeroRighe, PrintPageEventArgs e)
        {
            float i = 0.7f;
            float j = 9.8f;
            using Font fontCorpo = new Font("Courier New", 7, FontStyle.Bold);

            for (int k = numeroRighe; k < dtgvCorpoDDT.Rows.Count; k++)
            {
                // The two branches draw the same columns and differ only in their horizontal
                // steps. Here the code is at 0.7, description at 2.7, unit at 12.9, quantity at
                // 13.8, unit price at 15.7 and total at 18.5 cm. The other branch places the last
                // four at 13.2, 14.0, 15.9 and 18.6.
                if (GlobalObject.CodiceAzienda == "0788")
                {
                    // Codice Articolo
                    point = utility.FromCm(i, j);

                    // Codes longer than 11 characters are cut to their first 10: the 12-character
                    // "ABCDEFGHIJKL" prints as "ABCDEFGHIJ". An 11-character code prints whole.
                    if (dtgvCorpoDDT.Rows[k].Cells["CodiceArticolo"].Value.ToString().Length > 11)
                    {
                        e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["CodiceArticolo"].Value.ToString().Substring(0, 10), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }
                    else
                    {
                        e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["CodiceArticolo"].Value.ToString(), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }
                    //serve per passare alla colonna successiva per stampare l'articolo
                    i += 2;

                    //Stampa Descrizione articolo
                    if (dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Length > 65)
                    {
                        // Splits the description into 65-character chunks. numRif is declared
                        // inside the loop, so it is always 1 and each chunk is 65 long. A full
                        // chunk moves j down 0.3 cm; the final partial chunk does not, so the
                        // later columns share its line. For 150 characters, the chunks at 0 and 65
                        // each move j, and the 20-character tail at 130 does not. When the length
                        // is an exact multiple of 65, every chunk moves j, and the later columns
                        // land one line below the last chunk.
                        for (int descInt = 0; descInt < dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Length; descInt += 65)
                        {
                            int numRif = 1;
                            if (descInt + 65 > dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Length)
                            {
                                point = utility.FromCm(i, j);
                                e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Substring(descInt), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                            }
                            else
                            {
                                point = utility.FromCm(i, j);
                                e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Substring(descInt, 65 * numRif), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                                j += 0.3f;
                                numRif++;
                            }
                        }
                    }
                    else
                    {
                        point = utility.FromCm(i, j);
                        e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString(), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }
                    //serve per passare alla colonna successiva per stampare la desscrizione
                    i += 10.2f;

                    //Stampo UM
                    point = utility.FromCm(i, j);
                    e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["UnitaDiMisura"].Value.ToString(), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);

                    //serve per passare alla colonna successiva per stampare la UM
                    i += 0.9f;

                    //Stampo Quantità
                    point = utility.FromCm(i, j);
                    // N2 gives two decimals and {0,9} right-aligns the text in 9 characters; in
                    // monospaced Courier New this keeps the figures' right edges lined up from row
                    // to row.
                    e.Graphics.DrawString(string.Format("{0,9}", string.Format("{0:N2}", (dtgvCorpoDDT.Rows[k].Cells["QtArticolo"].Value))), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);

                    //serve per passare alla colonna successiva per stampare la quantità
                    i += 1.9f;

                    // With chkStampaPrezzi unchecked the cursor still advances, so the price
                    // columns are left blank and the columns after them do not shift.
                    if (chkStampaPrezzi.Checked)
                    {
                        //Stampo PrezzoUnitari
                        point = utility.FromCm(i, j);
                        e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", (dtgvCorpoDDT.Rows[k].Cells["PrezzoArticolo"].Value))), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }

                    i += 2.8f;

                    if (chkStampaPrezzi.Checked)
                    {
                        //Stampo Prezzo Totale
                        point = utility.FromCm(i, j);
                        e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", (dtgvCorpoDDT.Rows[k].Cells["TotaleArticolo"].Value))), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }
                    // The row step comes after the last column, so a wrapped description also
                    // pushes the next row down by its extra lines.
                    j += 0.4f;
                    i = 0.7f;

                    numeroRigheConta++;

                    // Breaks the page once j passes 23.3 cm and rows remain. With single-line
                    // rows, j after n rows is 9.8 + 0.4n, which first exceeds 23.3 at n = 34. The
                    // k + 1 check avoids an empty continuation page when the last row fills the
                    // page. The using declaration still disposes the font on this early return.
                    if (j > 23.3f && k + 1 < dtgvCorpoDDT.Rows.Count)
                    {
                        e.HasMorePages = true;
                        numeroPagina++;
                        stampaSegue(e);
                        return;

                    }
                }
                else
                {

                    // Codice Articolo
                    point = utility.FromCm(i, j);

                    // Same 11/10-character code truncation as in the first branch.
                    if (dtgvCorpoDDT.Rows[k].Cells["CodiceArticolo"].Value.ToString().Length > 11)
                    {
                        e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["CodiceArticolo"].Value.ToString().Substring(0, 10), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }
                    else
                    {
                        e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["CodiceArticolo"].Value.ToString(), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }
                    //serve per passare alla colonna successiva per stampare l'articolo
                    i += 2;

                    //Stampa Descrizione articolo
                    if (dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Length > 65)
                    {
                        // Same 65-character chunking and line stepping as in the first branch,
                        // including the exact-multiple case.
                        for (int descInt = 0; descInt < dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Length; descInt += 65)
                        {
                            int numRif = 1;
                            if (descInt + 65 > dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Length)
                            {
                                point = utility.FromCm(i, j);
                                e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Substring(descInt), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                            }
                            else
                            {
                                point = utility.FromCm(i, j);
                                e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString().Substring(descInt, 65 * numRif), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                                j += 0.3f;
                                numRif++;
                            }
                        }
                    }
                    else
                    {
                        point = utility.FromCm(i, j);
                        e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["Descrizione"].Value.ToString(), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }
                    //serve per passare alla colonna successiva per stampare la desscrizione
                    i += 10.5f;

                    //Stampo UM
                    point = utility.FromCm(i, j);
                    e.Graphics.DrawString(dtgvCorpoDDT.Rows[k].Cells["UnitaDiMisura"].Value.ToString(), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);

                    //serve per passare alla colonna successiva per stampare la UM
                    i += 0.8f;

                    //Stampo Quantità
                    point = utility.FromCm(i, j);
                    e.Graphics.DrawString(string.Format("{0,9}", string.Format("{0:N2}", (dtgvCorpoDDT.Rows[k].Cells["QtArticolo"].Value))), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);

                    //serve per passare alla colonna successiva per stampare la quantità
                    i += 1.9f;

                    if (chkStampaPrezzi.Checked)
                    {
                        //Stampo PrezzoUnitari
                        point = utility.FromCm(i, j);
                        e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", (dtgvCorpoDDT.Rows[k].Cells["PrezzoArticolo"].Value))), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }

                    // A 2.7 cm step here, against 2.8 in the first branch, puts the total at 18.6
                    // cm.
                    i += 2.7f;

                    if (chkStampaPrezzi.Checked)
                    {
                        //Stampo Prezzo Totale
                        point = utility.FromCm(i, j);
                        e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", (dtgvCorpoDDT.Rows[k].Cells["TotaleArticolo"].Value))), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
                    }
                    j += 0.4f;
                    i = 0.7f;

                    numeroRigheConta++;

                    // Same page-break rule as in the first branch: numeroPagina is advanced before
                    // stampaSegue is called, and drawing stops for this page.
                    if (j > 23.3f && k + 1 < dtgvCorpoDDT.Rows.Count)
                    {
                        e.HasMorePages = true;
                        numeroPagina++;
                        stampaSegue(e);
                        return;

                    }
                };
            }
        }
        #endregion
    }
}
