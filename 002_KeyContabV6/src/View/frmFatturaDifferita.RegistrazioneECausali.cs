/*
 * Drives the deferred-invoice form's printing of the amounts section, invoice registration and
 * cancellation, the document-causals grid, and navigation between document numbers. Registration
 * goes through serFattEle: a normal invoice is validated, gets its withholding and document total
 * computed, is saved and then registered, while types TD17, TD18 and TD19 take the self-invoice
 * path. Cancellation goes through serFattDiff, and AbilitaEsportazione switches the buttons
 * between the registered and unregistered states. The causals grid saves each insert or edit at
 * once, reloads, and restores the current cell from the RigaCausali/CellaCausali fields. Most
 * field handlers only set Modificato, and changing txbNumDocumento reloads the whole invoice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CustomMessageBox;
using VelvaNor;
using VelvaNor.Service;
using KeyComponent.Component;

namespace KeyContab_V6.View
{
    public partial class frmFatturaDifferita : Form
    {
        /// <summary>
        /// Ripulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on the managed path (disposing true),
            // never during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //CORPO STAMPATO
        private void stampaPrezzi(PrintPageEventArgs e)
        {
            string prezzoArticolo = string.Format("{0:N4}", txbTotale.Text);

            // Both fonts are monospaced, so values right-aligned by padding line up in columns;
            // the using blocks release them when the page section has been drawn.
            using (Font fontCorpo = new Font("Courier New", 10, System.Drawing.FontStyle.Bold))
            using (Font fontTotale = new Font("Courier New", 13, System.Drawing.FontStyle.Bold))
            {
            // Positions are (x, y) pairs in centimetres converted by utility.FromCm and stored in
            // the shared point field; transport details sit on the 26.7 cm and 28 cm rows, and
            // amounts sit in the right-hand column from 17.4 cm.
            point = utility.FromCm(0.7f, 26.7f);
            e.Graphics.DrawString(txbDescrizione.Text, fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
            point = utility.FromCm(4.8f, 26.7f);
            e.Graphics.DrawString(txbNumeroColli.Text, fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
            // Only the exact text "0" suppresses the weight; "0,00" or an empty box is still
            // printed.
            if (txbPesoNetto.Text != "0")
            {
                point = utility.FromCm(6.2f, 26.7f);
                e.Graphics.DrawString(txbPesoNetto.Text, fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
            }
            point = utility.FromCm(11.5f, 26.7f);
            e.Graphics.DrawString(txbDataTrasporto.Text, fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
            point = utility.FromCm(0.7f, 28f);
            e.Graphics.DrawString(lblDescrizioneVettore.Text, fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
            point = utility.FromCm(17.9f, 25.5f);
            e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", Convert.ToDouble(txbImponibile.Text))), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
            if (txbIva.Text != "")
            {
                point = utility.FromCm(17.9f, 26.5f);
                e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", Convert.ToDouble(txbIva.Text))), fontCorpo, Brushes.Black, (int)point.X, (int)point.Y);
            }
            point = utility.FromCm(17.4f, 28f);
            // The total uses the 13-point font and starts half a centimetre left of the other
            // amounts.
            e.Graphics.DrawString(string.Format("{0,10}", string.Format("{0:N2}", Convert.ToDouble(txbTotale.Text))), fontTotale, Brushes.Black, (int)point.X, (int)point.Y);
            }
        }

        /// <summary>
        /// Writes "SEGUE" at almost the same spot as the total, so a page carries one or the other.
        /// </summary>
        private void stampaSegue(PrintPageEventArgs e)
        {
            point = utility.FromCm(17.5f, 28f);
            e.Graphics.DrawString("SEGUE", new Font("Arial", 10, System.Drawing.FontStyle.Bold), Brushes.Black, (int)point.X, (int)point.Y);
        }

        private void dtgvCorpoFattura_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // ImpostaRigaECellaCorrenteCorpoFattura runs first, and rigaCorrente is read after it;
            // the current cell then moves to column index 3 of that row.
            ImpostaRigaECellaCorrenteCorpoFattura();
            dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[rigaCorrente].Cells[3];
        }
        
        private void txbTipoRitenuta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                // F1 opens the lookup modally with this form as its argument; a dialog shown with
                // ShowDialog is not disposed when it closes, hence the explicit Dispose.
                frmTipoRitenuta frmTipoRitenuta = new frmTipoRitenuta(this);
                frmTipoRitenuta.MdiChildrenMinimizedAnchorBottom = true;
                frmTipoRitenuta.ShowDialog();
                frmTipoRitenuta.Dispose();
            }
        }

        private void txbTipoRitenuta_TextChanged(object sender, EventArgs e)
        {
            // The description is looked up only for a non-empty code, so clearing the code leaves
            // the old description shown; the form is marked modified either way.
            if (this.txbTipoRitenuta.Text != "")
            {
                this.lblDescrizioneRitenuta.Text = serFattEle.RecuperaDescrizioneRitenuta(this.txbTipoRitenuta.Text);
            }

            this.Modificato = true;
        }

        private void txbCausalePagamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmCausaleRitenuta frmCausale = new frmCausaleRitenuta(this);
                frmCausale.MdiChildrenMinimizedAnchorBottom = true;
                frmCausale.ShowDialog();
                frmCausale.Dispose();
            }
        }

        private void txbCausalePagamento_TextChanged(object sender, EventArgs e)
        {

            if (this.txbCausalePagamento.Text != "")
            {
                lblDescrizioneCausalePagamento.Text = serFattEle.RecuperaDescrizioneCausalePagamento(this.txbCausalePagamento.Text);
            }

            this.Modificato = true;
        }

        private void btnRegistraFattura_Click(object sender, EventArgs e)
        {
            // Normal invoices are validated and saved before registering; the self-invoice branch
            // skips validation, the withholding calculation and Salva.
            if (!autoFattura)
            {
                if (ControlloValiditaFattura())
                {
                    // Example: txbTotale 1000, txbImponibileRitenuta 800, txbRitenutaPerc 20 give
                    // a withholding of 160 and a document total of 840.
                    this.txbRitAcconto.Text = string.Format("{0,10}", string.Format("{0:N2}", CalcolaRitenutaAcconto()));
                    double calcolo = Convert.ToDouble(this.txbTotale.Text) - Convert.ToDouble(this.txbRitAcconto.Text);
                    this.txbTotaleDocumento.Text = string.Format("{0,10}", string.Format("{0:N2}", calcolo));
                    // Salva runs before RegistraFattura so the stored invoice already holds the
                    // withholding and document total just computed.
                    Salva();

                    bool esito = false;

                    try
                    {
                        esito = serFattEle.RegistraFattura(txbNumDocumento.Text);
                    }
                    catch (Exception ex)
                    {
                        // A registration exception is only logged; esito stays false, so the
                        // buttons stay as they were and no message is shown.
                        serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true); ;
                    }

                    if (esito)
                    {
                        AbilitaEsportazione(true);
                        this.btnSave.Enabled = false;
                        this.btnEdit.Enabled = false;
                        RJMessageBox.Show("Fattura Registrata e Pronta per L'esportazione in XML", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32pxV();                        
                    }
                }
                else
                {
                    RJMessageBox.Show("Errore! Dati Mancanti o Errati! Controllare TipoDocumento, DataDocumento, Pagamento e CodiceCliente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Only document types TD17, TD18 and TD19 are accepted as self-invoices.
                if (this.txbTipoDocumento.Text == "TD17" || this.txbTipoDocumento.Text == "TD18" || this.txbTipoDocumento.Text == "TD19")
                {
                    if (!serFattEle.RegistraAutoFattura(txbNumDocumento.Text))
                    {
                        RJMessageBox.Show("Errore Interno Del Server", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                        AbilitaEsportazione(true);
                        this.btnSave.Enabled = false;
                        this.btnEdit.Enabled = false;
                        RJMessageBox.Show("Fattura Registrata e Pronta per L'esportazione in XML", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32pxV();                        
                }
                else
                {
                    RJMessageBox.Show("Tipo Documento non valido per l'autofattura", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }               
            }           
        }

        /// <summary>
        /// true is the registered state, with cancel and export enabled and the label shown; false
        /// is the reverse. The register button is always set to the opposite of the other three.
        /// </summary>
        private void AbilitaEsportazione(bool valore)
        {
           btnRegistraFattura.Enabled = !valore;
           this.btnAnnullaRegistrazioneFat.Enabled = valore;
           this.btnEsportaFatturaXML.Enabled = valore;
           this.lblFatturaRegistrata.Visible = valore;
        }

        private string CalcolaRitenutaAcconto()
        {
            // Withholding = round(taxable × percent / 100, 2) in decimal; decimal.Round with no
            // mode uses banker's rounding, so 0.125 becomes 0.12.
            if(this.txbImponibileRitenuta.Text != "" && this.txbRitenutaPerc.Text != "")
            {
                decimal valore1 = Convert.ToDecimal(this.txbImponibileRitenuta.Text);
                decimal valore2 = Convert.ToDecimal(this.txbRitenutaPerc.Text);
                return Convert.ToString(Convert.ToDecimal(decimal.Round((valore1 * valore2) / 100, 2)));
            }
            else
            {
                // When either input is empty, the total is copied into the document total as a
                // side effect, and "0,00" is returned as the withholding text.
                this.txbTotaleDocumento.Text = this.txbTotale.Text;
                return "0,00";
            }

        }
        
        /// <summary>
        /// Removes the invoice's registration through serFattDiff; on success the form returns to
        /// the unregistered state, with edit enabled, save still disabled, the PA progressive
        /// cleared and the register icon reset.
        /// </summary>
        private void btnFatturaGiàStampata_Click(object sender, EventArgs e)
        {
            bool esito = false;
            try
            {
                serFattDiff.EliminaRegistrazioneFattura(txbNumDocumento.Text);
                esito = true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true); 
            }

            if (esito)
            {
                AbilitaEsportazione(false);
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = true;
                txbProgressivoPA.Text = "";
                RJMessageBox.Show("Fattura Annullata", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32px();               
            }
        }
        
        private bool ControlloValiditaFattura()
        {
            // Only empty strings fail; text made only of spaces passes.
            if (this.txbTipoDocumento.Text == "" || this.txbData.Text == "" || this.txbDescrizionePagamento.Text == "" || this.txbCodiceCliente.Text == "")
            {
                return false;
            }
            return true;
        }

        private void dtgvCorpoFattura_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // With a single row and no deletion under way, focus is forced onto the grid.
            if (dtgvCorpoFattura.Rows.Count == 1)
            {
                if (CancellazioneRiga == false)
                {
                    dtgvCorpoFattura.Select();
                    dtgvCorpoFattura.Focus();
                }
            }

            // While any numeric cell is selected, the display format is removed from all four
            // numeric columns so raw values are edited; the format is not restored in this
            // handler.
            if (dtgvCorpoFattura.CurrentRow.Cells["QTArticolo"].Selected || dtgvCorpoFattura.CurrentRow.Cells["PrezzoArticolo"].Selected || dtgvCorpoFattura.CurrentRow.Cells["SC1"].Selected || dtgvCorpoFattura.CurrentRow.Cells["SC2"].Selected)
            {
                dtgvCorpoFattura.Columns["QTArticolo"].DefaultCellStyle.Format = "";
                dtgvCorpoFattura.Columns["PrezzoArticolo"].DefaultCellStyle.Format = "";
                dtgvCorpoFattura.Columns["SC1"].DefaultCellStyle.Format = "";
                dtgvCorpoFattura.Columns["SC2"].DefaultCellStyle.Format = "";
            }

            // Cells where a code is entered are highlighted in CornflowerBlue when entered.
            if (dtgvCorpoFattura.CurrentRow.Cells["CodiceArticolo"].Selected || dtgvCorpoFattura.CurrentRow.Cells["Natura"].Selected || dtgvCorpoFattura.CurrentRow.Cells["IdCodiceIva"].Selected)
            {
                ((DataGridView)sender).CurrentRow.Cells[e.ColumnIndex].Style.BackColor = Color.CornflowerBlue;
            }
        }

        private void dtpDataTrasporto_ValueChanged(object sender, EventArgs e)
        {
            this.txbDataTrasporto.Text = utility.assegnazioneDataCampo(dtpDataTrasporto);
        }

        private void dtpDataOraRitiro_ValueChanged(object sender, EventArgs e)
        {
            // Stores the value with DateTime's current-culture ToString, so the text format
            // follows the machine's culture.
            this.txbDataOraRitiro.Text = Convert.ToString(dtpDataOraRitiro.Value);
        }

        private void dtgvCausaliDocumento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any click in the causals grid may create a causal; InserimentoNuovaCausale decides
            // whether one is needed.
            InserimentoNuovaCausale();
        }

        private void InserimentoNuovaCausale()
        {
            // A new causal is inserted only when the current row's key cell (column 0) is empty,
            // which is the state of a row not yet saved.
            if (dtgvCausaliDocumento.CurrentRow != null && Convert.ToString(dtgvCausaliDocumento.CurrentRow.Cells[0].Value) == "")
            {
                try
                {
                    // Row and column are recorded before the reload so the user's position can be
                    // restored by index afterwards; an out-of-range index after the reload is
                    // caught and logged.
                    ImpostaRigaeCellaCorrenteCausali();
                    serFattDiff.InserisciNuovaCausale(this.txbNumDocumento.Text);
                    caricamentoGrigliaCausaleDocumento();
                    dtgvCausaliDocumento.CurrentCell = dtgvCausaliDocumento.Rows[RigaCausali].Cells[CellaCausali];
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        private void dtgvCausaliDocumento_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while CancellazioneRiga is set, so a deletion that changes cells does not
            // send updates.
            if (!CancellazioneRiga)
            {
                // The update is sent as (key from column 0, column name, new text), read from
                // CurrentRow and CurrentCell rather than from the event arguments.
                string chiave = dtgvCausaliDocumento.CurrentRow.Cells[0].Value.ToString();
                int numCella = dtgvCausaliDocumento.CurrentCell.ColumnIndex;
                string colonna = dtgvCausaliDocumento.Columns[numCella].Name;

                try
                {
                    ImpostaRigaeCellaCorrenteCausali();
                    serFattDiff.AggiornaGrigliaCausaleFattura(chiave, colonna, dtgvCausaliDocumento.CurrentCell.Value.ToString());
                    caricamentoGrigliaCausaleDocumento();
                    dtgvCausaliDocumento.CurrentCell = dtgvCausaliDocumento.Rows[RigaCausali].Cells[CellaCausali];
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        private void EliminaRigaCausale()
        {
            try
            {
                // The causal is deleted by the key held in column 0 of the current row.
                serFattDiff.EliminaRigaCausale(dtgvCausaliDocumento.CurrentRow.Cells[0].Value.ToString());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void ImpostaRigaeCellaCorrenteCausali()
        {
            // With no current row or cell, the null access is swallowed and both fields keep their
            // previous values.
            try
            {
                RigaCausali = dtgvCausaliDocumento.CurrentRow.Index;
                CellaCausali = dtgvCausaliDocumento.CurrentCell.ColumnIndex;
            }
            catch (Exception)
            {

            }
        }

        private void dtgvCausaliDocumento_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!CancellazioneRiga)
            {
                // BeginInvoke queues the insert until the cell-leave event has finished, because
                // DataGridView rejects changing CurrentCell from inside that event.
                delCausali meD = InserimentoNuovaCausale;
                this.BeginInvoke(meD);
            }
        }

        private void dtgvAltriDatiGestionali_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ImpostaRigaECellaCorrenteAltriDatiGestionali();
            // Same pattern as the invoice-body grid: refresh RigaAltriDati, then move to column
            // index 2 of that row.
            dtgvAltriDatiGestionali.CurrentCell = dtgvAltriDatiGestionali.Rows[RigaAltriDati].Cells[2];
        }

        private void dtgvCausaliDocumento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
            {
                // Delete removes a causal only when the whole row is selected, for example from
                // its header, not when a single cell is selected.
                if (dtgvCausaliDocumento.CurrentRow.Selected)
                {
                    EliminaRigaCausale();
                }
            }
        }

        private void txbRitenutaPerc_TextChanged(object sender, EventArgs e)
        {
            // Only in edit mode (save enabled, edit disabled) is a typed dot turned into the
            // decimal comma, and the caret is put back just after the comma: "20.5" becomes
            // "20,5", v is {"20","5"}, and SelectionStart = 4 - 1 = 3.
            if((sender as TextBox).Text.Contains(".") && this.btnSave.Enabled && !this.btnEdit.Enabled)
            {
                (sender as TextBox).Text = (sender as TextBox).Text.Replace(".", ",");
                string[] v = (sender as TextBox).Text.Split(',');
                int partIntere = v[0].Length;
                (sender as TextBox).SelectionStart = (sender as TextBox).TextLength - v[1].Length;
            }

            this.Modificato = true;
        }

        private void dtgvAltriDatiGestionali_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event with Cancel set suppresses the grid's default error dialog for
            // values that don't fit a column.
            e.Cancel = true;
        }

        private void dtgvCorpoFattura_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void txbNumDocumento_TextChanged(object sender, EventArgs e)
        {
            // Every change of number, including those made by Avanti and Indietro, reloads the
            // invoice.
            caricaFattura();
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            Indietro();
        }

        private void Indietro()
        {
            // The last five characters are the counter and the rest is a prefix kept as is; the
            // counter minus one goes through utility.aggiungiZero with width 5. Text shorter than
            // five characters makes Substring throw.
            int num = Convert.ToInt32(txbNumDocumento.Text.Substring(txbNumDocumento.Text.Length - 5, 5)) - 1;
            txbNumDocumento.Text = txbNumDocumento.Text.Substring(0, (txbNumDocumento.Text.Length - 5)) + utility.aggiungiZero(Convert.ToString(num), 5);
        }

        private void btnAvanti_Click(object sender, EventArgs e)
        {
            Avanti();
        }

        private void Avanti()
        {
            // Same as Indietro, but adds one to the five-character counter; assigning Text then
            // triggers caricaFattura.
            int num = Convert.ToInt32(txbNumDocumento.Text.Substring(txbNumDocumento.Text.Length - 5, 5)) + 1;
            txbNumDocumento.Text = txbNumDocumento.Text.Substring(0, (txbNumDocumento.Text.Length - 5)) + utility.aggiungiZero(Convert.ToString(num), 5);
        }

        private void btnClearDataRifData_Click(object sender, EventArgs e)
        {
            this.txbRiferimentoData.Text = "";
        }

        private void dtgvAltriDatiGestionali_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // Columns are made unsortable, so header clicks leave the rows in loaded order and
            // stored row indexes still match.
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void dtgvCorpoFattura_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void CampoModificato(object sender, EventArgs e)
        {
            // Shared handler that marks the form as having unsaved changes.
            this.Modificato = true;
        }

        private void cmbBollo_TextChanged(object sender, EventArgs e)
        {
            this.Modificato = true;
        }

        private void txbImportoBollo_TextChanged(object sender, EventArgs e)
        {
            this.Modificato = true;
        }

        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;
        }

        private void dtpDataTrasporto_ValueChanged_1(object sender, EventArgs e)
        {
            // Does the same as dtpDataTrasporto_ValueChanged.
            this.txbDataTrasporto.Text = utility.assegnazioneDataCampo(dtpDataTrasporto);
        }

        private void EnterNumeric(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
            // On entry, thousands separators are removed for editing, so "1.234,50" becomes
            // "1234,50".
            if ((sender as TextBox).Text.Contains("."))
            {
                (sender as TextBox).Text = (sender as TextBox).Text.Replace(".", "");
            }
        }
    }
}
