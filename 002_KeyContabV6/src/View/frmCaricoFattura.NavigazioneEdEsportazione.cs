/*
 * Handlers for an invoice-load form: editing, navigating and exporting a record selected by its
 * progressive number. Changing txbNumProgressivo is the main entry point, whether from the back
 * and forward buttons or from the handler itself. It reloads the header, the warehouse combo and
 * the detail rows, then sets which controls are enabled. Grid edits in the other-data grid are
 * written back one field at a time through serCarFat. The Modificato flag is set by the
 * field-change handlers and cleared after a record has been loaded.
 */
using CustomMessageBox;
using System;
using System.Drawing;
using System.Windows.Forms;
using KeyComponent.Component;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Enumerazioni;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.IService;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    public partial class frmCaricoFattura : Form
    {
        /// <summary>
        /// Saves one edited cell of the other-data grid to FornMovimAltriDatiGestionali, using the
        /// edited column's name as the field and the row's first cell as the Contatore key.
        /// </summary>
        private void dtgvAltriDati_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var indexColonnaselezionata = dtgvAltriDati.CurrentCell.ColumnIndex;
            var NomeColonna = dtgvAltriDati.Columns[indexColonnaselezionata].Name;
            var NumeroAltriDati = dtgvAltriDati.CurrentRow.Cells[0].Value.ToString();

            try
            {
                // The current row and cell are recorded before the reload, because rebinding the
                // grid resets the selection; they are restored afterwards from RigaAltriDati and
                // CellaAltriDati.
                ImpostaRigaCellaCorrenteAltriDatiGestionali();
                // Single quotes are doubled so the key stays a valid quoted SQL literal inside the
                // filter string.
                serCarFat.UpdateField("FornMovimAltriDatiGestionali", "Contatore = '" +
                      NumeroAltriDati.Replace("'", "''") + "'", dtgvAltriDati.CurrentCell.Value.ToString(), NomeColonna);

                caricaGrigliaAltriDati(ContatoreAltriDati);
                dtgvAltriDati.CurrentCell = dtgvAltriDati.Rows[RigaAltriDati].Cells[CellaAltriDati];
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the grid keeps the typed value even when the update
                // did not run.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                    System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// One-shot pass: it colours every detail row whose FlagAltriDati is true and then stops
        /// the timer, so it runs again only after another Start.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            for (var x = 0; x < dtgvDettaglio.Rows.Count; x++)
            {
                if (Convert.ToBoolean(dtgvDettaglio.Rows[x].Cells["FlagAltriDati"].Value))
                {
                    dtgvDettaglio.Rows[x].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
            }

            Timer.Stop();
        }

        private void dtgvAltriDati_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling suppresses the grid's default error dialog; the bad value is discarded
            // without notice.
            e.Cancel = true;
        }

        private void dtgvDettaglio_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// For an existing record the handler can set txbNumProgressivo.Text itself, which raises
        /// this event again, so a missing number keeps stepping until it reaches a stored record or
        /// zero.
        /// </summary>
        private void txbNumProgressivo_TextChanged(object sender, EventArgs e)
        {

            // A new load has no stored row to read, so only today's date, the combo and the detail
            // rows are loaded, with everything editable.
            if (NuovoCaricoFattura)
            {
                txbData.Text = DateTime.Now.ToShortDateString();
                caricaComboMagazzino();
                ricaricaDati(txbNumProgressivo.Text);
                abilitaDisabilitaTesti(true);
                abilitaDisabilitaBottoni(true);
            }
            else
            {
                var datarow = serCarFat.Get(queryCore.qryCaricoFatturaGET(),
                       "NumeroProgressivo = '" + txbNumProgressivo.Text.Replace("'", "''") + "'", false);

                caricaComboMagazzino();
                if (datarow != null)
                {
                    popolaDati(datarow);
                    ricaricaDati(txbNumProgressivo.Text);

                    // Opened from the account statement, the form is read-only. All buttons are
                    // first enabled, and then the save, export and navigation ones are turned off,
                    // so the order of these calls matters.
                    if (aperturaDaEstrattoConto)
                    {
                        abilitaDisabilitaBottoni(true);
                        btnSave.Enabled = false;
                        btnFatturaGiaRegistrata.Enabled = false;
                        btnEsporta.Enabled = false;
                        btnAvanti.Enabled = false;
                        btnIndietro.Enabled = false;
                        abilitaDisabilitaTesti(false);
                    }
                    else
                    {
                        abilitaDisabilitaBottoni(NuovoCaricoFattura);
                        abilitaDisabilitaTesti(NuovoCaricoFattura);
                    }

                    ControlloRegistrazioneFattura();
                    // Cleared after loading so the record just shown counts as unchanged even if
                    // the load fired the change handlers.
                    Modificato = false;
                }
                else
                {
                    // No record for this number. A positive number steps down by one, which
                    // re-enters this handler: from 7, with 6 and 5 missing and 4 present, the form
                    // settles on 4.
                    var val = Convert.ToInt32(txbNumProgressivo.Text);
                    if (val > 0)
                    {
                        val = val - 1;
                        txbNumProgressivo.Text = utility.aggiungiZero(Convert.ToString(val), 4);
                    }
                    else
                    {
                        // At zero or below it tries the next number up and moves there only if
                        // that record exists; otherwise the text stays as typed.
                        val = val + 1;
                        var successivo = utility.aggiungiZero(Convert.ToString(val), 4);
                        if (serCarFat.Get(queryCore.qryCaricoFatturaGET(), "NumeroProgressivo = @numeroProgressivo", new System.Collections.Hashtable { { "@numeroProgressivo", successivo } }, false) != null)
                            txbNumProgressivo.Text = successivo;
                    }
                }
            }
        }

        private void caricaComboMagazzino()
        {
            // Rebinding the data source on every load refreshes the warehouse list, with the
            // description shown and CodiceMagazzino as the value.
            cmbMagazzino.DataSource = serCarFat.GetAll(queryCore.qryMagazzino());
            cmbMagazzino.DisplayMember = "Descrizione";
            cmbMagazzino.ValueMember = "CodiceMagazzino";
        }

        private void btnIndietro_Click(object sender, EventArgs e)
        {
            // Navigation only rewrites the text; the load, and the fallback when a number has no
            // record, happen in txbNumProgressivo_TextChanged.
            var val = Convert.ToInt32(txbNumProgressivo.Text);
            val = val - 1;
            txbNumProgressivo.Text = utility.aggiungiZero(Convert.ToString(val), 4);
        }

        private void btnAvanti_Click(object sender, EventArgs e)
        {
            var val = Convert.ToInt32(txbNumProgressivo.Text);
            val = val + 1;
            txbNumProgressivo.Text = utility.aggiungiZero(Convert.ToString(val), 4);
        }

        private void dtgvDettaglio_SelectionChanged(object sender, EventArgs e)
        {
            // Rows with an empty article code leave the purchase-statistics grid showing the
            // previous article.
            if(dtgvDettaglio.CurrentRow != null && dtgvDettaglio.CurrentRow.Cells["CodiceArticolo"].Value.ToString() != "")
            {
                // The article code is spliced into the query text in place of the Param1 marker,
                // with quotes doubled.
                dtgvInformazioneAcquisti.DataSource = serCarFat.GetAll(queryCore.qryVenditaStatistica()
                              .Replace("Param1", dtgvDettaglio.CurrentRow.Cells["CodiceArticolo"].Value
                              .ToString().Replace("'", "''")));

                dtgvInformazioneAcquisti.formattazioneGriglia();
            }
        }

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            // The visibility of the registered-invoice label is the only gate for export.
            if (!lblFatturaRegistrata.Visible)
            {
                RJMessageBox.Show("Fattura non ancora Contabilizzata Impossibile Esportare", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var frm = new frmEsportazioneCaricoFattura(txbNumProgressivo.Text)
            {
                MdiChildrenMinimizedAnchorBottom = true
            };
            frm.ShowDialog();
        }

        private void txbTipoDocumento_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 opens the document picker, which gets this form as its argument.
            if (e.KeyCode.Equals(Keys.F1))
            {
                var frm = new frmDocumento(this)
                {
                    MdiChildrenMinimizedAnchorBottom = true
                };
                frm.ShowDialog();
            }
        }

        private void dtgvAltriDati_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // Sorting is disabled on every added column, so row order stays the order in which the
            // data was loaded.
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void dtgvDettaglio_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void dtgvDettaglio_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dtgvDettaglio.CurrentRow != null && dtgvDettaglio.CurrentRow.Cells["CodiceArticolo"].Value.ToString() != "")
            {
                var frm = new frmListinoArticolo(dtgvDettaglio.CurrentRow.Cells["CodiceArticolo"].Value.ToString(),
                                                                          Convert.ToDecimal(dtgvDettaglio.CurrentRow.Cells["PrezzoArticolo"].Value));
                // The window is animated with a 220 ms blend before it is shown modally.
                AnimateWindow(frm.Handle, 220, AnimateWindowFlgs.AW_BLEND);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();
            }
        }

        private void CampoModificato(object sender, EventArgs e)
        {
            Modificato = true;
        }

        private void cmbMagazzino_TextChanged(object sender, EventArgs e)
        {
            Modificato = true;
        }

        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;
        }

        private void btnAggiungi_Click(object sender, EventArgs e)
        {
            var frm = new frmCaricoFatturaKitAggiungi(txbNumProgressivo.Text, cmbMagazzino.Text)
            {
                MdiChildrenMinimizedAnchorBottom = true
            };
            frm.ShowDialog();
            // ShowDialog blocks until the kit dialog closes, so the detail rows are reloaded only
            // after any additions.
            ricaricaDati(txbNumProgressivo.Text);
        }

        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            // Writes the detail grid's contents to MovimentiFornitore.csv; the message then tells
            // the user the file is on the desktop.
            utilityFile.FileDatatableToCSV(dtgvDettaglio, "MovimentiFornitore.csv", false, true);
            RJMessageBox.Show("Il File MovimentiFornitore.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the components container is released only on an explicit
            // Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
