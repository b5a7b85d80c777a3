/*
 * Shows and edits one transport document (DDT) in a Windows Forms window. PopolaTextBoxCorrenti
 * fills the header from the first row of a DataTable by fixed column positions, and the party code
 * then drives a client or supplier lookup that fills the address, payment and nature fields. Text
 * boxes for codes look up a description on each change and open a search dialog on F1. The item
 * grid inserts a blank server row whenever the cursor rests on an empty row. Delete removes rows
 * both in the database and in the grid, and the CancellazioneRiga flag stops that blank-row
 * insertion while rows are being deleted.
 */
using KeyComponent.Component;
using KeyContab_V6.Model.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    public partial class frmDocumentoDiTrasporto : Form
    {
        /// <summary>
        /// Every value comes from row 0 by column index, so changing the query's column order
        /// breaks this mapping. Only some fields have their own try/catch; any other failure, such
        /// as an empty table or a column 6 text that does not parse as a boolean, jumps to the
        /// outer catch and leaves all later fields unchanged.
        /// </summary>
        private void PopolaTextBoxCorrenti(DataTable dtDDTCorrente)
        {
            try
            {
                try
                {
                    // Keeps only the first ten characters of the value's text form, which is the
                    // date part when the text has the form "dd/MM/yyyy HH:mm:ss".
                    txbDataDDT.Text = dtDDTCorrente.Rows[0].ItemArray[0].ToString().Substring(0, 10);
                }
                catch (Exception)
                {

                }
                try
                {
                    txbTotale.Text = dtDDTCorrente.Rows[0].ItemArray[2].ToString();
                }
                catch (Exception)
                {

                }
                try
                {
                    txbIva.Text = dtDDTCorrente.Rows[0].ItemArray[3].ToString();
                }
                catch (Exception)
                {

                }
                txbNumFattura.Text = dtDDTCorrente.Rows[0].ItemArray[5].ToString();

                // A document that is already invoiced cannot be converted again, so the convert
                // button is disabled here; nothing in this method enables it again.
                chkFlagFatturato.Checked = Convert.ToBoolean(dtDDTCorrente.Rows[0].ItemArray[17]);

                if (chkFlagFatturato.Checked)
                {
                    btnConvertiFattura.Enabled = false;
                }

                // A true value in column 6 marks a supplier document, and conversion is disabled
                // for it too. The radio buttons are set before txbCodice so that
                // txbCodice_TextChanged, which reads rdbtnCliente.Checked, loads the right kind of
                // party.
                if (Convert.ToBoolean(dtDDTCorrente.Rows[0].ItemArray[6].ToString()))
                {
                    rdbtnFornitore.Checked = true;
                    btnConvertiFattura.Enabled = false;
                    rdbtnCliente.Checked = false;
                }
                else
                {
                    rdbtnFornitore.Checked = false;
                    rdbtnCliente.Checked = true;
                }

                // Setting the code can reload the party data and overwrite payment, nature and
                // agent; the lines below then restore the values stored on the document.
                txbCodice.Text = dtDDTCorrente.Rows[0].ItemArray[1].ToString();


                txbIDPagamento.Text = dtDDTCorrente.Rows[0].ItemArray[7].ToString();

                cmbCausale.Text = dtDDTCorrente.Rows[0].ItemArray[8].ToString();


                txbAspetto.Text = dtDDTCorrente.Rows[0].ItemArray[9].ToString();

                txbNumeroColli.Text = dtDDTCorrente.Rows[0].ItemArray[10].ToString();

                txbPeso.Text = dtDDTCorrente.Rows[0].ItemArray[11].ToString();

                txbTipoResa.Text = dtDDTCorrente.Rows[0].ItemArray[12].ToString();

                txbCodiceVettore.Text = dtDDTCorrente.Rows[0].ItemArray[13].ToString();

                try
                {
                    dtpDataTrasporto.Value = Convert.ToDateTime(dtDDTCorrente.Rows[0].ItemArray[14].ToString().Substring(0, 10));
                }
                catch (Exception)
                {

                }
                try
                {
                    // Takes the text from index 11 onward, which is the time part in the
                    // "dd/MM/yyyy HH:mm:ss" form. Text shorter than 11 characters throws and is
                    // ignored.
                    dtpOraTrasporto.Value = Convert.ToDateTime(dtDDTCorrente.Rows[0].ItemArray[14].ToString().Substring(11));
                }
                catch (Exception)
                {

                }

                txbNatura.Text = dtDDTCorrente.Rows[0].ItemArray[15].ToString();

                txbCodiceAgente.Text = dtDDTCorrente.Rows[0].ItemArray[16].ToString();

                lblFlatFatturato.Text = dtDDTCorrente.Rows[0].ItemArray[4].ToString();
                // When column 18 is empty, the first warehouse is chosen. The conditional inside
                // this branch always takes its first arm, because the value has just been checked
                // to be non-empty.
                if (dtDDTCorrente.Rows[0].ItemArray[18].ToString()!="")
                    cmbMagazzino.SelectedValue = dtDDTCorrente.Rows[0].ItemArray[18].ToString() != "" ? dtDDTCorrente.Rows[0].ItemArray[18].ToString() : "";
                else
                    cmbMagazzino.SelectedIndex = 0;
            }
            catch (Exception y)
            {
                serviceGestisciEccezione.FileScriviLog(y.StackTrace, "log", ".txt", y.Message, "frmDocumentoDiTrasporto", "PopolaTextBoxCorrenti", true);
            }
        }

        /// <summary>
        /// An empty code does nothing, so clearing the box leaves the old party data on screen. Any
        /// other change queries the service for a client or a supplier, depending on the radio
        /// button, and marks the form as modified.
        /// </summary>
        private void txbCodice_TextChanged(object sender, EventArgs e)
        {
            if (txbCodice.Text != "")
            {
                DataSet ds = new DataSet();
                ds = serDDT.recuperaDatiCliFor(rdbtnCliente.Checked, txbCodice.Text);
                if (rdbtnCliente.Checked)
                {
                    popolaAnagraficaCliente(ds);
                }
                else
                {
                    popolaAnagraficaFornitore(ds);
                }
                Modificato = true;
            }
        }
        /// <summary>
        /// The supplier row has fewer columns than the client row, with no surname or civic number,
        /// so its indexes differ from those in popolaAnagraficaCliente. A failure at any column,
        /// including an empty result, clears all of these fields, even those already filled.
        /// </summary>
        private void popolaAnagraficaFornitore(DataSet ds)
        {
            try
            {

                txbNomeSocietà.Text = ds.Tables[0].Rows[0].ItemArray[0].ToString();
                txbNomeCliFor.Text = ds.Tables[0].Rows[0].ItemArray[1].ToString();

                txbIndirizzoCliFor.Text = ds.Tables[0].Rows[0].ItemArray[2].ToString();
                txbComuneCliFor.Text = ds.Tables[0].Rows[0].ItemArray[3].ToString();
                txbProvinciaCliFor.Text = ds.Tables[0].Rows[0].ItemArray[4].ToString();
                txbCapCliFor.Text = ds.Tables[0].Rows[0].ItemArray[5].ToString();
                txbPartitaIvaCliFor.Text = ds.Tables[0].Rows[0].ItemArray[6].ToString();
                txbCodFiscaleCliFor.Text = ds.Tables[0].Rows[0].ItemArray[7].ToString();
                txbPaeseCliFor.Text = ds.Tables[0].Rows[0].ItemArray[8].ToString();
                txbIDPagamento.Text = ds.Tables[0].Rows[0].ItemArray[9].ToString();
                txbNatura.Text = ds.Tables[0].Rows[0].ItemArray[10].ToString();
            }
            catch (Exception)
            {
                txbNomeSocietà.Text = "";
                txbNomeCliFor.Text = "";
                txbIndirizzoCliFor.Text = "";
                txbComuneCliFor.Text = "";
                txbProvinciaCliFor.Text = "";
                txbCapCliFor.Text = "";
                txbPartitaIvaCliFor.Text = "";
                txbCodFiscaleCliFor.Text = "";
                txbPaeseCliFor.Text = "";
                txbIDPagamento.Text = "";
                txbNatura.Text = "";
            }
            // The supplier path always empties the goods-destination fields, whether or not the
            // lookup succeeded.
            dispopolaDestinazioneMerci();
        }

        private void dispopolaDestinazioneMerci()
        {
            txbIndirizzoDest.Text = "";
            txbNumCivicoDest.Text = "";
            txbCAPDest.Text = "";
            txbComuneDest.Text = "";
            txbProvinciaDest.Text = "";
            txbPaeseDest.Text = "";
        }

        /// <summary>
        /// Reads columns 0 to 15 of the first table for the client header and column 16 for the
        /// bank id. An optional second table gives the goods destination.
        /// </summary>
        private void popolaAnagraficaCliente(DataSet ds)
        {
            try
            {
                txbNomeSocietà.Text = ds.Tables[0].Rows[0].ItemArray[0].ToString();
                txbNomeCliFor.Text = ds.Tables[0].Rows[0].ItemArray[1].ToString();
                txbCognomeCliFor.Text = ds.Tables[0].Rows[0].ItemArray[2].ToString();
                txbIndirizzoCliFor.Text = ds.Tables[0].Rows[0].ItemArray[3].ToString();
                txbNumCivicoCliFor.Text = ds.Tables[0].Rows[0].ItemArray[4].ToString();
                txbCapCliFor.Text = ds.Tables[0].Rows[0].ItemArray[5].ToString();
                txbComuneCliFor.Text = ds.Tables[0].Rows[0].ItemArray[6].ToString();
                txbProvinciaCliFor.Text = ds.Tables[0].Rows[0].ItemArray[7].ToString();
                txbPaeseCliFor.Text = ds.Tables[0].Rows[0].ItemArray[8].ToString();
                txbCodFiscaleCliFor.Text = ds.Tables[0].Rows[0].ItemArray[9].ToString();
                txbPartitaIvaCliFor.Text = ds.Tables[0].Rows[0].ItemArray[10].ToString();
                txbNatura.Text = ds.Tables[0].Rows[0].ItemArray[11].ToString();
                txbIDPagamento.Text = ds.Tables[0].Rows[0].ItemArray[12].ToString();
                //Aggiungiamo il Codice destinatario + Pec
                txbCodiceDestinatario.Text = ds.Tables[0].Rows[0].ItemArray[13].ToString();
                txbPec.Text = ds.Tables[0].Rows[0].ItemArray[14].ToString();
                txbCodiceAgente.Text = ds.Tables[0].Rows[0].ItemArray[15].ToString();
                //Recuperiamo i dati della banca: nome banca + iban
                try
                {
                    // Single quotes are doubled because the id is placed inside a quoted filter
                    // string, so the name "O'Neil" is sent as "O''Neil".
                    string idBanca = ds.Tables[0].Rows[0].ItemArray[16].ToString().Replace("'", "''");
                    // Two separate lookups build the label as bank name, then a space, then the
                    // IBAN.
                    lblBanca.Text = utility.RecuperaCampo("Banca","Banca","idBanca = '" + idBanca + "'");
                    lblBanca.Text = lblBanca.Text + " " +  utility.RecuperaCampo("Banca", "Iban", "idBanca = '" + idBanca + "'");
                }
                catch (Exception)
                {
                    lblBanca.Text = "";
                }
            }
            catch (Exception)
            {
                txbNomeSocietà.Text = "";
                txbNomeCliFor.Text = "";
                txbCognomeCliFor.Text = "";
                txbIndirizzoCliFor.Text = "";
                txbNumCivicoCliFor.Text = "";
                txbCapCliFor.Text = "";
                txbComuneCliFor.Text = "";
                txbProvinciaCliFor.Text = "";
                txbPaeseCliFor.Text = "";
                txbCodFiscaleCliFor.Text = "";
                txbPartitaIvaCliFor.Text = "";
                txbNatura.Text = "";
                txbIDPagamento.Text = "";
                txbCodiceDestinatario.Text = "";
                txbPec.Text = "";
                txbCodiceAgente.Text = "";
                lblBanca.Text = "";
            }
            // With a second table, the destination comes from its first row; a failure there
            // leaves whatever was filled so far, with no clearing. Without a second table, the
            // destination is emptied.
            if (ds.Tables.Count > 1)
            {
                try
                {
                    txbIndirizzoDest.Text = ds.Tables[1].Rows[0].ItemArray[0].ToString();
                    txbNumCivicoDest.Text = ds.Tables[1].Rows[0].ItemArray[1].ToString();
                    txbCAPDest.Text = ds.Tables[1].Rows[0].ItemArray[2].ToString();
                    txbComuneDest.Text = ds.Tables[1].Rows[0].ItemArray[3].ToString();
                    txbProvinciaDest.Text = ds.Tables[1].Rows[0].ItemArray[4].ToString();
                    txbPaeseDest.Text = ds.Tables[1].Rows[0].ItemArray[5].ToString();
                }
                catch (Exception)
                {

                }
            }
            else
                {
                dispopolaDestinazioneMerci();
            }
        }

        /// <summary>
        /// F1 opens the client or supplier search as a modal dialog, depending on which radio
        /// button is checked, and passes this form to it.
        /// </summary>
        private void txbCodice_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1) && rdbtnCliente.Checked == true)
            {
                frmClienteRic frmCli = new frmClienteRic(this, true);
                frmCli.MdiChildrenMinimizedAnchorBottom = true;
                frmCli.ShowDialog();
            }
            else if (e.KeyCode.Equals(Keys.F1) && rdbtnFornitore.Checked == true)
            {
                frmFornitoreRic frmForn = new frmFornitoreRic((frmDocumentoDiTrasporto)this, true);
                frmForn.MdiChildrenMinimizedAnchorBottom = true;
                frmForn.ShowDialog();
            }
        }

        private void txbNatura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                aprifrmNatura();
            }
        }

        /// <summary>
        /// Shared by the F1 key on the nature box and by F1 on grid column 12.
        /// </summary>
        private void aprifrmNatura()
        {
            frmNatura frmNatura = new frmNatura(this);
            frmNatura.MdiChildrenMinimizedAnchorBottom = true;
            frmNatura.ShowDialog();
        }

        /// <summary>
        /// Unlike the agent and payment handlers, this lookup has no try/catch, so a service
        /// failure propagates out of the event.
        /// </summary>
        private void txbNatura_TextChanged(object sender, EventArgs e)
        {
            lblDescrizioneNatura.Text = serFattEle.recuperaDescrizioneNatura(txbNatura.Text);
            // Every handler of this kind sets Modificato on any text change, including changes
            // made by code while a document is loading.
            Modificato = true;
        }

        private void txbCodiceAgente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmAgenteRic frm = new frmAgenteRic(this, true);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();
            }
        }

        private void txbCodiceAgente_TextChanged(object sender, EventArgs e)
        {
            // A new service instance is created on every keystroke or programmatic change; a
            // lookup failure keeps the previous description.
            ServiceFatturaDifferita serFattDif = new ServiceFatturaDifferita();
            try
            {
                lblDescrizioneAgente.Text = serFattDif.recuperoDescrizioneAgente(txbCodiceAgente.Text);
            }
            catch (Exception)
            {

            }
            Modificato = true;
        }

        private void txbIDPagamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmPagamentoRic frm = new frmPagamentoRic(this, true);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();
            }
        }

        private void txbIDPagamento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txbDescrizionePagamento.Text = serFattEle.recuperoDescrizionePagamento(txbIDPagamento.Text);
            }
            catch (Exception)
            {

            }
            Modificato = true;
        }

        private void txbCodiceVettore_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmVettoriRic frm = new frmVettoriRic(this, true);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();
            }
        }

        private void txbCodiceVettore_TextChanged(object sender, EventArgs e)
        {
            ServiceFatturaDifferita serFattDif = new ServiceFatturaDifferita();
            try
            {
                lblDescrizioneVettore.Text = serFattDif.recuperoDescrizioneVettore(txbCodiceVettore.Text);

            }
            catch (Exception)
            {

            }
            Modificato = true;
        }

        private void txbTipoResa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmTipoResa frm = new frmTipoResa(this);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();
            }
        }

        private void txbTipoResa_TextChanged(object sender, EventArgs e)
        {
            lblDescrizioneResa.Text = serFattEle.recuperaDescrizioneResa(txbTipoResa.Text);
            Modificato = true;
        }

        /// <summary>
        /// Acts only when the current grid row has an empty counter in cell 0, meaning the cursor
        /// is on the blank row. It creates a server row for this document, reloads the grid and
        /// puts the cursor back on the new row.
        /// </summary>
        private void InserisciDettaglioArticolo()
        {
            if (dtgvCorpoDDT.CurrentRow != null && Convert.ToString(dtgvCorpoDDT.CurrentRow.Cells[0].Value) == "")
            {
                try
                {
                    ImpostaRigaColonnaCorrente();
                    // la riga nuova sarà dopo quelle lette (Mono apre da sé righe vuote e sposta la cella sulla colonna nascosta Contatore)
                    this.RigaCorrente = dtgvCorpoDDT.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells[0].Value) != "");
                    // Keeps the cursor out of the two leading hidden columns: a column index of 0
                    // becomes 2.
                    this.ColonnaCorrente = Math.Max(this.ColonnaCorrente, 2);
                    this.serDDT.InserisciNuovoDettaglioArticolo(this.txbCodiceDDT.Text);
                    caricaGrigliaDDTMovim();
                    // This assumes the reloaded grid lists the inserted row right after the saved
                    // ones; otherwise the index is wrong or out of range and the error goes to the
                    // log.
                    dtgvCorpoDDT.CurrentCell = dtgvCorpoDDT.Rows[this.RigaCorrente].Cells[this.ColonnaCorrente];

                }
                catch (Exception y)
                {
                    this.serviceGestisciEccezione.FileScriviLog(y.StackTrace, "log", ".txt", y.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }
        /// <summary>
        /// Needs both CurrentRow and CurrentCell to be non-null; with no selection it throws
        /// NullReferenceException.
        /// </summary>
        private void ImpostaRigaColonnaCorrente()
        {
            this.RigaCorrente = this.dtgvCorpoDDT.CurrentRow.Index;
            this.ColonnaCorrente = this.dtgvCorpoDDT.CurrentCell.ColumnIndex;
        }

        private void dtgvCorpoDDT_Click(object sender, EventArgs e)
        {
            InserisciDettaglioArticolo();
        }

        /// <summary>
        /// The insert is queued with BeginInvoke so that it runs after the cell change finishes and
        /// CurrentRow points at the cell the user moved to. While a deletion is running,
        /// CancellazioneRiga suppresses it. The cell that was left gets its light grey background
        /// back.
        /// </summary>
        private void dtgvCorpoDDT_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!(CancellazioneRiga))
            {
                del del = new del(InserisciDettaglioArticolo);
                BeginInvoke(del);
            }

            (sender as DataGridView).CurrentRow.Cells[e.ColumnIndex].Style.BackColor = Color.FromArgb(245, 245, 245);
        }

        /// <summary>
        /// Each key is checked on its own, so one key press can trigger only its matching action.
        /// F7 and F5 act only when their buttons are enabled.
        /// </summary>
        private void frmDocumentoDiTrasporto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F7) && btnEdit.Enabled)
            {
                Modifica();
            }

            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled)
            {
                Salva();
            }

            if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }

            // Deletion is allowed only in edit mode, when btnEdit is disabled, and only on a
            // selected row. The flag stays true for the whole deletion so that CellLeave, raised
            // while rows are removed, does not insert a blank row.
            if (e.KeyCode.Equals(Keys.Delete) && dtgvCorpoDDT.CurrentRow != null && btnEdit.Enabled == false && dtgvCorpoDDT.CurrentRow.Selected)
            {
                CancellazioneRiga = true;
                EliminaRigaCorpoDDT();
                CancellazioneRiga = false;
            }

            if (e.KeyCode.Equals(Keys.Delete) && dtgbAltriDatiGestionali.CurrentRow != null && btnEdit.Enabled == false && dtgbAltriDatiGestionali.CurrentRow.Selected)
            {
                CancellazioneRiga = true;
                EliminaRigaCorpoAltriDatiGestionali();
                CancellazioneRiga = false;
            }
        }

        /// <summary>
        /// Deletes the current row of the other-data grid by its cell 0 id, then reloads that grid
        /// for the item row held in ContatoreDDTMovim and moves to the row above.
        /// </summary>
        private void EliminaRigaCorpoAltriDatiGestionali()
        {
            try
            {                
                ImpostaRigaCellaCorrenteAltriDatiGestionali();
                this.serDDT.EliminaRigaCorpoAltriDatiGestionali(dtgbAltriDatiGestionali.CurrentRow.Cells[0].Value.ToString());
                caricaGrigliaAltriDatiGestionaliDDT(ContatoreDDTMovim);
                dtgbAltriDatiGestionali.CurrentCell = dtgbAltriDatiGestionali.Rows[RigaAltriDatiGestionali-1].Cells[ColonnaAltriDatiGestionali];

            }
            catch (Exception y) when (y.HResult == -2146233086)
            {

            }
            catch (Exception y)
            {
                this.serviceGestisciEccezione.FileScriviLog(y.StackTrace, "log", ".txt", y.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void EliminaRigaCorpoDDT()
        {

            // With several rows selected, their "Contatore" values are collected and the rows are
            // taken out of the grid before one batch delete call. With a single row, the database
            // delete comes first, then the grid row is removed and the cursor moves up one row
            // unless it was the first row.
            DataGridViewSelectedRowCollection rows = dtgvCorpoDDT.SelectedRows;
            try
            {
                if (rows.Count > 1)
                {
                    string[] Contatori = new string[rows.Count];

                    for (int i = 0; i < rows.Count; i++)
                    {
                        Contatori[i] = rows[i].Cells["Contatore"].Value.ToString();
                        dtgvCorpoDDT.Rows.Remove(rows[i]);
                    }
                    this.serDDT.EliminaRigaCorpoDDTMulti(Contatori);
                }
                else
                {
                    ImpostaRigaColonnaCorrente();
                    this.serDDT.EliminaRigaCorpoDDT(this.dtgvCorpoDDT.CurrentRow.Cells[0].Value.ToString());
                    this.dtgvCorpoDDT.Rows.Remove(this.dtgvCorpoDDT.CurrentRow);
                    if (this.RigaCorrente > 0)
                        this.dtgvCorpoDDT.CurrentCell = this.dtgvCorpoDDT.Rows[this.RigaCorrente - 1].Cells[this.ColonnaCorrente];
                }
                
                // Totals are recalculated after either path, so header amounts follow the
                // remaining rows.
                calcolaImpIva();

            }
            catch (Exception y) when (y.HResult == -2146233086)
            {

            }
            catch (Exception y)
            {
                this.serviceGestisciEccezione.FileScriviLog(y.StackTrace, "log", ".txt", y.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// The cast assumes a text-box editor; a column with another kind of editor throws
        /// InvalidCastException here. editingControl and e.Control are the same object, so KeyUp is
        /// added twice every time editing starts.
        /// </summary>
        private void dtgvCorpoDDT_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Control editingControl = (Control)(System.Windows.Forms.DataGridViewTextBoxEditingControl)e.Control;

            editingControl.KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);

            e.Control.KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);

            editingControl.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

        }

        /// <summary>
        /// Only the quantity, price and two discount columns are filtered. They accept digits,
        /// control keys and one decimal separator, either '.' or ','. Example: with "12,5" typed, a
        /// further '.' or ',' is rejected.
        /// </summary>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dtgvCorpoDDT.CurrentCell.OwningColumn.Name == "QtArticolo" || dtgvCorpoDDT.CurrentCell.OwningColumn.Name == "PrezzoArticolo" || dtgvCorpoDDT.CurrentCell.OwningColumn.Name == "SC1" || dtgvCorpoDDT.CurrentCell.OwningColumn.Name == "SC2")
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
               (e.KeyChar != '.') && (e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                // only allow one decimal point 
                if (((e.KeyChar == '.') || (e.KeyChar == ',')) && ((sender as TextBox).Text.IndexOf('.') > -1) ||
                    ((e.KeyChar == '.') || (e.KeyChar == ',')) && ((sender as TextBox).Text.IndexOf(',') > -1))
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Because the handler can be attached more than once, the same KeyEventArgs object arrives
        /// again for one key release; comparing it with the previous one in TastoPremuto processes
        /// each key only once.
        /// </summary>
        private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != TastoPremuto)
            {
                string contenutotext = (sender as DataGridViewTextBoxEditingControl).Text;

                // In the numeric columns a '.' is turned into ',' and "00" is appended, and the
                // decimals are selected so that the next digits overwrite them. Example: "12."
                // becomes "12,00", lunghezza is 2+1=3 and the selection covers "00".
                if (contenutotext.Contains('.'))
                {
                    if (this.dtgvCorpoDDT.CurrentRow.Cells["QTArticolo"].Selected ||
                        this.dtgvCorpoDDT.CurrentRow.Cells["PrezzoArticolo"].Selected ||
                        this.dtgvCorpoDDT.CurrentRow.Cells["SC1"].Selected ||
                        this.dtgvCorpoDDT.CurrentRow.Cells["SC2"].Selected ||
                        this.dtgvCorpoDDT.CurrentRow.Cells["SC2"].Selected)

                    {
                        CambioVirgola = true; 
                        ImpostaRigaColonnaCorrente();
                        string strContenuto = contenutotext.Replace('.', ',');
                        int lunghezza = strContenuto.Split(',')[0].Length + 1;
                        ((TextBox)this.dtgvCorpoDDT.EditingControl).Text = strContenuto + "00";
                        // Reassigning the current cell before the selection keeps the caret in the
                        // cell saved just above; CambioVirgola stays true only during this reset.
                        this.dtgvCorpoDDT.CurrentCell = this.dtgvCorpoDDT.Rows[this.RigaCorrente].Cells[this.ColonnaCorrente];
                        ((TextBox)this.dtgvCorpoDDT.EditingControl).SelectionStart = lunghezza;

                        ((TextBox)this.dtgvCorpoDDT.EditingControl).Select(lunghezza, ((TextBox)this.dtgvCorpoDDT.EditingControl).TextLength);
                        CambioVirgola = false;
                    }
                }

                if (this.dtgvCorpoDDT.CurrentRow != null)
                {

                    // F1 on column 2 clears the cell and then opens the article search. The
                    // AperturaArticolo flag is true only while the dialog is open.
                    if (e.KeyCode.Equals(Keys.F1) && this.dtgvCorpoDDT.CurrentRow.Cells[2].Selected)
                    {
                        this.AperturaArticolo = true;
                        this.dtgvCorpoDDT.CurrentCell.Value = "";
                        apriFrmArticolo();
                        this.AperturaArticolo = false;
                    }

                    if (e.KeyCode.Equals(Keys.F1) && this.dtgvCorpoDDT.CurrentRow.Cells[12].Selected)
                    {
                        aprifrmNatura();
                    }
                    if (e.KeyCode.Equals(Keys.F1) && this.dtgvCorpoDDT.CurrentRow.Cells[13].Selected)
                    {
                        aprifrmCodIva();
                    }

                    // F4 needs an article in column 2. It shows the other-data panel and stores
                    // the row's counter in ContatoreDDTMovim, which is later used to reload that
                    // grid after a deletion.
                    if (e.KeyCode.Equals(Keys.F4) && this.dtgvCorpoDDT.CurrentRow.Cells[2].Selected && this.dtgvCorpoDDT.CurrentRow.Cells[2].Value.ToString() != "")
                    {
                        this.pnlAltriDatiGestionaliDDT.Visible = true;
                        ContatoreDDTMovim = this.dtgvCorpoDDT.CurrentRow.Cells[0].Value.ToString();
                        caricaGrigliaAltriDatiGestionaliDDT(ContatoreDDTMovim);
                    }

                }

                this.TastoPremuto = e;
            }
        }

        /// <summary>
        /// The parameter hides the field of the same name. The first two columns of the bound
        /// result are hidden after every reload.
        /// </summary>
        private void caricaGrigliaAltriDatiGestionaliDDT(string ContatoreDDTMovim)
        {
            try
            {
                dtgbAltriDatiGestionali.DataSource = this.serDDT.CaricaGrigliaAltriDatiGestionaliDDT(ContatoreDDTMovim);
                dtgbAltriDatiGestionali.Columns[0].Visible = false;
                dtgbAltriDatiGestionali.Columns[1].Visible = false;
            }
            catch (Exception y)
            {
                this.serviceGestisciEccezione.FileScriviLog(y.StackTrace, "log", ".txt", y.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void aprifrmCodIva()
        {
            frmCodiceIvaRic frmCodiceIva = new frmCodiceIvaRic(this, true);
            frmCodiceIva.MdiChildrenMinimizedAnchorBottom = true;
            frmCodiceIva.ShowDialog();
        }

        /// <summary>
        /// The warehouse text is passed to the search dialog. After the dialog closes, a null lot
        /// becomes "" so that the database update and the grid cell always get a string.
        /// </summary>
        private void apriFrmArticolo()
        {
            this.ActiveControl = this.txbChiamanteArticolo;
            frmArticoloRic frmArticolo = new frmArticoloRic(this, cmbMagazzino.Text, true);
            frmArticolo.MdiChildrenMinimizedAnchorBottom = true;
            frmArticolo.ShowDialog();

            if (frmArticolo.Lotto == null)
            {
                frmArticolo.Lotto = "";
            }
            // The lot is saved to the server by the row's counter first, then copied into the grid
            // cell so that the grid does not need a reload.
            this.serDDT.AggiornaCorpoDDT(this.dtgvCorpoDDT.CurrentRow.Cells[0].Value.ToString(), "Lotto", frmArticolo.Lotto);
            this.dtgvCorpoDDT.CurrentRow.Cells["Lotto"].Value = frmArticolo.Lotto;

        }
    }
}
