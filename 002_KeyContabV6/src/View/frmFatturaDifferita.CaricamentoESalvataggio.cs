/*
 * Loads a deferred invoice into the form, keeps the lookup descriptions in step as codes change,
 * and saves or closes the form. caricaFattura fills the combos and the causali grid first, then
 * the header fields, then the body grid. It then sets which buttons and text boxes are enabled,
 * with the registration flag deciding last. Every programmatic Text assignment fires the same
 * TextChanged handlers the user triggers, so loading runs the lookups and sets Modificato;
 * caricaFattura clears it at the end. Chiudi reads Modificato to decide whether to offer a save,
 * and Salva persists the header through serFattDiff and clears it again.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using CustomMessageBox;
using KeyComponent;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;

#endregion

namespace KeyContab_V6.View;

public partial class frmFatturaDifferita : Form
{
    /// <summary>
    /// Copies row 0 of the invoice table into the header controls, mostly by column position, so
    /// the table's column order must match these indexes. An empty table throws on Rows[0] before
    /// any control is touched. AutoFattura is read by name and first, because the client code
    /// handler fired further down uses it to choose between supplier and client data.
    /// </summary>
    private void popolaDatiCorrenti(DataTable dtFatturaCorrente)
    {
        // Convert.ToBoolean throws on a DBNull or non-boolean value, and nothing here catches it.
        autoFattura = Convert.ToBoolean(dtFatturaCorrente.Rows[0]["AutoFattura"]);
        if (autoFattura)
            lblCodCliente.Text = "Cedente Prestatore";

        // txbNumDocumento must be filled before the body and causali grids are loaded, since both
        // look up their rows by this text.
        txbNumDocumento.Text = dtFatturaCorrente.Rows[0].ItemArray[0].ToString();
        // Keeps only the first ten characters, which is the date part when the value is a
        // ten-character date followed by a time. Shorter text throws ArgumentOutOfRangeException.
        txbData.Text = dtFatturaCorrente.Rows[0].ItemArray[1].ToString().Substring(0, 10);
        cmbCausaleFattura.Text = dtFatturaCorrente.Rows[0].ItemArray[2].ToString();
        // Setting the code runs txbCodiceCliente_TextChanged, which also overwrites agent, payment
        // and nature from the client record. The invoice's own values are written after this line,
        // so they win over the client defaults.
        txbCodiceCliente.Text = dtFatturaCorrente.Rows[0].ItemArray[3].ToString();
        txbCodiceAgente.Text = dtFatturaCorrente.Rows[0].ItemArray[4].ToString();
        txbFlag.Text = dtFatturaCorrente.Rows[0].ItemArray[5].ToString();
        // Columns 6 and 7 are not shown anywhere on this form.
        txbCodiceIDPagamento.Text = dtFatturaCorrente.Rows[0].ItemArray[8].ToString();
        txbNatura.Text = dtFatturaCorrente.Rows[0].ItemArray[9].ToString();
        txbProgressivoPA.Text = dtFatturaCorrente.Rows[0].ItemArray[10].ToString();
        txbDataPA.Text = dtFatturaCorrente.Rows[0].ItemArray[11].ToString();
        txbIDDocumentoPA.Text = dtFatturaCorrente.Rows[0].ItemArray[12].ToString();
        txbCodiceCommessPA.Text = dtFatturaCorrente.Rows[0].ItemArray[13].ToString();
        txbCodiceCUPPA.Text = dtFatturaCorrente.Rows[0].ItemArray[14].ToString();
        txbCodiceCIGPA.Text = dtFatturaCorrente.Rows[0].ItemArray[15].ToString();
        // Any exception is swallowed, so the total box keeps whatever text it had before.
        try
        {
            txbTotale.Text = dtFatturaCorrente.Rows[0].ItemArray[16].ToString();
        }
        catch (Exception)
        {
        }

        try
        {
            txbIva.Text = dtFatturaCorrente.Rows[0].ItemArray[17].ToString();
        }
        catch (Exception)
        {
        }

        cmbEsigIVA.Text = dtFatturaCorrente.Rows[0].ItemArray[18].ToString();
        txbCodiceVettore.Text = dtFatturaCorrente.Rows[0].ItemArray[19].ToString();
        txbCausaleTraporto.Text = dtFatturaCorrente.Rows[0].ItemArray[20].ToString();
        txbNumeroColli.Text = dtFatturaCorrente.Rows[0].ItemArray[21].ToString();
        txbDescrizione.Text = dtFatturaCorrente.Rows[0].ItemArray[22].ToString();
        txbUnitaDiMisura.Text = dtFatturaCorrente.Rows[0].ItemArray[23].ToString();
        txbPesoLordo.Text = dtFatturaCorrente.Rows[0].ItemArray[24].ToString();
        txbPesoNetto.Text = dtFatturaCorrente.Rows[0].ItemArray[25].ToString();
        try
        {
            txbDataOraRitiro.Text = dtFatturaCorrente.Rows[0].ItemArray[26].ToString();
        }
        catch (Exception)
        {
        }

        try
        {
            // Convert.ToDateTime throws on DBNull or unparsable text, and the catch then leaves
            // the previous text. On success the date is shown in the current culture's short
            // format.
            txbDataTrasporto.Text = Convert.ToDateTime(dtFatturaCorrente.Rows[0].ItemArray[27]).ToShortDateString();
        }
        catch (Exception)
        {
        }

        txbTipoResa.Text = dtFatturaCorrente.Rows[0].ItemArray[28].ToString();
        txbIndirizzoResaTraporto.Text = dtFatturaCorrente.Rows[0].ItemArray[29].ToString();
        txbNumCivicoTraporto.Text = dtFatturaCorrente.Rows[0].ItemArray[30].ToString();
        txbCAPTrasporto.Text = dtFatturaCorrente.Rows[0].ItemArray[31].ToString();
        txbComuneTrasporto.Text = dtFatturaCorrente.Rows[0].ItemArray[32].ToString();
        txbProvinciaTrasporto.Text = dtFatturaCorrente.Rows[0].ItemArray[33].ToString();
        txbPaeseTrasporto.Text = dtFatturaCorrente.Rows[0].ItemArray[34].ToString();
        txbTipoDato.Text = dtFatturaCorrente.Rows[0].ItemArray[35].ToString();
        txbRiferimentoTesto.Text = dtFatturaCorrente.Rows[0].ItemArray[36].ToString();
        txbRiferimentoNumero.Text = dtFatturaCorrente.Rows[0].ItemArray[37].ToString();
        txbRiferimentoData.Text = dtFatturaCorrente.Rows[0].ItemArray[38].ToString();
        txbImponibileRitenuta.Text = dtFatturaCorrente.Rows[0].ItemArray[39].ToString();
        txbRitenutaPerc.Text = dtFatturaCorrente.Rows[0].ItemArray[40].ToString();
        txbTipoRitenuta.Text = dtFatturaCorrente.Rows[0].ItemArray[41].ToString();
        txbCausalePagamento.Text = dtFatturaCorrente.Rows[0].ItemArray[42].ToString();
        txbIDDocumentoConv.Text = dtFatturaCorrente.Rows[0].ItemArray[43].ToString();
        txbDataConv.Text = dtFatturaCorrente.Rows[0].ItemArray[44].ToString();
        txbCodiceCommConv.Text = dtFatturaCorrente.Rows[0].ItemArray[45].ToString();
        txbCodCupConv.Text = dtFatturaCorrente.Rows[0].ItemArray[46].ToString();
        txbCodiceCIGConv.Text = dtFatturaCorrente.Rows[0].ItemArray[47].ToString();
        txbTipoDocumento.Text = dtFatturaCorrente.Rows[0].ItemArray[48].ToString();
        txbIDDocumentoFattColl.Text = dtFatturaCorrente.Rows[0].ItemArray[49].ToString();
        txbDataFattColl.Text = dtFatturaCorrente.Rows[0].ItemArray[50].ToString();
        cmbBollo.Text = dtFatturaCorrente.Rows[0].ItemArray[51].ToString();
        txbImportoBollo.Text = dtFatturaCorrente.Rows[0].ItemArray[52].ToString();
        txbRiferimentoAmministrazione.Text = dtFatturaCorrente.Rows[0].ItemArray[53].ToString();
        // Read by column name, unlike its positional neighbours.
        txbRiferimentoNormativo.Text = dtFatturaCorrente.Rows[0]["RiferimentoNormativo"].ToString();
        // Column 54 is matched against the combo's ValueMember (CodiceMagazzino), so
        // caricaComboMagazzino must already have bound the list. An empty value selects the first
        // warehouse.
        if (dtFatturaCorrente.Rows[0].ItemArray[54].ToString() != "")
            cmbMagazzino.SelectedValue = dtFatturaCorrente.Rows[0].ItemArray[54].ToString();
        else
            cmbMagazzino.SelectedIndex = 0;
    }

    private void btnClosing_Click(object sender, EventArgs e)
    {
        Chiudi();
    }

    /// <summary>
    /// Has three exits. When opened from the account statement it just disposes. With unsaved
    /// changes on an unregistered invoice it asks whether to save. Otherwise it returns to the
    /// search form in the shared panel and disposes this one.
    /// </summary>
    private void Chiudi()
    {
        if (!caricamentoDaEstrattoConto)
        {
            // btnRegistraFattura is enabled only while txbFlag is "0" (see
            // ControlloRegistrazioneFattura), so a registered invoice never triggers the save
            // prompt.
            if (Modificato && btnRegistraFattura.Enabled)
            {
                if (RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?",
                        "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information).Equals(DialogResult.Yes))
                {
                    // A failed save returns without disposing, so the user stays on the form with
                    // the edits intact.
                    if (!Salva())
                        return;
                    utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), GlobalObject.pnlContenitoreForm);
                    Dispose();
                }
                else
                {
                    // A new invoice already exists in storage under its number. Answering No
                    // deletes that record so an abandoned new invoice does not remain.
                    if (nuovaFattura)
                        serFattDiff.EliminaFatturaDifferita(txbNumDocumento.Text);
                    utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), GlobalObject.pnlContenitoreForm);
                    Dispose();
                }
            }
            else
            {
                utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
        }
        else
        {
            Dispose();
        }
    }

    /// <summary>
    /// Focus goes to the document type for a new invoice, and to a label otherwise so that no
    /// editable box starts focused.
    /// </summary>
    private void frmFatturaDifferita_Load(object sender, EventArgs e)
    {
        if (nuovaFattura)
            txbTipoDocumento.Focus();
        else
            lblAgente.Focus();

        // The date picker refuses any date earlier than ten days before the current moment.
        dtpData.MinDate = DateTime.Now.AddDays(-10);
        CaricaPermessi caricaPermessi = new CaricaPermessi();
        caricaPermessi.controlloPermessiFormDettaglio(btnEdit, btnSave, btnPrint, Name);
    }

    /// <summary>
    /// The order matters. Combos are bound before the header so that Text and SelectedValue can
    /// match their items. The header comes before the body, which is loaded by document number.
    /// ControlloRegistrazioneFattura runs after abilitaDisabilitaBottoni so that its disabling of
    /// save and edit for a registered invoice is not overridden.
    /// </summary>
    private void caricaFattura()
    {
        caricaComboMagazzino();
        caricamentoComboEsigibilitàIva();
        caricamentoComboCausaleDocumento();
        // Reads txbNumDocumento.Text, so that box must already hold the number when caricaFattura
        // starts.
        caricamentoGrigliaCausaleDocumento();
        popolamentoTextBoxFatturaCorrente();
        caricaCorpoFattura();
        // A new invoice opens in edit mode, with buttons off and texts on; an existing one opens
        // read-only, the reverse.
        abilitaDisabilitaBottoni(!nuovaFattura);
        abilitaDisabilitaTesti(nuovaFattura);
        ControlloRegistrazioneFattura();
        // Body columns 4 and 5 display as day/month/year.
        dtgvCorpoFattura.Columns[4].DefaultCellStyle.Format = "dd/MM/yyyy";
        dtgvCorpoFattura.Columns[5].DefaultCellStyle.Format = "dd/MM/yyyy";
        if (nuovaFattura)
            txbCodiceCliente.Focus();
        else
            lblCodCliente.Focus();
        // Reset after all loading, because the Text assignments above fire TextChanged handlers
        // that set Modificato to true.
        Modificato = false;
        Timer.Start();
    }

    /// <summary>
    /// DisplayMember and ValueMember name columns of the table returned by CaricaComboMagazzino;
    /// the SelectedValue set in popolaDatiCorrenti is compared with CodiceMagazzino.
    /// </summary>
    private void caricaComboMagazzino()
    {
        cmbMagazzino.DataSource = serFattDiff.CaricaComboMagazzino();
        cmbMagazzino.DisplayMember = "Descrizione";
        cmbMagazzino.ValueMember = "CodiceMagazzino";
    }

    /// <summary>
    /// Lists the causali of the current document and hides its counter and invoice number columns.
    /// A failure is only logged and leaves the grid as it was.
    /// </summary>
    private void caricamentoGrigliaCausaleDocumento()
    {
        try
        {
            dtgvCausaliDocumento.DataSource = serFattDiff.CaricaGrigliaCausaliDocumento(txbNumDocumento.Text);
            dtgvCausaliDocumento.Columns["Contatore"].Visible = false;
            dtgvCausaliDocumento.Columns["NumeroFattura"].Visible = false;
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }
    }

    /// <summary>
    /// Only the exact text "0" counts as unregistered; any other value, empty included, is handled
    /// as registered. That locks save and edit and enables XML export and cancelling the
    /// registration. The "0" branch does not itself re-enable save or edit.
    /// </summary>
    private void ControlloRegistrazioneFattura()
    {
        if (txbFlag.Text == "0")
        {
            btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32px();
            lblFatturaRegistrata.Visible = false;
            btnEsportaFatturaXML.Enabled = false;
            btnRegistraFattura.Enabled = true;
            btnAnnullaRegistrazioneFat.Enabled = false;
        }
        else
        {
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            lblFatturaRegistrata.Visible = true;
            btnEsportaFatturaXML.Enabled = true;
            btnAnnullaRegistrazioneFat.Enabled = true;
            btnRegistraFattura.Enabled = false;
            btnRegistraFattura.BackgroundImage = imageCore.checkmarkYes32pxV();
        }
    }

    /// <summary>
    /// Rebinds the body grid from storage and restores the current cell at
    /// rigaCorrente/colonnaCorrente. When Elimina is true it moves one row up to follow a deletion.
    /// Any failure is logged, not shown.
    /// </summary>
    private void caricaCorpoFattura(bool Elimina = false)
    {
        // dentro il cambio di valore la griglia sta ancora cambiando cella: si ricarica alla fine dell'evento (dtgvCorpoFattura_CellValueChanged)
        if (aggiornamentoCorpoFattura)
        {
            ricaricaCorpoFattura = true;
            return;
        }
        try
        {
            // Mono toglie le colonne prima di lasciare la cella corrente: la si lascia prima, come fa .NET
            dtgvCorpoFattura.CurrentCell = null;
            // Mono lascia aperta la riga nuova che la griglia ha aggiunto da sé anche cambiando DataSource (.NET la chiude):
            // la griglia ricaricata resterebbe senza riga nuova e prenderebbe l'ultima riga della fattura per quella
            typeof(DataGridView).GetField("new_row_editing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(dtgvCorpoFattura, false);
            // The body is looked up by the document number in txbNumDocumento.
            dtgvCorpoFattura.DataSource = serFattDiff.caricaCorpoFattura(txbNumDocumento.Text);
            dtgvCorpoFattura.formattazioneGriglia();
            // Runs after the new DataSource is bound, so it sees the reloaded rows.
            CalcolaImponibileIva();
            dtgvCorpoFattura.Columns[0].Visible = false;
            dtgvCorpoFattura.Columns[1].Visible = false;
            dtgvCorpoFattura.Columns["FlagAltriDati"].Visible = false;
            // Rows whose hidden FlagAltriDati is true are painted sky blue. A DBNull flag makes
            // Convert.ToBoolean throw, which jumps to the outer catch and skips the cell restore.
            for (int i = 0; i < dtgvCorpoFattura.Rows.Count; i++)
                if (Convert.ToBoolean(dtgvCorpoFattura.Rows[i].Cells["FlagAltriDati"].Value))
                    dtgvCorpoFattura.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;

            // With one row or none, no current cell is restored and it stays cleared.
            if (dtgvCorpoFattura.Rows.Count > 1)
                if (!Elimina)
                {
                    // A rigaCorrente beyond the reloaded rows throws here and is logged by the
                    // outer catch.
                    dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[rigaCorrente].Cells[colonnaCorrente];
                }
                else
                {
                    try
                    {
                        // After deleting row 3 the cursor lands on row 2. With rigaCorrente 0 the
                        // index is -1, the exception is swallowed, and no cell is current.
                        dtgvCorpoFattura.CurrentCell = dtgvCorpoFattura.Rows[rigaCorrente - 1].Cells[colonnaCorrente];
                    }
                    catch (Exception)
                    {
                    }
                }
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }
    }

    /// <summary>
    /// The combo's Text drives cmbEsigIVA_TextChanged, which looks up the matching description.
    /// </summary>
    private void caricamentoComboEsigibilitàIva()
    {
        cmbEsigIVA.DataSource = serFattEle.recuperaEsigibilitàIva();
    }

    /// <summary>
    /// Errors are logged and leave the combo unbound.
    /// </summary>
    private void caricamentoComboCausaleDocumento()
    {
        try
        {
            cmbCausaleFattura.DataSource = serFattDiff.caricaCausaleDocumento();
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }
    }

    /// <summary>
    /// F1 opens frmDocumento modally and passes this form to it.
    /// </summary>
    private void txbTipoDocumento_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.F1))
        {
            new frmDocumento(this) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }
    }

    /// <summary>
    /// Runs for loaded values too, so each load also performs this lookup and marks the form
    /// modified.
    /// </summary>
    private void txbTipoDocumento_TextChanged(object sender, EventArgs e)
    {
        lblDescrizioneDocumento.Text = serFattEle.recuperoDescrizioneDocumento(txbTipoDocumento.Text);
        Modificato = true;
    }

    private void txbNatura_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.F1)) aprifrmNatura();
    }

    private void txbNatura_TextChanged(object sender, EventArgs e)
    {
        lblDescrizioneNatura.Text = serFattEle.recuperaDescrizioneNatura(txbNatura.Text);
        Modificato = true;
    }

    /// <summary>
    /// The F1 search matches autoFattura: suppliers for a self-invoice, clients otherwise.
    /// </summary>
    private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.F1))
        {
            if (autoFattura)
                new frmFornitoreRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
            else
                new frmClienteRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }
    }

    /// <summary>
    /// popolaAnagraficaCliente reads Rows[0], so a code with no match throws. The catch then clears
    /// the registry fields, and in that case Modificato is not set.
    /// </summary>
    private void txbCodiceCliente_TextChanged(object sender, EventArgs e)
    {
        try
        {
            var dtCliente = new DataTable();
            if (autoFattura)
                dtCliente = serFattDiff.recuperaDatiFornitore(txbCodiceCliente.Text);
            else
                dtCliente = serFattDiff.recuperaDatiCliente(txbCodiceCliente.Text);
            popolaAnagraficaCliente(dtCliente);
            Modificato = true;
        }
        catch (Exception)
        {
            dispopolaAnagraficaCliente();
        }
    }

    /// <summary>
    /// Clears the fifteen registry boxes only. Payment, nature, agent and the bank label, which
    /// popolaAnagraficaCliente also fills, keep their last values.
    /// </summary>
    private void dispopolaAnagraficaCliente()
    {
        txbNomeSocietàCliente.Text = "";
        txbNomeCliente.Text = "";
        txbCognomeCliente.Text = "";
        txbIndFatturazioneCliente.Text = "";
        txbNumCivicoCliente.Text = "";
        txbCAPCliente.Text = "";
        txbCittàCliente.Text = "";
        txbProvinciaCliente.Text = "";
        txbPaeseCliente.Text = "";
        txbPartitaIva.Text = "";
        txbCodiceFiscaleCliente.Text = "";
        txbTelefonoCliente.Text = "";
        txbIndirizzoMailCliente.Text = "";
        txbCodiceIdentificativoCliente.Text = "";
        txbFormatoFatturaCliente.Text = "";
    }

    /// <summary>
    /// Handles two layouts. Client data is read by position through column 18, supplier data by
    /// column name. In the supplier path, fields it does not supply are blanked. Writing payment,
    /// nature and agent here fires their own TextChanged lookups.
    /// </summary>
    private void popolaAnagraficaCliente(DataTable dtAnagraficaCliente)
    {
        if (!autoFattura)
        {
            txbNomeSocietàCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[0].ToString();
            txbNomeCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[1].ToString();
            txbCognomeCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[2].ToString();
            txbIndFatturazioneCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[3].ToString();
            txbNumCivicoCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[4].ToString();
            txbCAPCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[5].ToString();
            txbCittàCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[6].ToString();
            txbProvinciaCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[7].ToString();
            txbPaeseCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[8].ToString();
            txbPartitaIva.Text = dtAnagraficaCliente.Rows[0].ItemArray[9].ToString();
            txbCodiceFiscaleCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[10].ToString();
            txbTelefonoCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[11].ToString();
            txbIndirizzoMailCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[12].ToString();
            txbCodiceIdentificativoCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[13].ToString();
            txbFormatoFatturaCliente.Text = dtAnagraficaCliente.Rows[0].ItemArray[14].ToString();
            txbCodiceIDPagamento.Text = dtAnagraficaCliente.Rows[0].ItemArray[15].ToString();
            txbNatura.Text = dtAnagraficaCliente.Rows[0].ItemArray[16].ToString();
            txbCodiceAgente.Text = dtAnagraficaCliente.Rows[0].ItemArray[17].ToString();
            try
            {
                // The bank label is the name and IBAN joined by "-", both looked up by the id in
                // column 18. Single quotes are doubled so the id stays inside its quoted literal.
                // Any failure blanks the label.
                lblBanca.Text = utility.RecuperaCampo("Banca", "Banca", "idBanca = '" +
                    dtAnagraficaCliente.Rows[0].ItemArray[18].ToString().Replace("'", "''") + "'");
                lblBanca.Text += "-" + utility.RecuperaCampo("Banca", "Iban", "idBanca = '" +
                    dtAnagraficaCliente.Rows[0].ItemArray[18].ToString().Replace("'", "''") + "'");
            }
            catch (Exception)
            {
                lblBanca.Text = "";
            }
        }
        else
        {
            txbNomeSocietàCliente.Text = dtAnagraficaCliente.Rows[0]["NomeSocietà"].ToString();
            txbNomeCliente.Text = "";
            txbCognomeCliente.Text = "";
            txbIndFatturazioneCliente.Text = dtAnagraficaCliente.Rows[0]["IndFatturazione"].ToString();
            txbNumCivicoCliente.Text = "";
            txbCAPCliente.Text = dtAnagraficaCliente.Rows[0]["CAP"].ToString();
            txbCittàCliente.Text = dtAnagraficaCliente.Rows[0]["Città"].ToString();
            txbProvinciaCliente.Text = dtAnagraficaCliente.Rows[0]["Provincia"].ToString();
            txbPaeseCliente.Text = dtAnagraficaCliente.Rows[0]["Paese"].ToString();
            txbPartitaIva.Text = dtAnagraficaCliente.Rows[0]["PartitaIVA"].ToString();
            txbCodiceFiscaleCliente.Text = dtAnagraficaCliente.Rows[0]["CodiceFiscale"].ToString();
            txbTelefonoCliente.Text = dtAnagraficaCliente.Rows[0]["NumTelefonico"].ToString();
            txbIndirizzoMailCliente.Text = dtAnagraficaCliente.Rows[0]["email"].ToString();
            txbCodiceIdentificativoCliente.Text = "";
            txbFormatoFatturaCliente.Text = "";
            txbCodiceIDPagamento.Text = "";
            txbNatura.Text = dtAnagraficaCliente.Rows[0]["Natura"].ToString();
            txbCodiceAgente.Text = "";
            lblBanca.Text = "";
        }
    }

    /// <summary>
    /// F1 opens the agent search modally and passes this form to it.
    /// </summary>
    private void txbCodiceAgente_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.F1)) new frmAgenteRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
    }

    /// <summary>
    /// A lookup failure is logged, and Modificato is then left unchanged.
    /// </summary>
    private void txbCodiceAgente_TextChanged(object sender, EventArgs e)
    {
        try
        {
            txbDescrizioneAgente.Text = serFattDiff.recuperoDescrizioneAgente(txbCodiceAgente.Text);
            Modificato = true;
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }
    }

    private void txbCodiceIDPagamento_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.F1)) new frmPagamentoRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
    }

    /// <summary>
    /// Unlike the agent handler, a failed lookup is ignored here and the form is still marked
    /// modified.
    /// </summary>
    private void txbCodiceIDPagamento_TextChanged(object sender, EventArgs e)
    {
        try
        {
            txbDescrizionePagamento.Text = serFattEle.recuperoDescrizionePagamento(txbCodiceIDPagamento.Text);
        }
        catch (Exception)
        {
        }

        Modificato = true;
    }

    /// <summary>
    /// Makes txbChiamanteCAP the active control before opening frmComune modally.
    /// txbChiamanteCAP_TextChanged then splits whatever text arrives in that box.
    /// </summary>
    private void txbCAPTrasporto_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.F1))
        {
            ActiveControl = txbChiamanteCAP;
            new frmComune(this) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }
    }

    /// <summary>
    /// Expects three dot-separated parts: town, province, postcode. For example "X.YY.12345" sets
    /// town X, province YY and postcode 12345. Fewer than three parts throws
    /// IndexOutOfRangeException, and a town name containing a dot shifts every part.
    /// </summary>
    private void txbChiamanteCAP_TextChanged(object sender, EventArgs e)
    {
        var splittaStringa = (sender as TextBox).Text.Split('.');
        txbComuneTrasporto.Text = splittaStringa[0];
        txbProvinciaTrasporto.Text = splittaStringa[1];
        txbCAPTrasporto.Text = splittaStringa[2];
    }

    private void cmbCausaleFattura_TextChanged(object sender, EventArgs e)
    {
        Modificato = true;
    }

    /// <summary>
    /// Each change looks up the description for the new code and marks the form modified.
    /// </summary>
    private void cmbEsigIVA_TextChanged(object sender, EventArgs e)
    {
        lblDescEsigibilitaIva.Text = serFattEle.recuperaDescrizioneEsigIva(cmbEsigIVA.Text);
        Modificato = true;
    }

    /// <summary>
    /// F1 opens the carrier search modally and passes this form to it.
    /// </summary>
    private void txbCodiceVettore_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode.Equals(Keys.F1)) new frmVettoriRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
    }

    /// <summary>
    /// A failed carrier lookup keeps the previous description; the form is marked modified either
    /// way.
    /// </summary>
    private void txbCodiceVettore_TextChanged(object sender, EventArgs e)
    {
        try
        {
            lblDescrizioneVettore.Text = serFattDiff.recuperoDescrizioneVettore(txbCodiceVettore.Text);
        }
        catch (Exception)
        {
        }

        Modificato = true;
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        Modifica();
    }

    /// <summary>
    /// Switches to edit mode, the reverse of the state a successful Salva leaves.
    /// </summary>
    private void Modifica()
    {
        abilitaDisabilitaBottoni(false);
        abilitaDisabilitaTesti(true);
    }

    /// <summary>
    /// The success alert appears only when Salva returns true; failures show nothing here.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        if (Salva())
        {
            new Form_Alert().showAlert("Salvataggio Effettuato!", Form_Alert.enmType.Success);
        }
    }

    /// <summary>
    /// Builds the header view model from the controls and validates it. It counts as saved only
    /// when ModificaClienteFatturaTesta reports more than zero affected rows. Failed validation,
    /// zero rows or a logged exception return false and leave the form in edit mode.
    /// </summary>
    private bool Salva()
    {
        var vmCliFatTesta = new CliFatTestaViewModel();
        vmCliFatTesta = popolamentoViewModelClienteFattura();
        try
        {
            if (utility.validazioneDati(vmCliFatTesta))
                if (serFattDiff.ModificaClienteFatturaTesta(vmCliFatTesta) > 0)
                {
                    // Clearing nuovaFattura stops Chiudi from deleting this record when the user
                    // later closes without saving.
                    nuovaFattura = false;
                    abilitaDisabilitaTesti(false);
                    abilitaDisabilitaBottoni(true);
                    // Cleared last, after the enable and disable calls, so Chiudi sees no pending
                    // changes after a successful save.
                    Modificato = false;
                    return true;
                }
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
        }

        return false;
    }
}
