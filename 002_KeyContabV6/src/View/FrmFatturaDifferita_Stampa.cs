/*
 * Prints the deferred invoice over a pre-printed form image, laying out every value in centimetres
 * that `utility.FromCm` converts into drawing coordinates held in the shared `point` field.
 * `btnPrint_Click` sets an A4 page and shows the print and preview dialogs. For each page,
 * `printDocument_PrintPage` draws the header and then as many body rows as fit. The
 * `numeroRigheConta` and `numeroPagina` fields carry the next row index and the page count from
 * one page to the next. They are reset after the last page, so the preview pass and the real print
 * each start again from row 0.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmFatturaDifferita : Form
    {
        #region Stampa
        /// <summary>
        /// Prints only when both the printer dialog and the preview return OK, so the document is
        /// rendered once for the preview and again for the printer. Any exception raised here is
        /// shown in a message box instead of being rethrown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDocument;
            try
            {
                //DEFINIZIONE CARTA
                point = utility.FromCm(21f, 29.7f);
                // The A4 size is given in centimetres and converted by `FromCm`. Its result is
                // truncated to int because `PaperSize` only takes integer dimensions.
                printDocument.DefaultPageSettings.PaperSize = new PaperSize("A4", (int)point.X, (int)point.Y);
                DialogResult result = printDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The preview is shown only after the printer choice is confirmed. Cancelling
                    // the preview skips the real print.
                    DialogResult risultatoAnteprimaStampa = printPreview.ShowDialog();
                    if (result == DialogResult.OK && risultatoAnteprimaStampa == DialogResult.OK && result == DialogResult.OK && printPreview.DialogResult == DialogResult.OK)
                    {
                        printDocument.Print();
                    }

                }
            }
            catch (System.Exception ex)
            {
                CustomMessageBox.RJMessageBox.Show("An error occurred while printing", ex.ToString());
            }

        }
        /// <summary>
        /// Runs once per page. The header is drawn on every page, and the body resumes from
        /// `numeroRigheConta`. Totals are drawn only when every grid row has been printed. If the
        /// last row exactly fills a page, `stampaCorpo` sets `HasMorePages` to true, but this check
        /// overrides it to false, so the totals still fit on that same page.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            stampaIntestazione(e);
            stampaCorpo(numeroRigheConta, e);
            if (numeroRigheConta >= dtgvCorpoFattura.Rows.Count)
            {
                e.HasMorePages = false;
                stampaPrezzi(e);
                // Resetting both counters here lets a later print or preview start from the first
                // row and page 1 instead of continuing past the end.
                numeroRigheConta = 0;
                numeroPagina = 0;
            }
        }

        /// <summary>
        /// Draws grid rows starting at index `numeroRighe`, one text line per row, across six
        /// columns. `x` starts at 0.7 cm and moves through 2.7, 13.2, 14.0, 15.9 and 18.6 cm. `y`
        /// starts at 9.8 cm and advances 0.4 cm per row. Every row drawn increments
        /// `numeroRigheConta`, and that counter is what the next page resumes from.
        /// </summary>
        private void stampaCorpo(int numeroRighe, PrintPageEventArgs e)
        {
            float x = 0.7f;
            float y = 9.8f;
            for (int i = numeroRighe; i < dtgvCorpoFattura.Rows.Count; i++)
            {
                //CODICE ARTICOLO
                point = utility.FromCm(x, y);
                // Article codes of 12 or more characters are cut to their first 10. A code of
                // exactly 11 characters is printed whole.
                if (dtgvCorpoFattura.Rows[i].Cells[3].Value.ToString().Length > 11)
                {
                    e.Graphics.DrawString(dtgvCorpoFattura.Rows[i].Cells[3].Value.ToString().Substring(0, 10), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                }
                else
                {
                    e.Graphics.DrawString(dtgvCorpoFattura.Rows[i].Cells[3].Value.ToString(), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                }
                //DESCRIZIONE ARTICOLO
                x += 2f;
                // Descriptions longer than 65 characters are wrapped into 65-character pieces.
                // Each full piece moves `y` down 0.3 cm, and the final shorter piece is drawn on
                // the current line. For example, 150 characters print as 0–64, then 65–129, then
                // 130–149, adding 0.6 cm. The VAT, quantity, price and amount columns are then
                // drawn on the line of the last piece.
                if (dtgvCorpoFattura.Rows[i].Cells[4].Value.ToString().Length > 65)
                {
                    for (int j = 0; j < dtgvCorpoFattura.Rows[i].Cells[4].Value.ToString().Length; j += 65)
                    {
                        int div = 1;
                        if (j + 65 > dtgvCorpoFattura.Rows[i].Cells[4].Value.ToString().Length)
                        {
                            point = utility.FromCm(x, y);
                            e.Graphics.DrawString(dtgvCorpoFattura.Rows[i].Cells[4].Value.ToString().Substring(j), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                        }
                        else
                        {
                            point = utility.FromCm(x, y);
                            // `div` is set to 1 at the start of every pass, so each full piece
                            // taken here is 65 characters long.
                            e.Graphics.DrawString(dtgvCorpoFattura.Rows[i].Cells[4].Value.ToString().Substring(j, div * 65), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                            div++;
                            y += 0.3f;
                        }
                    }
                }
                else
                {
                    point = utility.FromCm(x, y);
                    e.Graphics.DrawString(dtgvCorpoFattura.Rows[i].Cells[4].Value.ToString(), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                }
                //DESCRIZIONE IVA
                x += 10.5f;
                point = utility.FromCm(x, y);
                e.Graphics.DrawString(dtgvCorpoFattura.Rows[i].Cells[7].Value.ToString(), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                //QUANTITA
                x += 0.8f;
                point = utility.FromCm(x, y);
                // The quantity is formatted with two decimals and group separators, then
                // right-aligned to 9 characters. Because Courier New is monospaced, the decimals
                // line up across rows. The price and amount use the same approach with a width of
                // 10.
                e.Graphics.DrawString(string.Format("{0,9}", string.Format("{0:N2}", dtgvCorpoFattura.Rows[i].Cells[8].Value)), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                //PREZZO
                x += 1.9f;
                point = utility.FromCm(x, y);
                e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", dtgvCorpoFattura.Rows[i].Cells[9].Value)), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                //IMPORTO DETTAGLIO LINEA
                x += 2.7f;
                point = utility.FromCm(x, y);
                e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", dtgvCorpoFattura.Rows[i].Cells[12].Value)), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);

                // Moves to the next line and back to the left margin. With no wrapped
                // descriptions, `y` reaches 23.4 after 34 rows, so a page holds 34 rows.
                y += 0.4f;
                x = 0.7f;
                numeroRigheConta++;
                // When the body area past 23.3 cm is reached, the page ends. `numeroPagina` is
                // advanced before the next header prints its page number, and `stampaSegue` is
                // drawn before returning. The row just drawn has already been counted, so the next
                // page starts with the following row.
                if (y > 23.3f)
                {
                    e.HasMorePages = true;
                    numeroPagina++;
                    stampaSegue(e);
                    return;
                }
            }
        }

        private void stampaIntestazione(PrintPageEventArgs e)
        {
            point = utility.FromCm(0.5f, 0.5f);

            // The form background image is loaded from disk on every page from the server path,
            // the `Risorse` folder and the company-name folder. It is drawn at 0.5 cm from the
            // top-left corner, before all header text.
            immagineFattura = Image.FromFile(System.IO.Path.Combine(VelvaNor.GlobalObject.ServerPath, "Risorse", VelvaNor.GlobalObject.NomeAzienda, "ModuloFattura.jpg"));
            e.Graphics.DrawImage(immagineFattura, (int)point.X, (int)point.Y);
            //*****************************************ROW SINISTRA****************************************
            //POINT X E Y PER TIPO DOCUMENTO
            point = utility.FromCm(0.6f, 6.8f);
            e.Graphics.DrawString("Fattura", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //POINT X E Y PER NUMERO FATTURA
            point = utility.FromCm(5.1f, 6.8f);
            e.Graphics.DrawString(txbNumDocumento.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //POINT X E Y PER DATA FATTURA
            point = utility.FromCm(8f, 6.8f);
            // Only the first 10 characters of the date box are printed, so its text must be at
            // least 10 characters long.
            e.Graphics.DrawString(txbData.Text.Substring(0, 10), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //POINT X E Y PER PAGINA CORRENTE
            point = utility.FromCm(11.5f, 6.8f);
            // `numeroPagina` is zero-based, so the first page shows 1.
            e.Graphics.DrawString(Convert.ToString(numeroPagina + 1), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //POINT X E Y PER PARTITA IVA
            if (txbPartitaIva.Text != "")
            {
                // When a VAT number is present it is printed after the customer's country code.
                // Otherwise the fiscal code goes in the same place.
                point = utility.FromCm(12.5f, 6.8f);
                e.Graphics.DrawString(txbPaeseCliente.Text + txbPartitaIva.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
            else
            {
                point = utility.FromCm(12.5f, 6.8f);
                e.Graphics.DrawString(txbCodiceFiscaleCliente.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
            //POINT X E Y PER CODICE CLIENTE
            point = utility.FromCm(17.2f, 6.8f);
            e.Graphics.DrawString(txbCodiceCliente.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);

            //CAUSALE FATTURA
            if (cmbCausaleFattura.Text.Length > 33)
            {
                // A reason longer than 33 characters is split into two lines, at 7.6 and 7.9 cm. A
                // shorter one is printed on a single line at 7.8 cm.
                point = utility.FromCm(0.6f, 7.6f);
                e.Graphics.DrawString(cmbCausaleFattura.Text.Substring(0, 33), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                point = utility.FromCm(0.6f, 7.9f);
                e.Graphics.DrawString(cmbCausaleFattura.Text.Substring(33), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
            else
            {
                point = utility.FromCm(0.6f, 7.8f);
                e.Graphics.DrawString(cmbCausaleFattura.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
            //TIPO VALUTA
            point = utility.FromCm(8f, 7.8f);
            e.Graphics.DrawString("EUR", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //MODALITA PAGAMENTO
            point = utility.FromCm(10.4f, 7.8f);
            e.Graphics.DrawString(txbDescrizionePagamento.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //AGENTE
            point = utility.FromCm(0.6f, 8.8f);
            e.Graphics.DrawString(txbDescrizioneAgente.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //BANCHE
            point = utility.FromCm(8f, 8.8f);
            // An empty bank label prints as "----" so the field on the form is not left blank.
            if (lblBanca.Text == "")
            {
                e.Graphics.DrawString("----", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
            else
            {
                e.Graphics.DrawString(lblBanca.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }

            //***************************************ROW DESTRA***************************
            if (txbNomeSocietàCliente.Text.Length > 46)
            {
                // A customer company name longer than 46 characters is split after its 45th
                // character. The first part goes one line higher at 0.8 cm and the rest at 1.2 cm.
                // A name of exactly 46 characters fits on the 1.2 cm line.
                point = utility.FromCm(9.9f, 0.8f);
                e.Graphics.DrawString(txbNomeSocietàCliente.Text.Substring(0, 45), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                point = utility.FromCm(9.9f, 1.2f);
                e.Graphics.DrawString(txbNomeSocietàCliente.Text.Substring(45), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
            else
            {
                point = utility.FromCm(9.9f, 1.2f);
                e.Graphics.DrawString(txbNomeSocietàCliente.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
            //DESCRIZIONE CLIENTE
            string nominativo = txbNomeCliente.Text.Trim() + " " + txbCognomeCliente.Text.Trim();
            point = utility.FromCm(9.9f, 1.6f);
            e.Graphics.DrawString(nominativo, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //INDIRIZZO CLIENTE
            point = utility.FromCm(9.9f, 2.4f);
            e.Graphics.DrawString(txbIndFatturazioneCliente.Text + ", " + txbNumCivicoCliente.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //CAP CLIENTE
            point = utility.FromCm(9.9f, 2.8f);
            e.Graphics.DrawString(txbCAPCliente.Text + " " + txbCittàCliente.Text + " " + txbProvinciaCliente.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            //POINT X E Y PER RESA E TRASPORTO
            if (txbIndFatturazioneCliente.Text == txbIndirizzoResaTraporto.Text && txbNumCivicoCliente.Text == txbNumCivicoTraporto.Text)
            {
                // When the delivery street and house number equal the billing ones, "IDEM" is
                // printed instead of repeating the address. The comparison covers only street and
                // number, not town or postcode.
                point = utility.FromCm(9.9f, 3.8f);
                e.Graphics.DrawString("IDEM", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
            else
            {
                // Otherwise the full delivery block is drawn from the delivery text boxes, using
                // three lines at 4.0, 4.4 and 4.8 cm.
                point = utility.FromCm(9.9f, 4f);
                e.Graphics.DrawString(txbComuneTrasporto.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                point = utility.FromCm(11.5f, 4f);
                e.Graphics.DrawString(txbProvinciaTrasporto.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                point = utility.FromCm(9.9f, 4.4f);
                e.Graphics.DrawString(txbIndirizzoResaTraporto.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                point = utility.FromCm(15.7f, 4.4f);
                e.Graphics.DrawString(txbNumCivicoTraporto.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                point = utility.FromCm(9.9f, 4.8f);
                e.Graphics.DrawString(txbPaeseTrasporto.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
                point = utility.FromCm(13.7f, 4.8f);
                e.Graphics.DrawString(txbCAPTrasporto.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
            }
        }
        #endregion
    }
}
