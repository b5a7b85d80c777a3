/*
 * Drives a client detail window: it reads the on-screen fields into a ClienteViewModel, fills the
 * grids for documents, contracts, sites, suspended DDTs and favourite articles, and computes the
 * client's balance from the Contab_Cli ledger, all keyed by the text of txbCodiceCliente. Pressing
 * F1 on a lookup textbox opens a modal picker constructed with this form, and the TextChanged
 * handlers of those textboxes refresh the matching description label and set Modificato. In the
 * document and contract grids, each committed cell value is written straight to its table by the
 * Contatore key in the first cell. A row whose first cell is empty triggers an insert, and after
 * each reload the cursor is put back from the shared row and column index fields.
 * CancellazioneRiga is raised around deletions so the leave and value-changed handlers stay idle
 * while a grid reloads.
 */
using FatturaElettronica;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.ViewModel;
using VelvaNor.ExtensionClass;
using VelvaNor.Service;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmCliente : Form
    {


        /// <summary>
        /// Builds a fresh model from the controls. Most text fields pass through ToUpperNull and
        /// then Trim. Optional fields are assigned only when their textbox has text, so otherwise
        /// they keep whatever the new ClienteViewModel starts with.
        /// </summary>
        private ClienteViewModel popolaViewModelCliente()
        {
            var model = new ClienteViewModel();


            model.ABI = txbABI.Text.ToUpperNull().Trim();
            model.Annotazioni = txbAnnotazioni.Text.ToUpperNull().Trim();
            model.Banca = txbBancaDiAppoggio.Text.ToUpperNull().Trim();
            model.BIC = txbBIC.Text.ToUpperNull().Trim();
            model.CAB = txbCAB.Text.ToUpperNull().Trim();
            model.CAP = txbCAP.Text.ToUpperNull().Trim();
            if (txbCellulare.Text != "")
                model.Cellulare = txbCellulare.Text;
            model.Città = txbCitta.Text.ToUpperNull().Trim();
            model.ClienteDisabilitato = chkClienteDisabilitato.Checked;
            // The agent code is stored when either the code or its description label has text. A
            // typed code with an empty label is kept, and when both are empty the property keeps
            // its default.
            if (txbAgente.Text != "" || lblDescrizioneAgente.Text != "")
                model.CodiceAgente = txbAgente.Text;
            model.CodiceCliente = txbCodiceCliente.Text;
            if (txbCodiceIdentificativo.Text != "")
                model.CodiceDestinatario = txbCodiceIdentificativo.Text;
            model.CodiceFiscale = txbCodiceFiscale.Text.ToUpperNull().Trim();
            model.Cognome = txbCognome.Text.ToUpperNull().Trim();
            if (txbEmail.Text != "")
                model.email = txbEmail.Text.ToUpperNull().Trim();
            try
            {
                model.Fido = Convert.ToDouble(txbFido.Text);
            }
            catch (Exception e)
            {
            }
            model.FormatoFattura = txbFormatoFattura.Text.ToUpperNull().Trim();
            model.IBAN = txbIban.Text.ToUpperNull().Trim();
            model.idBanca = txbBancaAppoggio.Text;
            model.IDPagamento = txbModalitaPagamento.Text;
            model.IndFatturazione = txbIndirizzoFatturazione.Text.ToUpperNull().Trim();
            model.Listino = txbListino.Text;
            model.Natura = txbNatura.Text.ToUpperNull().Trim();
            model.Nome = txbNome.Text.ToUpperNull().Trim();
            model.NomeSocietà = txbNomeSocietà.Text.ToUpperNull().Trim();
            model.NumeroCivico = (txbCivico.Text.ToUpperNull().Trim());
            model.NumFax = txbFAX.Text;
            if (txbTelefono.Text != "")
                model.NumTelefonico = (txbTelefono.Text);
            model.Paese = txbPaese.Text.ToUpperNull().Trim();
            model.PartitaIVA = txbPartitaIva.Text;
            if (txbPEC.Text != "")
                model.pec = (txbPEC.Text.ToUpperNull().Trim());
            model.PrezzoInBolla = chkPrezziDDT.Checked;
            model.Provincia = txbProvincia.Text.ToUpperNull().Trim();
            // Same rule as the agent code: the carrier and the client category are assigned when
            // either their code box or their description label is non-empty.
            if (txbCodiceVettore.Text != "" || lblNomeVettore.Text != "")
                model.idVettore = txbCodiceVettore.Text;
            if (txbCategoriaCliente.Text != "" || lblDescrizioneCategoriaCliente.Text != "")
                model.CodiceClienteCategoria = txbCategoriaCliente.Text;
            // Each discount has its own try, so a bad Sconto1 does not stop Sconto2 from being
            // parsed.
            try
            {
                model.Sconto1 = Convert.ToDouble(txbSconto1.Text);
            }
            catch (Exception e)
            {
            }
            try
            {
                model.Sconto2 = Convert.ToDouble(txbSconto2.Text);
            }
            catch (Exception e)
            {
            }

            model.CodiceCliente = txbCodiceCliente.Text;


            return model;
        }

        /// <summary>
        /// Before opening the town picker, txbChiamanteCapCitPr is made the active control. Its
        /// TextChanged handler below splits dotted text into city, province and CAP. ShowDialog
        /// blocks until the picker closes.
        /// </summary>
        private void txbCAP_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                this.ActiveControl = txbChiamanteCapCitPr;
                frmComune frm = new frmComune(this);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Every grid and the balance query filter on txbCodiceCliente.Text, so the client code
        /// must already be in the box when Load runs. Text fields are enabled only for a new
        /// client, and buttons only for an existing one.
        /// </summary>
        private void frmCliente_Load(object sender, EventArgs e)
        {
            caricaGrigliaDocumentiCliente();
            caricaGrigliaContrattiCliente();
            caricaGrigliaSedeCliente();
            caricaGrigliaDDTSospesiCli();
            calcolaSaldoCliente();
            caricaGrigliaArticoliPreferiti();
            abilitaDisabilitaTesti(nuovoCliente);
            abilitaDisabilitaBottoni(!nuovoCliente);
            if (nuovoCliente)
                txbNomeSocietà.Focus();
            else
                lblAnagrafica.Focus();

            // Permission checks run last, after the buttons have received their default enabled
            // state.
            new CaricaPermessi().controlloPermessiFormDettaglio(btnEdit, btnSave, btnEdit, this.Name);
        }

        /// <summary>
        /// The query template has a "Param" placeholder, which is replaced by the client code with
        /// single quotes doubled, so O'NEIL becomes O''NEIL inside the SQL literal.
        /// </summary>
        private void caricaGrigliaDDTSospesiCli()
        {
            try
            {
                dtgvDDTSospesiCli.DataSource = _service.GetAll(queryCore.qryClienteDDTSospesi().Replace("Param", txbCodiceCliente.Text.Replace("'", "''")));
                if (dtgvDDTSospesiCli.Rows.Count > 0)
                {
                    dtgvDDTSospesiCli.formattazioneGriglia();
                    dtgvDDTSospesiCli.Columns["Iva"].Width = 300;
                    dtgvDDTSospesiCli.Columns["Totale"].Width = 300;
                }
                else
                {
                    // With no suspended DDTs the grid control is disposed, and the lblMovimentiDDT
                    // label is shown in its place.
                    dtgvDDTSospesiCli.Dispose();
                    lblMovimentiDDT.Visible = true;
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Gets the debit and credit totals as strings and parses them. decimal.TryParse sets its
        /// output to 0 when parsing fails, for example when the client has no ledger rows. The
        /// balance is debit minus credit, so 1000 debit and 250 credit shows 750.
        /// </summary>
        private void calcolaSaldoCliente()
        {
            decimal dare;
            decimal avere;
            dare = 0;
            avere = 0;
            string varDare = utility.RecuperaCampo("Contab_Cli", "SUM(Dare)", "CodiceCliente = '" + txbCodiceCliente.Text.Replace("'", "''") + "'");
            string varAvere = utility.RecuperaCampo("Contab_Cli", "SUM(Avere)", "CodiceCliente = '" + txbCodiceCliente.Text.Replace("'", "''") + "'");
            decimal.TryParse(varDare, out dare);
            decimal.TryParse(varAvere, out avere);
            txbDare.Text = VelvaNor.ExtensionClass.StringExtension.FormatTONumberDecimal(dare.ToString());
            txbAvere.Text = VelvaNor.ExtensionClass.StringExtension.FormatTONumberDecimal(avere.ToString());
            txbSaldo.Text = VelvaNor.ExtensionClass.StringExtension.FormatTONumberDecimal((dare - avere).ToString());
        }

        private void caricaGrigliaArticoliPreferiti()
        {
            try
            {
                dtgvArticoliPreferitiCliente.DataSource = _service.GetAll(queryCore.qryClienteArticoliPreferiti().Replace("Param", txbCodiceCliente.Text.Replace("'", "''")));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Unlike the "Param" templates, the quoted client code is appended to the end of
        /// qryClienteSedi. The Contatore and CodiceCliente columns are hidden, but Contatore stays
        /// readable as the key used by EliminaSede.
        /// </summary>
        private void caricaGrigliaSedeCliente()
        {
            try
            {
                dtgvSedi.DataSource = _service.GetAll(queryCore.qryClienteSedi() + "'" + txbCodiceCliente.Text.Replace("'", "''") + "'");
                dtgvSedi.Columns["Contatore"].Visible = false;
                dtgvSedi.Columns["CodiceCliente"].Visible = false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// The first two columns are hidden. Cell 0 is the Contatore key used by the contract
        /// update, insert and delete methods.
        /// </summary>
        private void caricaGrigliaContrattiCliente()
        {
            try
            {
                dtgvContrattiCliente.DataSource = _service.GetAll(queryCore.qryClienteContratti() + "'" + txbCodiceCliente.Text.Replace("'", "''") + "'");
                dtgvContrattiCliente.formattazioneGriglia();
                dtgvContrattiCliente.Columns[0].Visible = false;
                dtgvContrattiCliente.Columns[1].Visible = false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// The first two columns are hidden as in the contracts grid. Cell 0 holds the Contatore
        /// that keys every update and delete on ClienteDocumenti.
        /// </summary>
        private void caricaGrigliaDocumentiCliente()
        {
            try
            {
                dtgvDocumentiCliente.DataSource = _service.GetAll(queryCore.qryClienteDocumenti().Replace("Param", txbCodiceCliente.Text.Replace("'", "''")));
                dtgvDocumentiCliente.Columns[0].Visible = false;
                dtgvDocumentiCliente.Columns[1].Visible = false;
                dtgvDocumentiCliente.Columns["Descrizione"].Width = 600;
                dtgvDocumentiCliente.Columns["PathFile"].Width = 600;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Expects text in the form city.province.CAP, so "ROMA.RM.00100" fills the city with ROMA,
        /// the province with RM and the CAP with 00100. Fewer than three parts throws
        /// IndexOutOfRangeException. Clearing the box raises TextChanged again, and the empty check
        /// stops it there.
        /// </summary>
        private void txbChiamanteCapCitPr_TextChanged(object sender, EventArgs e)
        {
            if (txbChiamanteCapCitPr.Text != "")
            {
                string[] varStr;
                varStr = txbChiamanteCapCitPr.Text.Split('.');
                txbCitta.Text = varStr[0];
                txbProvincia.Text = varStr[1];
                txbCAP.Text = varStr[2];
                txbChiamanteCapCitPr.Text = "";
            }
        }

        private void txbNatura_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.F1))
            {
                frmNatura frmNat = new frmNatura(this);
                frmNat.MdiChildrenMinimizedAnchorBottom = true;
                frmNat.ShowDialog();


            }
        }

        /// <summary>
        /// The description is looked up on every change, including changes made by code. Modificato
        /// is set each time.
        /// </summary>
        private void txbNatura_TextChanged(object sender, EventArgs e)
        {
            lblDescrizioneNatura.Text = serFatt.recuperaDescrizioneNatura(txbNatura.Text);
            Modificato = true;
        }

        private void txbAgente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmAgenteRic ag = new frmAgenteRic(this, true);
                ag.MdiChildrenMinimizedAnchorBottom = true;
                ag.ShowDialog();


            }
        }

        /// <summary>
        /// The agent name is looked up with the code's quotes doubled. popolaViewModelCliente reads
        /// this label to decide whether to store the agent code.
        /// </summary>
        private void txbAgente_TextChanged(object sender, EventArgs e)
        {
            lblDescrizioneAgente.Text = utility.RecuperaCampo("Agente", "NomeSocietà", "CodiceAgente = '" + txbAgente.Text.Replace("'", "''") + "'");
            Modificato = true;
        }

        private void txbModalitaPagamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmPagamentoRic pr = new frmPagamentoRic(this, true);
                pr.MdiChildrenMinimizedAnchorBottom = true;
                pr.ShowDialog();


            }
        }

        /// <summary>
        /// Refreshes the payment description for the typed IDPagamento and marks the form as
        /// modified.
        /// </summary>
        private void txbModalitaPagamento_TextChanged(object sender, EventArgs e)
        {
            lblDescrizionePagamento.Text = utility.RecuperaCampo("Pagamento", "Descrizione", "IDPagamento = '" + txbModalitaPagamento.Text.Replace("'", "''") + "'");
            Modificato = true;

        }

        private void txbBancaAppoggio_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmBancaRic frm = new frmBancaRic(this, true);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();


            }
        }

        private void txbBancaAppoggio_TextChanged(object sender, EventArgs e)
        {
            // The table and the returned column are both named Banca. The lookup is keyed by
            // IDBanca.
            lblDescrizioneBanca.Text = utility.RecuperaCampo("Banca", "Banca", "IDBanca = '" + txbBancaAppoggio.Text.Replace("'", "''") + "'");
            Modificato = true;
        }

        /// <summary>
        /// Keyboard shortcuts, each checked against a button's Enabled state: F5 saves, F7 edits,
        /// F8 picks a file only on the documents tab, F9 writes the current document cell, and
        /// Escape closes. Delete is handled separately for the sites, documents and contracts tabs.
        /// It acts only while btnEdit is disabled and the current row is selected.
        /// </summary>
        private void frmCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F5))
                if (btnSave.Enabled) Salva();
            if (e.KeyCode.Equals(Keys.F7))
                if (btnEdit.Enabled) Modifica();
            if (e.KeyCode.Equals(Keys.F8))
                if (btnEdit.Enabled)
                    if (tabCliente.SelectedTab.Name == "tabDocCli") cercaDocumentoCliente();
            if (e.KeyCode.Equals(Keys.F9))
                if (btnEdit.Enabled) ModificaDocumentoCliente();
            if (e.KeyCode.Equals(Keys.Escape)) Chiudi();
            if (e.KeyCode.Equals(Keys.Delete))
            {
                if (tabCliente.SelectedTab.Name == "tabSedi" && !btnEdit.Enabled && dtgvSedi.CurrentRow != null && dtgvSedi.CurrentRow.Selected)
                {
                    // The flag stays raised during the delete and reload, so the CellLeave and
                    // CellValueChanged handlers fired by the grid refresh neither insert nor
                    // update. It is lowered afterwards.
                    CancellazioneRiga = true;
                    EliminaSede();
                    CancellazioneRiga = false;

                }
            }

            if (e.KeyCode.Equals(Keys.Delete))
            {
                if (tabCliente.SelectedTab.Name == "tabDocCli" && !btnEdit.Enabled && dtgvDocumentiCliente.CurrentRow != null && dtgvDocumentiCliente.CurrentRow.Selected)
                {

                    CancellazioneRiga = true;
                    EliminaDocumentoCliente();
                    CancellazioneRiga = false;
                }


            }

            if (e.KeyCode.Equals(Keys.Delete))
            {
                if (tabCliente.SelectedTab.Name == "tabContrCli" && !btnEdit.Enabled && dtgvContrattiCliente.CurrentRow != null && dtgvContrattiCliente.CurrentRow.Selected)
                {

                    CancellazioneRiga = true;
                    EliminaContrattoCliente();
                    CancellazioneRiga = false;

                }


            }





        }

        /// <summary>
        /// Stores the current contract row and column in the shared fields rigaCorrente and
        /// cellaCorrente. The contract methods use them to put the cursor back after a reload.
        /// </summary>
        private void ImpostaRigaeCellaCorrenteContrattoCliente()
        {
            rigaCorrente = dtgvContrattiCliente.CurrentRow.Index;
            cellaCorrente = dtgvContrattiCliente.CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// Deletes the contract whose Contatore is in cell 0, reloads the grid and moves to the row
        /// above. Deleting row 3 lands on row 2.
        /// </summary>
        private void EliminaContrattoCliente()
        {
            try
            {
                ImpostaRigaeCellaCorrenteContrattoCliente();
                if (_service.Delete("ClienteContratti", "Contatore = '" + dtgvContrattiCliente.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") + "'"))
                {

                    caricaGrigliaContrattiCliente();
                    try
                    {
                        // When the deleted row was row 0, index -1 throws and is swallowed, so the
                        // cursor stays wherever the reload left it.
                        dtgvContrattiCliente.CurrentCell = dtgvContrattiCliente.Rows[rigaCorrente - 1].Cells[cellaCorrente];
                    }
                    catch (Exception e)
                    {

                    }

                }

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }


        }



        private void EliminaDocumentoCliente()
        {
            try
            {

                // Deletes by the Contatore in cell 0 and reloads. Unlike contracts, no cursor
                // position is restored.
                if (_service.Delete("ClienteDocumenti", "Contatore = '" + dtgvDocumentiCliente.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") + "'"))
                {

                    caricaGrigliaDocumentiCliente();

                }

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }


        }




        private void EliminaSede()
        {
            try
            {

                // Sites are keyed by the named Contatore column rather than by cell index.
                if (_service.Delete("ClienteSedi", "Contatore = '" + dtgvSedi.CurrentRow.Cells["Contatore"].Value.ToString().Replace("'", "''") + "'"))
                {

                    caricaGrigliaSedeCliente();

                }

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }


        }


        /// <summary>
        /// Any cell click tries an insert. The insert only goes ahead when the current row has no
        /// Contatore yet.
        /// </summary>
        private void dtgvDocumentiCliente_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InserisciDocumentoCliente();


        }



        private void InserisciDocumentoCliente()
        {
            // The insert condition reads the first cell of the current row, outside the try. A
            // record containing only CodiceCliente is created, the grid reloads, and the cursor
            // returns to the same row and column indices.
            if (dtgvDocumentiCliente.CurrentRow != null && dtgvDocumentiCliente.CurrentRow.Cells[0].Value.ToString() == "")
                try
                {
                    _service.CommandInsertField("ClienteDocumenti", "CodiceCliente", txbCodiceCliente.Text);
                    ImpostaRigaeCellaCorrenteDocumentiCliente();
                    caricaGrigliaDocumentiCliente();
                    dtgvDocumentiCliente.CurrentCell = dtgvDocumentiCliente.Rows[rigaCorrenteDocumento].Cells[cellaCorrenteDocumento];


                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
        }

        /// <summary>
        /// BeginInvoke queues the insert on the message loop, so it runs after the grid has
        /// finished leaving the cell instead of inside the leave event.
        /// </summary>
        private void dtgvDocumentiCliente_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!CancellazioneRiga)
            {
                Del d = new Del(InserisciDocumentoCliente);
                BeginInvoke(d);
            }


        }

        /// <summary>
        /// Each committed value change is written to the database unless a row deletion is in
        /// progress.
        /// </summary>
        private void dtgvDocumentiCliente_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!CancellazioneRiga)
                ModificaDocumentoCliente();


        }

        private void ImpostaRigaeCellaCorrenteDocumentiCliente()
        {
            rigaCorrenteDocumento = dtgvDocumentiCliente.CurrentRow.Index;
            cellaCorrenteDocumento = dtgvDocumentiCliente.CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// Writes the current cell's value into the ClienteDocumenti column with the same name as
        /// the grid column, keyed by the row's Contatore. It then reloads and restores the cursor.
        /// A null current cell returns early.
        /// </summary>
        private void ModificaDocumentoCliente()
        {
            if (dtgvDocumentiCliente.CurrentCell == null) return;
            int colonna = dtgvDocumentiCliente.CurrentCell.ColumnIndex;
            string nomecolonna = dtgvDocumentiCliente.Columns[colonna].Name;
            string contatore = dtgvDocumentiCliente.CurrentRow.Cells[0].Value.ToString();
            try
            {
                _service.UpdateField("ClienteDocumenti", "Contatore = '" + contatore.Replace("'", "''") + "'", dtgvDocumentiCliente.CurrentCell.Value, nomecolonna);

                ImpostaRigaeCellaCorrenteDocumentiCliente();

                caricaGrigliaDocumentiCliente();
                dtgvDocumentiCliente.CurrentCell = dtgvDocumentiCliente.Rows[rigaCorrenteDocumento].Cells[cellaCorrenteDocumento];
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Copies the chosen file through FileCopiaGenerico into "DocumentiCliente" under a name
        /// built from the company name and the Contatore, such as Documento_ROSSI SRL_12. The
        /// returned path is saved in PathFile. With no current row, an insert is attempted instead.
        /// </summary>
        private void cercaDocumentoCliente()
        {
            if (dtgvDocumentiCliente.CurrentRow != null)
            {
                if (opFileDocumentoCliente.ShowDialog() == DialogResult.OK)
                {
                    string percorsoOriginale = opFileDocumentoCliente.FileName;
                    try
                    {
                        copiaDocumentoCliente = utilityFile.FileCopiaGenerico(percorsoOriginale, "Documento_" + txbNomeSocietà.Text + "_" + dtgvDocumentiCliente.CurrentRow.Cells[0].Value.ToString(), "DocumentiCliente");
                        _service.UpdateField("ClienteDocumenti", "Contatore = '" + dtgvDocumentiCliente.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") + "'", copiaDocumentoCliente, "PathFile");
                        caricaGrigliaDocumentiCliente();
                    }
                    catch (Exception ex)
                    {
                        serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                    }
                }
            }
            else InserisciDocumentoCliente();


        }

        private void btnCaricaFile_Click(object sender, EventArgs e)
        {
            cercaDocumentoCliente();
        }

        /// <summary>
        /// When the column-2 cell is selected and holds text, its value is treated as an article
        /// code: CaricaArticolo runs, the grid reloads, and the saved position is restored. Select
        /// gives the grid focus before its current cell is set. Any other cell is written as is.
        /// </summary>
        private void dtgvContrattiCliente_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!CancellazioneRiga)
            {
                if ((sender as DataGridView).CurrentRow.Cells[2].Selected && (sender as DataGridView).CurrentCell.Value.ToString() != "")
                {
                    ImpostaRigaeCellaCorrenteContrattoCliente();
                    CaricaArticolo((sender as DataGridView).CurrentCell.Value.ToString());
                    caricaGrigliaContrattiCliente();
                    dtgvContrattiCliente.Select();
                    dtgvContrattiCliente.CurrentCell = dtgvContrattiCliente.Rows[rigaCorrente].Cells[cellaCorrente];

                }
                else
                    ModificaContrattoCliente();

            }

        }

        /// <summary>
        /// The update is keyed by Contatore and named after the grid column. The indices are read
        /// and re-applied after the try, so this step runs even when the update failed.
        /// </summary>
        private void ModificaContrattoCliente()
        {
            try
            {
                int colonna = dtgvContrattiCliente.CurrentCell.ColumnIndex;
                string nomecolonna = dtgvContrattiCliente.Columns[colonna].Name;
                string contatore = dtgvContrattiCliente.CurrentRow.Cells[0].Value.ToString();
                object value = dtgvContrattiCliente.CurrentCell.Value;
                _service.UpdateField("ClienteContratti", "Contatore = '" + contatore.Replace("'", "''") + "'", value, nomecolonna);

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }


            ImpostaRigaeCellaCorrenteContrattoCliente();
            dtgvContrattiCliente.CurrentCell = dtgvContrattiCliente.Rows[rigaCorrente].Cells[cellaCorrente];
        }

        private void dtgvContrattiCliente_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InserisciContrattoCliente();

        }

        /// <summary>
        /// The position is recorded before the insert and reload. The cursor then goes back to the
        /// same indices, as in the document insert.
        /// </summary>
        private void InserisciContrattoCliente()
        {
            if (dtgvContrattiCliente.CurrentRow != null && dtgvContrattiCliente.CurrentRow.Cells[0].Value.ToString() == "")
                try
                {
                    ImpostaRigaeCellaCorrenteContrattoCliente();
                    _service.CommandInsertField("ClienteContratti", "CodiceCliente", txbCodiceCliente.Text);
                    caricaGrigliaContrattiCliente();
                    dtgvContrattiCliente.CurrentCell = dtgvContrattiCliente.Rows[rigaCorrente].Cells[cellaCorrente];



                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
        }

        /// <summary>
        /// Besides queueing the insert, applies the "##,##0.00" format to Importo while that cell
        /// is selected. Under an Italian culture, 1234.5 shows as 1.234,50.
        /// </summary>
        private void dtgvContrattiCliente_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!CancellazioneRiga)
            {
                del1 d = new del1(InserisciContrattoCliente);
                BeginInvoke(d);
            }

            if (dtgvContrattiCliente.CurrentRow.Cells["Importo"].Selected)
            {

                dtgvContrattiCliente.Columns["Importo"].DefaultCellStyle.Format = "##,##0.00";
            }
        }

        /// <summary>
        /// txbChiamanteArticolo is made the active control before the article picker opens modally.
        /// </summary>
        private void apriFrmArticolo()
        {
            this.ActiveControl = txbChiamanteArticolo;
            frmArticoloRic artVen = new frmArticoloRic(this, true, false,"");
            artVen.MdiChildrenMinimizedAnchorBottom = true;
            artVen.ShowDialog();
        }

        /// <summary>
        /// The editing control can be reused across cells, so the handler is detached before it is
        /// attached again. This keeps KeyUp from firing more than once. The cast requires a textbox
        /// editing control.
        /// </summary>
        private void dtgvContrattiCliente_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ((DataGridViewTextBoxEditingControl)e.Control).KeyUp -= new KeyEventHandler(dataGridViewTextBox_KeyUp);
            e.Control.KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);
        }
    }
}
