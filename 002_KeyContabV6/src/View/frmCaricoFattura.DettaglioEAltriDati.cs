/*
 * Handles the detail grid of article lines on the invoice-load form, the secondary "other data"
 * grid, the attached file buttons, the payment lookup and invoice registration. An article code,
 * typed or returned by a lookup, goes through AggiornaArticolo. That method reads the article,
 * writes it through serCarFat (and, for a kit, each component first), then reloads the grid and
 * restores the saved row position. Both grids gain records through deferred inserts: cell events
 * queue, via BeginInvoke, a method that creates a database record when the current row's first
 * cell is empty. CancellazioneRiga is raised around deletions so the CellLeave and CellEnter
 * handlers do not queue those inserts meanwhile. Registration either posts the invoice through the
 * service or, when the DDT flag or caricoKit is set, only sets FlagFatturato on FornTesta.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Service;
using KeyComponent.Component;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.IService;
using KeyContab_V6.Model.ViewModel;
using CustomMessageBox;
using KeyContab_V6.Model.ExtensionClass;

namespace KeyContab_V6.View
{
    public partial class frmCaricoFattura : Form
    {
        private void btnCercaXML_Click(object sender, EventArgs e)
        {
            // The XML filter must be set before the search so the dialog offers only XML files;
            // the returned path replaces the text box content.
            setFiltriFileDialog("XML");
            txbFileXml.Text = utility.cercaFile(opFile, txbFileXml.Text, "CaricoFatturaXML", txbNumProgressivo.Text);
        }

        private void btnApriFile_Click(object sender, EventArgs e)
        {
            // The text box holds a path relative to GlobalObject.ServerPath, so the full path is
            // built by plain concatenation before opening.
            utility.apriProcesso(GlobalObject.ServerPath + txbFilePDF.Text);
        }

        private void btnApriXml_Click(object sender, EventArgs e)
        {
            utility.apriProcesso(GlobalObject.ServerPath + txbFileXml.Text);
        }
        /// <summary>
        /// Loads an article into the current detail row by code: it reads the article, writes it
        /// through the service and reloads the grid. If the article is missing, it offers to create
        /// it and then retries.
        /// </summary>
        private void AggiornaArticolo(string codiceArticolo)
        {
            // Saves the current row and cell before the grid is reloaded, so rigaCorrente can be
            // used afterwards to put focus back on the same row.
            impostaRigaCellaCorrente();
            try
            {
                // Single quotes are doubled so a code such as O'Neil becomes O''Neil and the SQL
                // literal stays intact.
                DataRow r = serCarFat.Get(queryCore.qryCaricoFatturaArticolo(), "CodiceArticolo = '" + codiceArticolo.Replace("'", "''") + "'");

                if (r != null)
                {
                    // An empty Kit value or false means a plain article; only a true Kit value
                    // takes the kit branch.
                    if (r["Kit"].ToString() == "" || !Convert.ToBoolean(r["Kit"]))
                    {
                        ArticoloRichiamatoViewModel artRic = new ArticoloRichiamatoViewModel();
                        artRic = PopolaArticoloRichiamato(r, codiceArticolo);
                        serCarFat.InsertArticoloInGriglia(artRic);
                        dtgvDettaglio.Select();

                        ricaricaDati(txbNumProgressivo.Text);
                        // After the reload, focus goes to the quantity cell of the saved row so
                        // the user can type the quantity next.
                        dtgvDettaglio.CurrentCell = dtgvDettaglio.Rows[rigaCorrente].Cells["QTArticolo"];
                    }
                    else //Carico Articolo Kit
                    {
                        // The query text contains the placeholder Param, which is replaced by the
                        // escaped article code to fetch the kit's components.
                        DataTable dtArticoloKit = serCarFat.GetAll(queryCore.qryArticoloKitGET().Replace("Param", codiceArticolo.Replace("'", "''")));

                        for (int i = 0; i < dtArticoloKit.Rows.Count; i++)
                        {
                            KitArticoloViewModel kitArticolo = new KitArticoloViewModel
                            {
                                NumeroProgressivo = txbNumProgressivo.Text,
                                CodiceArticolo = dtArticoloKit.Rows[i].ItemArray[0].ToString(),
                                QTArticolo = Convert.ToDecimal(dtArticoloKit.Rows[i].ItemArray[1].ToString()) * -1
                            };

                            serCarFat.InserisciArticoloKitInGriglia(kitArticolo);
                        }
                        // After all components are inserted, the kit article itself is written
                        // into the current row, exactly as in the plain-article branch.
                        ArticoloRichiamatoViewModel artRic = new ArticoloRichiamatoViewModel();
                        artRic = PopolaArticoloRichiamato(r, codiceArticolo);
                        serCarFat.InsertArticoloInGriglia(artRic);
                        dtgvDettaglio.Select();

                        ricaricaDati(txbNumProgressivo.Text);
                        dtgvDettaglio.CurrentCell = dtgvDettaglio.Rows[rigaCorrente].Cells["QTArticolo"];
                    }
                }
                else if (RJMessageBox.Show("Articolo : " + codiceArticolo + " Non Esiste Crearlo?", "Articolo", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    new frmArticolo(codiceArticolo, newArt: true, idEsterno: false) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
                    // Recursing reloads the article just created. If the user closed the article
                    // form without saving it, the lookup fails again and the prompt reappears.
                    AggiornaArticolo(codiceArticolo);
                }
            }
            catch (Exception ex)
            {
                // Failures are not shown to the user; they are written to a text log with the
                // stack trace, the message, the form name and the method signature.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        /// <summary>
        /// Builds the view model for the current grid row from the article record. Contatore is
        /// taken from the selected row, so the service update targets that row.
        /// </summary>
        private ArticoloRichiamatoViewModel PopolaArticoloRichiamato(DataRow dtDatiFornMovim, string CodiceArticolo)
        {
            ArticoloRichiamatoViewModel artRichVM = new ArticoloRichiamatoViewModel();
            artRichVM.Contatore = dtgvDettaglio.CurrentRow.Cells["Contatore"].Value.ToString();
            artRichVM.CodiceArticolo = CodiceArticolo;
            artRichVM.Descrizione = dtDatiFornMovim["DescrizioneArticolo"].ToString();
            artRichVM.UnitaDiMisura = dtDatiFornMovim["UnitaDiMisura"].ToString();
            artRichVM.idCodiceIva = dtDatiFornMovim["idCodiceIva"].ToString();
            try
            {
                // A Costo value that cannot be converted (for example a database null) is ignored,
                // and PrezzoArticolo keeps its default.
                artRichVM.PrezzoArticolo = Convert.ToDouble(dtDatiFornMovim["Costo"]);
            }
            catch (Exception)
            {
            }
            return artRichVM;
        }

        /// <summary>
        /// Queues a blank-row insert unless a deletion is running, puts back the number format on
        /// numeric columns and resets the cell's highlight colour.
        /// </summary>
        private void dtgvDettaglio_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!CancellazioneRiga)
            {
                del del = InserisciNuovoCarico;
                // BeginInvoke defers the insert until the leave event has finished, because
                // InserisciNuovoCarico changes CurrentCell, which WinForms does not allow from
                // within cell-change events.
                BeginInvoke(del);
            }
            if (dtgvDettaglio.CurrentRow.Cells["QtArticolo"].Selected || dtgvDettaglio.CurrentRow.Cells["PrezzoArticolo"].Selected || dtgvDettaglio.CurrentRow.Cells["Sc1"].Selected || dtgvDettaglio.CurrentRow.Cells["Sc2"].Selected)
            {
                // CellEnter clears these formats so editing shows the raw number; leaving a
                // numeric cell puts back group separators and two decimals.
                dtgvDettaglio.Columns["QtArticolo"].DefaultCellStyle.Format = "##,##0.00";
                dtgvDettaglio.Columns["PrezzoArticolo"].DefaultCellStyle.Format = "##,##0.00";
                dtgvDettaglio.Columns["Sc1"].DefaultCellStyle.Format = "##,##0.00";
                dtgvDettaglio.Columns["Sc2"].DefaultCellStyle.Format = "##,##0.00";
                
            }
            (sender as DataGridView).CurrentRow.Cells[e.ColumnIndex].Style.BackColor = Color.FromArgb(245, 245, 245);
        }

        /// <summary>
        /// Creates a FornMovim record when the current row is the empty new row, recognised by an
        /// empty first cell. It then reloads and returns to the same row and cell.
        /// </summary>
        private void InserisciNuovoCarico()
        {
            try
            {
                if (dtgvDettaglio.CurrentRow != null && dtgvDettaglio.CurrentRow.Cells[0].Value.ToString().Equals(""))
                {
                    impostaRigaCellaCorrente();
                    // Only NumeroProgressivo is written, so the new detail record is tied to this
                    // invoice and its other fields start empty.
                    serCarFat.CommandInsertField("FornMovim", "NumeroProgressivo", txbNumProgressivo.Text);
                    ricaricaDati(txbNumProgressivo.Text);
                    dtgvDettaglio.CurrentCell = dtgvDettaglio.Rows[rigaCorrente].Cells[cellaCorrente];
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }
        
        private void aprifrmCodiceIva()
        {
            // The IVA lookup form is opened while txbChiamanteIva is active;
            // txbChiamanteIva_TextChanged copies any text written there into the current grid
            // cell.
            ActiveControl = txbChiamanteIva;
            new frmCodiceIvaRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }

        private void dtgvAltriDati_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F4))
            {
                pnlAltriDati.Visible = false;
            }
        }

        private void dtgvAltriDati_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ((DataGridViewTextBoxEditingControl)e.Control).KeyUp -= dataGridViewTextBoxAltriDati_KeyUp;
            e.Control.KeyUp += dataGridViewTextBoxAltriDati_KeyUp;
        }

        private void dataGridViewTextBoxAltriDati_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F4))
            {
                pnlAltriDati.Visible = false;
            }
        }
                
        private void dtgvDettaglio_KeyUp(object sender, KeyEventArgs e)
        {
            // F4 on column 3 of a selected row opens the other-data panel for that row.
            if (e.KeyCode.Equals(Keys.F4) && dtgvDettaglio.CurrentRow != null && dtgvDettaglio.CurrentRow.Cells[3].Selected)
            {
                pnlAltriDati.Visible = true;
                // The row's counter in column 0 is kept in ContatoreAltriDati; it is the key for
                // loading, inserting and refreshing other-data rows.
                ContatoreAltriDati = dtgvDettaglio.CurrentRow.Cells[0].Value.ToString();
                caricaGrigliaAltriDati(ContatoreAltriDati);
            }
        }


        private void dtgvDettaglio_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            ((DataGridViewTextBoxEditingControl)e.Control).KeyUp -= dataGridViewTextBox_KeyUp;
            e.Control.KeyUp += dataGridViewTextBox_KeyUp;

        }

        private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // TastoPremuto holds the last KeyEventArgs handled (set at the end), so the same event
            // object is never processed twice.
            if (e != TastoPremuto)
            {

              var TestoDaElaborare = ((sender as DataGridViewTextBoxEditingControl)).Text;

                // Typing a dot in quantity, price or discount cells turns it into a comma, and the
                // caret is placed just after that comma.
                if (TestoDaElaborare.Contains('.'))
                {
                    if (dtgvDettaglio.CurrentRow.Cells["QTArticolo"].Selected || dtgvDettaglio.CurrentRow.Cells["PrezzoArticolo"].Selected || dtgvDettaglio.CurrentRow.Cells["SC1"].Selected || dtgvDettaglio.CurrentRow.Cells["SC2"].Selected || dtgvDettaglio.CurrentRow.Cells["SC2"].Selected)
                    {

                        int valoreColonna = dtgvDettaglio.CurrentCell.ColumnIndex;
                        int valoreRiga = dtgvDettaglio.CurrentRow.Index;
                        string stringa = TestoDaElaborare.Replace('.', ',');
                        // Caret position is the length of the integer part plus one: "12.5"
                        // becomes "12,5", the part before the comma is "12", and the caret goes to
                        // 3.
                        int secondaVirgola = stringa.Split(',')[0].Length + 1;
                        dtgvDettaglio.CurrentCell.Value = stringa;
                        // Setting CurrentCell again on the same cell, after writing the value,
                        // brings the text box editing control back so its caret can be placed.
                        dtgvDettaglio.CurrentCell = dtgvDettaglio.Rows[valoreRiga].Cells[valoreColonna];
                        ((TextBox)dtgvDettaglio.EditingControl).SelectionStart = secondaVirgola;

                    }
                }

                // F1 on column 3 opens the article lookup; the position is saved first so
                // AggiornaArticolo can restore it later.
                if (e.KeyCode.Equals(Keys.F1) && dtgvDettaglio.CurrentRow.Cells[3].Selected)
                {
                    impostaRigaCellaCorrente();
                    aprifrmArticolo();
                }
                // F1 on column 12 opens the IVA code lookup instead.
                if (e.KeyCode.Equals(Keys.F1) && dtgvDettaglio.CurrentRow.Cells[12].Selected)
                {
                    aprifrmCodiceIva();
                }

                if (e.KeyCode.Equals(Keys.F4) && dtgvDettaglio.CurrentRow.Cells[3].Selected && dtgvDettaglio.CurrentRow != null)
                {
                    pnlAltriDati.Visible = true;
                    ContatoreAltriDati = dtgvDettaglio.CurrentRow.Cells[0].Value.ToString();
                    caricaGrigliaAltriDati(ContatoreAltriDati);
                }

                TastoPremuto = e;
            }
        }

        /// <summary>
        /// Fills the other-data grid for one detail row and hides its first two columns. Column 0
        /// holds the record counter that deletes and blank-row checks read.
        /// </summary>
        private void caricaGrigliaAltriDati(string contatoreAltriDati)
        {
            try
            {
                // The filter value comes from the ContatoreAltriDati field, with single quotes
                // doubled, and replaces the Param placeholder in the query.
                dtgvAltriDati.DataSource = serCarFat.GetAll(queryCore.qryCaricoFatturaAltriDati().Replace("Param",ContatoreAltriDati.Replace("'", "''")));
                dtgvAltriDati.formattazioneGriglia();
                dtgvAltriDati.Columns[0].Visible = false;
                dtgvAltriDati.Columns[1].Visible = false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        /// <summary>
        /// Deletes the detail rows selected in the grid, along with rows linked to them as kit, and
        /// reloads the grid if the delete succeeds.
        /// </summary>
        public void EliminaDettaglioCaricoRicambi()
        {
            try
            {
                // SelectedRows holds only rows selected as whole rows; a selection of single cells
                // gives zero and triggers the warning.
                var righeselezionateGriglia = dtgvDettaglio.SelectedRows;

                if (righeselezionateGriglia.Count == 0)
                {
                    RJMessageBox.Show("Nessuna Riga Selezionata Da Eliminare!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string whereCondition = "";

                for (int i = 0; i < righeselezionateGriglia.Count; i++)
                {
                    string contatore = righeselezionateGriglia[i].Cells["Contatore"].Value.ToString().Replace("'", "''");
                    string codiceArticoloKit = righeselezionateGriglia[i].Cells["CodiceArticoloKit"].Value.ToString().Replace("'", "''");
                    // Each row adds four OR terms that match the row itself, its kit article and
                    // any rows pointing to either, so deleting a kit also removes its components.
                    whereCondition += $"Contatore = '{contatore}' OR CodiceArticoloKit = '{codiceArticoloKit}' " +
                          $"OR Contatore = '{codiceArticoloKit}' OR CodiceArticoloKit = '{contatore}' OR ";
                }
                // Dropping the last three characters removes "OR" from the trailing " OR " and
                // leaves a space: "... CodiceArticoloKit = '7' OR " becomes "... CodiceArticoloKit
                // = '7' ".
                whereCondition = whereCondition.Substring(0, whereCondition.Length - 3);

                if (serCarFat.Delete("FornMovim", whereCondition))
                {
                    ricaricaDati(txbNumProgressivo.Text);
                }
            }
            catch (Exception ex) when (ex.HResult == -2146233086)
            {
            }          
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }
        
        private void txbChiamanteIva_TextChanged(object sender, EventArgs e)
        {
            // The empty-text guard matters because clearing the box raises TextChanged again; that
            // second call does nothing.
            if (txbChiamanteIva.Text != "")
            {
                dtgvDettaglio.CurrentCell.Value = txbChiamanteIva.Text;
                txbChiamanteIva.Text = "";
            }
        }

        private void aprifrmPagamento()
        {
            new frmPagamentoRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }

        private void txbTipo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                aprifrmPagamento();
            }
        }

        private void txbTipo_TextChanged(object sender, EventArgs e)
        {
            // Shows the payment description for the typed payment id and marks the form as
            // modified.
            txbPagamento.Text = serCarFat.GetField("Pagamento", "Descrizione", "IDPagamento = '" + txbTipo.Text.Replace("'", "''") + "'").ToString();
            Modificato = true;
        }

        /// <summary>
        /// Form-wide shortcuts: F7 starts editing, F5 saves and shows an alert, Escape closes, and
        /// Delete removes the selected detail or other-data row. F7, F5 and Delete act only when
        /// their buttons are enabled.
        /// </summary>
        private void frmCaricoRicambi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F7) && btnEdit.Enabled)
            {
                Modifica();
            }
            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled)
            {
                if (Salva())
                {
                    new Form_Alert().showAlert("Salvataggio Effettuato!", Form_Alert.enmType.Success);
                }
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                chiudiForm();
            }
            if (e.KeyCode.Equals(Keys.Delete) && dtgvDettaglio.CurrentRow != null && dtgvDettaglio.CurrentRow.Selected && btnSave.Enabled)
            {
                // CancellazioneRiga is true during the delete so the cell events raised by the
                // reload do not queue an insert of a new blank row.
                CancellazioneRiga = true;
                impostaRigaCellaCorrente();
                EliminaDettaglioCaricoRicambi();
                CancellazioneRiga = false;
            }
            if (e.KeyCode.Equals(Keys.Delete) && dtgvAltriDati.CurrentRow != null && btnSave.Enabled && dtgvAltriDati.CurrentRow.Selected)
            {
                CancellazioneRiga = true;
                EliminaRigaAltriDati();
                CancellazioneRiga = false;
                // The other-data grid is reloaded here after deleting, because
                // EliminaRigaAltriDati does not reload it.
                caricaGrigliaAltriDati(ContatoreAltriDati);
            }
        }

        private void EliminaRigaAltriDati()
        {
            try
            {
                ImpostaRigaCellaCorrenteAltriDatiGestionali();
                serCarFat.Delete("FornMovimAltriDatiGestionali", "Contatore = '" + dtgvAltriDati.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") + "'");                
                // Moves to the row above the deleted one. Deleting row 0 gives index -1; the
                // exception is swallowed and the current cell is left as it is.
                try { dtgvAltriDati.CurrentCell = dtgvAltriDati.Rows[RigaAltriDati - 1].Cells[CellaAltriDati]; }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        /// <summary>
        /// Total is taxable amount plus VAT, with an empty box counted as 0: 100 and 22 give 122.
        /// </summary>
        private void txbImponibile_TextChanged(object sender, EventArgs e)
        {
            double valoreImponibile = 0;
            double valoreiva = 0;
            if (txbImponibile.Text != "")
            {
                valoreImponibile = Convert.ToDouble(txbImponibile.Text);
            }
            if (txbTotIva.Text != "")
            {
                valoreiva = Convert.ToDouble(txbTotIva.Text);
            }
            double valoreTot = valoreImponibile + valoreiva;
            txbTotale.Text = Convert.ToString(valoreTot);
        }

        private void tabAllegato_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txbCodiceFornitore_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Saves first and stops if saving fails. It then either posts the invoice to the accounts
        /// or, for DDT or kit loads, only sets FlagFatturato to 1.
        /// </summary>
        private void btnRegistraFattura_Click(object sender, EventArgs e)
        {
            if (!Salva())
                return;

            if (!chkFlagDDT.Checked && !caricoKit)
            {
                // The service receives the payment type id and its description along with the
                // invoice number.
                string[] datiRicavati = new[] { txbTipo.Text, txbPagamento.Text };
                try
                {
                    if (serCarFat.RegistraFatturaFornitore(txbNumProgressivo.Text, datiRicavati))
                    {
                        // Once registered, the form is locked: buttons, text boxes and edit are
                        // disabled, and the undo button is enabled instead of the register button.
                        abilitaDisabilitaBottoni(false);
                        abilitaDisabilitaTesti(false);
                        btnEdit.Enabled = false;
                        fatturaRegistrata(false);
                        RJMessageBox.Show("Fattura Registrata", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        lblFatturaRegistrata.Visible = true;
                        btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32pxV();
                    }
                    else
                    {
                        RJMessageBox.Show("Dati Obbligatori Mancanti", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        abilitaDisabilitaBottoni(true);
                        abilitaDisabilitaTesti(true);
                    }
                }
                catch (Exception ex) when (ex.HResult == -2146233088)
                {
                    RJMessageBox.Show("Dati Obbligatori Mancanti", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
                }
            }
            else
            {
                // UpdateField returns the affected row count; only a positive count means the flag
                // was set, and only then is the form locked.
                if (serCarFat.UpdateField("FornTesta", "NumeroProgressivo = '" + txbNumProgressivo.Text.Replace("'", "''") + "'", "1", "FlagFatturato") > 0)
                {
                    RJMessageBox.Show("Fattura Registrata", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    abilitaDisabilitaBottoni(false);
                    abilitaDisabilitaTesti(false);
                    btnEdit.Enabled = false;
                    fatturaRegistrata(false);
                    lblFatturaRegistrata.Visible = true;
                    btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32pxV();
                }
            }
        }

        /// <summary>
        /// The register and undo buttons are always set to opposite states, so only one of them can
        /// be used at a time.
        /// </summary>
        private void fatturaRegistrata(bool valore)
        {
            btnRegistraFattura.Enabled = valore;
            btnFatturaGiaRegistrata.Enabled = !valore;
        }

        /// <summary>
        /// Undoes a registration along the same two paths as registering: it removes the accounting
        /// entry, or resets FlagFatturato to 0 for DDT or kit loads.
        /// </summary>
        private void btnFatturaGiaRegistrata_Click(object sender, EventArgs e)
        {
            try
            {
                if (!chkFlagDDT.Checked && !caricoKit)
                {
                    serCarFat.EliminaRegistrazioneFattura(txbNumProgressivo.Text);
                }
                else
                {
                    serCarFat.UpdateField("FornTesta", "NumeroProgressivo = '" + txbNumProgressivo.Text.Replace("'", "''") + "'", "0", "FlagFatturato");
                }
                abilitaDisabilitaBottoni(false);
                abilitaDisabilitaTesti(false);
                fatturaRegistrata(true);
                RJMessageBox.Show("Registrazione contabile della Fattura Eliminata", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                lblFatturaRegistrata.Visible = false;
                btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32px();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }

        }
        private void txbChiamanteArticolo_TextChanged(object sender, EventArgs e)
        {
            // A lookup writes the chosen code here; it is applied to the grid and cleared, and the
            // clearing re-fires this handler, which the guard then ignores.
            if (txbChiamanteArticolo.Text != "")
            {
                AggiornaArticolo(txbChiamanteArticolo.Text);
                txbChiamanteArticolo.Text = "";
            }
        }

        private void dtgvDettaglio_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking a row header moves focus to that row's article code cell.
            impostaRigaCellaCorrente();
            dtgvDettaglio.CurrentCell = dtgvDettaglio.Rows[rigaCorrente].Cells["CodiceArticolo"];
        }

        private void dtgvDettaglio_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid gets its first blank row through the same deferred insert used on cell
            // leave.
            if (dtgvDettaglio.Rows.Count == 0 && !CancellazioneRiga)
            {
                del del = InserisciNuovoCarico;
                BeginInvoke(del);
                dtgvDettaglio.Select();
                dtgvDettaglio.Focus();
            }
            // Article and IVA code cells, which accept F1 lookups, are highlighted while focused;
            // CellLeave puts back the light grey.
            if (dtgvDettaglio.CurrentRow.Cells["CodiceArticolo"].Selected || dtgvDettaglio.CurrentRow.Cells["idCodiceIva"].Selected)
            {
                (sender as DataGridView).CurrentRow.Cells[e.ColumnIndex].Style.BackColor = Color.CornflowerBlue;
            }
            if (dtgvDettaglio.CurrentRow.Cells["QtArticolo"].Selected || dtgvDettaglio.CurrentRow.Cells["PrezzoArticolo"].Selected || dtgvDettaglio.CurrentRow.Cells["Sc1"].Selected || dtgvDettaglio.CurrentRow.Cells["Sc2"].Selected)
            {
                dtgvDettaglio.Columns["QtArticolo"].DefaultCellStyle.Format = string.Empty;
                dtgvDettaglio.Columns["PrezzoArticolo"].DefaultCellStyle.Format = string.Empty;
                dtgvDettaglio.Columns["Sc1"].DefaultCellStyle.Format = string.Empty;
                dtgvDettaglio.Columns["Sc2"].DefaultCellStyle.Format = string.Empty;
            }

        }

        private void chkFlagDDT_CheckedChanged(object sender, EventArgs e)
        {
            // A DDT load cannot be registered as an invoice, so ticking the flag disables the
            // register button.
            if (chkFlagDDT.Checked)
            {
                btnRegistraFattura.Enabled = false;
            }
            else
            {
                btnRegistraFattura.Enabled = true;
            }
            Modificato = true;
        }

        private void stampaEtichetteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            serCarFat.StampaEtichetta(txbNumProgressivo.Text);
        }

        private void pctCloseApp_Click(object sender, EventArgs e)
        {
            pnlAltriDati.Visible = false;
        }

        private void dtgvAltriDati_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InserisciAltroDatoGestionaleCaricoFattura();
        }

        /// <summary>
        /// Stores the other-data grid's current row and column so they can be restored after a
        /// reload or a delete.
        /// </summary>
        private void ImpostaRigaCellaCorrenteAltriDatiGestionali()
        {
            RigaAltriDati = dtgvAltriDati.CurrentRow.Index;
            CellaAltriDati = dtgvAltriDati.CurrentCell.ColumnIndex;
        }

        private void InserisciAltroDatoGestionaleCaricoFattura()
        {
            try
            {
                // An empty first cell marks the blank new row; a FornMovimAltriDatiGestionali
                // record linked through ContatoreFornMovim is created, then the grid is reloaded
                // and focus restored.
                if (dtgvAltriDati.CurrentRow != null && dtgvAltriDati.CurrentRow.Cells[0].Value.ToString().Equals(""))
                {
                    ImpostaRigaCellaCorrenteAltriDatiGestionali();
                    serCarFat.CommandInsertField("FornMovimAltriDatiGestionali", "ContatoreFornMovim", ContatoreAltriDati);
                    caricaGrigliaAltriDati(ContatoreAltriDati);
                    dtgvAltriDati.CurrentCell = dtgvAltriDati.Rows[RigaAltriDati].Cells[CellaAltriDati];
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        private void dtgvAltriDati_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Deferred with BeginInvoke for the same reason as in the detail grid: the insert
            // changes CurrentCell.
            if (!CancellazioneRiga)
            {
                del3 del3 = InserisciAltroDatoGestionaleCaricoFattura;
                BeginInvoke(del3);
            }
        }
    }
}
