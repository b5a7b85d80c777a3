/*
 * Shows and edits one transport document (DDT), identified by the number in txbCodiceDDT. Every
 * load, navigation step and reload starts by setting that box's text, which runs caricaDDT to fill
 * the warehouse combo, header fields, body grid and totals and to switch the form between viewing
 * and editing. Saving builds a DocumentoDiTrasportoViewModel from the controls and hands it to
 * ServiceDocumentoDiTrasporto. The invoiced flag lives as text in lblFlatFatturato, and each
 * change to it re-runs ControlloFatturazione, which locks editing. Body-grid edits are guarded by
 * aggiornamentoCorpoDDT and ricaricaCorpoDDT so the grid reloads only after the change event ends.
 * Printing pages through the body with the shared counters numeroRigheConta and numeroPagina,
 * which are reset when a print ends.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Reflection;
using CustomMessageBox;
using KeyComponent.Component;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    public partial class frmDocumentoDiTrasporto : Form
    {
        #region Oggetti locali
        /// <summary>
        /// Set only by the constructor; when true, navigation is hidden and closing disposes the
        /// form without reopening the search form.
        /// </summary>
        private readonly bool caricamentoDaCliente = false;
        /// <summary>
        /// True while the document is freshly created and not yet saved: it opens the form in edit
        /// mode, Salva clears it, and Chiudi deletes the record if the user declines to save while
        /// it is still true.
        /// </summary>
        private bool nuovoDDT;

        /// <summary>
        /// Single service instance used for every load, save, deletion, navigation check and
        /// invoice conversion in this form.
        /// </summary>
        private ServiceDocumentoDiTrasporto serDDT = new ServiceDocumentoDiTrasporto();
        private ServiceFatturaElettronica serFattEle = new ServiceFatturaElettronica();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        private Utility utility = new Utility();

        /// <summary>
        /// Set by the change handlers and cleared at the end of caricaDDT and after a successful
        /// Salva; Chiudi asks about saving only when this is true and Save is enabled.
        /// </summary>
        private bool Modificato = false;
        /// <summary>
        /// While true, the other-management-data grid skips both its deferred insert on cell leave
        /// and its per-cell database update.
        /// </summary>
        private bool CancellazioneRiga = false;
        private bool CambioVirgola = false;
        private bool AperturaArticolo = false;
        /// <summary>
        /// Position saved before the body grid reloads and restored after it; column 2 is the
        /// default because columns 0 and 1 are hidden.
        /// </summary>
        private int RigaCorrente = 0;
        private int ColonnaCorrente = 2;
        /// <summary>
        /// Same role as RigaCorrente and ColonnaCorrente, but for the other-management-data grid,
        /// kept across its reload in InserisciDatoGestionale.
        /// </summary>
        private int RigaAltriDatiGestionali = 0;
        private int ColonnaAltriDatiGestionali = 2;
        /// <summary>
        /// Print progress shared between pages: numeroRigheConta is the body row to resume from and
        /// numeroPagina the zero-based page, shown as numeroPagina + 1; both return to 0 after
        /// EndPrint and when the price toggle changes.
        /// </summary>
        private int numeroRigheConta = 0;
        private int numeroPagina = 0;
        /// <summary>
        /// Key of the body row whose extra management data is being edited; passed both to the
        /// insert and to the reload of that grid.
        /// </summary>
        private string ContatoreDDTMovim = "";
        private KeyEventArgs TastoPremuto;
        /// <summary>
        /// Last position converted from centimetres by utility.FromCm, overwritten by every print
        /// helper before drawing.
        /// </summary>
        private PointF point;
        #endregion

        /// <summary>
        /// Apre il documento di trasporto indicato
        /// </summary>
        /// <param name="numeroDDT">numero del documento di trasporto</param>
        /// <param name="nuovoDDT">true se il documento è appena stato creato dalla ricerca</param>
        /// <param name="caricamentoDaCliente">true se aperto in finestra dalla scheda cliente: chiudendo non torna alla ricerca</param>
        public frmDocumentoDiTrasporto(string numeroDDT, bool nuovoDDT, bool caricamentoDaCliente)
        {
            // Controls must exist before any of them is touched below.
            InitializeComponent();
            this.nuovoDDT = nuovoDDT;
            this.caricamentoDaCliente = caricamentoDaCliente;
            // Opened from the customer card the form shows just this document, so Back and Forward
            // are hidden rather than only disabled.
            if (caricamentoDaCliente)
            {
                btnAvanti.Visible = false;
                btnIndietro.Visible = false;
            }
            // Assigning the number starts the load through txbCodiceDDT_TextChanged, so nuovoDDT
            // and caricamentoDaCliente must already be set above.
            txbCodiceDDT.Text = numeroDDT;
        }

        /// <summary>
        /// Ripulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Caricamento
        private void frmDocumentoDiTrasporto_Load(object sender, EventArgs e)
        {
            // ControlloFatturazione runs after the permission check, so an invoiced document ends
            // with Edit and Save disabled whatever the check left enabled.
            CaricaPermessi caricaPermessi = new CaricaPermessi();
            caricaPermessi.controlloPermessiFormDettaglio(btnEdit, btnSave, btnPrint, Name);
            ControlloFatturazione();
            // A new document puts the cursor on the customer/supplier code to fill in; an existing
            // one parks focus on a label so no field is edited by accident.
            if (nuovoDDT)
                txbCodice.Focus();
            else
                lblDDT.Focus();
        }

        private void txbCodiceDDT_TextChanged(object sender, EventArgs e)
        {
            // Every change of the number, including Scorri and the constructor, reloads the whole
            // document.
            caricaDDT();
        }

        private void caricaDDT()
        {
            try
            {
                // The warehouse list is bound before the header row is applied to the fields.
                caricaComboMagazzino();
                // Enabled here and possibly disabled again at the ControlloFatturazione call below
                // when the document is already invoiced.
                btnConvertiFattura.Enabled = true;
                // un DDT nuovo è per un cliente finché non si sceglie il fornitore
                rdbtnCliente.Checked = true;
                DataTable dtDDTCorrente = serDDT.caricaDDTCorrente(txbCodiceDDT.Text);
                // When no row matches, the header fields keep whatever they held, while grid and
                // totals are still reloaded for the number.
                if (dtDDTCorrente.Rows.Count > 0)
                {
                    PopolaTextBoxCorrenti(dtDDTCorrente);
                }
                caricaGrigliaDDTMovim();
                // A new document opens straight in edit mode (Save on, Edit, Print and navigation
                // off); an existing one opens read-only.
                abilitaDisabilitaBottoni(!nuovoDDT);
                abilitaDisabilitaTesti(nuovoDDT);
                // Runs after the two toggles above because abilitaDisabilitaBottoni(true)
                // re-enables Edit, which an invoiced document must not keep.
                ControlloFatturazione();
                pnlAltriDatiGestionaliDDT.Visible = false;
                // Cleared last because filling the fields and the radio button fire the change
                // handlers that set it.
                Modificato = false;
            }
            catch (Exception ex)
            {
                // Any failure is only logged, leaving the form as far as it got.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void caricaComboMagazzino()
        {
            cmbMagazzino.DataSource = serDDT.CaricaComboMagazzino();
            // SelectedValue therefore yields CodiceMagazzino, which popolaDDTViewModel stores in
            // the view model.
            cmbMagazzino.DisplayMember = "Descrizione";
            cmbMagazzino.ValueMember = "CodiceMagazzino";
        }

        /// <summary>
        /// Rebinds the body grid from the database for the current number, then refreshes totals;
        /// while a cell update runs it only requests a reload for later.
        /// </summary>
        private void caricaGrigliaDDTMovim()
        {
            // dentro il cambio di valore la griglia sta ancora cambiando cella: si ricarica alla fine dell'evento (dtgvCorpoDDT_CellValueChanged)
            if (aggiornamentoCorpoDDT)
            {
                ricaricaCorpoDDT = true;
                return;
            }
            try
            {
                // come nella fattura: si lascia la cella corrente e si chiude la riga nuova che Mono tiene aperta cambiando DataSource (.NET la chiude)
                dtgvCorpoDDT.CurrentCell = null;
                typeof(DataGridView).GetField("new_row_editing", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(dtgvCorpoDDT, false);
                dtgvCorpoDDT.DataSource = serDDT.caricaGrigliaDDTMovim(txbCodiceDDT.Text);
                // Shared grid formatting runs first so the column settings below are applied on
                // top of it.
                dtgvCorpoDDT.formattazioneGriglia();
                // The first two columns stay hidden, which is why selection restore requires a
                // column above 1 and the row-header click jumps to column 2.
                dtgvCorpoDDT.Columns[0].Visible = false;
                dtgvCorpoDDT.Columns[1].Visible = false;
                // Columns 4 and 5 hold dates and show only the day part.
                dtgvCorpoDDT.Columns[4].DefaultCellStyle.Format = "dd/MM/yyyy";
                dtgvCorpoDDT.Columns[5].DefaultCellStyle.Format = "dd/MM/yyyy";
                // Totals are recalculated from the database each time the body is rebound.
                calcolaImpIva();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Sums taxable amount and VAT from the service's per-line totals rather than from the grid
        /// cells, then fills the three total boxes.
        /// </summary>
        private void calcolaImpIva()
        {
            try
            {
                DataTable dt = serDDT.recuperaTotaleArticoli(txbCodiceDDT.Text);
                decimal imponibile = 0;
                decimal iva = 0;

                // 0 Descrizione, 1 Imponibile, 2 Iva
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Blank values are skipped rather than converted, so a line without a price
                    // adds nothing.
                    if (dt.Rows[i].ItemArray[1].ToString() != "")
                    {
                        imponibile += Convert.ToDecimal(dt.Rows[i].ItemArray[1]);
                    }
                    if (dt.Rows[i].ItemArray[2].ToString() != "")
                    {
                        iva += Convert.ToDecimal(dt.Rows[i].ItemArray[2]);
                    }
                }

                // Formatted with two decimals in the current culture, then left-padded to 10
                // characters; e.g. lines (100, 22) and (50, blank) give taxable 150, VAT 22, total
                // 172, shown in a dot-decimal culture as "    172.00".
                txbImponibile.Text = string.Format("{0,10}", string.Format("{0:N2}", imponibile));
                txbIva.Text = string.Format("{0,10}", string.Format("{0:N2}", iva));
                txbTotale.Text = string.Format("{0,10}", string.Format("{0:N2}", imponibile + iva));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// true means viewing (Edit, Print and navigation on); Save always takes the opposite state
        /// and so also marks edit mode for other handlers.
        /// </summary>
        private void abilitaDisabilitaBottoni(bool valore)
        {
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;
            btnPrint.Enabled = valore;
            btnAvanti.Enabled = valore;
            btnIndietro.Enabled = valore;
        }

        /// <summary>
        /// true means editing: header fields and both grids accept input, and the grids offer their
        /// new-row line.
        /// </summary>
        private void abilitaDisabilitaTesti(bool valore)
        {
            rdbtnCliente.Enabled = valore;
            rdbtnFornitore.Enabled = valore;
            dtpDataDDT.Enabled = valore;
            txbCodice.Enabled = valore;
            txbNatura.Enabled = valore;
            txbCodiceAgente.Enabled = valore;
            txbIDPagamento.Enabled = valore;
            cmbMagazzino.Enabled = valore;
            cmbCausale.Enabled = valore;
            chkFlagFatturato.Enabled = valore;
            txbAspetto.Enabled = valore;
            txbNumeroColli.Enabled = valore;
            txbPeso.Enabled = valore;
            txbTipoResa.Enabled = valore;
            txbCodiceVettore.Enabled = valore;
            dtpDataTrasporto.Enabled = valore;
            dtpOraTrasporto.Enabled = valore;
            txbIndirizzoDest.Enabled = valore;
            txbNumCivicoDest.Enabled = valore;
            txbCAPDest.Enabled = valore;
            txbComuneDest.Enabled = valore;
            txbProvinciaDest.Enabled = valore;
            txbPaeseDest.Enabled = valore;
            // The site lookup is offered only for customer documents.
            btnCercaSede.Enabled = valore && rdbtnCliente.Checked;
            // InserisciDatoGestionale also checks the ReadOnly state of the other-management-data
            // grid before adding records.
            dtgvCorpoDDT.ReadOnly = !valore;
            dtgvCorpoDDT.AllowUserToAddRows = valore;
            dtgbAltriDatiGestionali.ReadOnly = !valore;
            dtgbAltriDatiGestionali.AllowUserToAddRows = valore;
        }

        // FlagFatturato = 1: il DDT è stato convertito in fattura e non si modifica finché non si annulla
        private void ControlloFatturazione()
        {
            // The flag is compared as text; any value other than "1" counts as not invoiced.
            if (lblFlatFatturato.Text == "1")
            {
                btnEdit.Enabled = false;
                btnSave.Enabled = false;
                btnConvertiFattura.Enabled = false;
                btnAnnullaDDT.Enabled = true;
            }
            else
            {
                // When not invoiced, Edit, Save and Convert are left as the other code set them;
                // only Cancel invoicing is turned off.
                btnAnnullaDDT.Enabled = false;
            }
        }

        /// <summary>
        /// The label is rewritten by the service's flag updates, so changing its text is what locks
        /// or unlocks the form.
        /// </summary>
        private void lblFlatFatturato_TextChanged(object sender, EventArgs e)
        {
            ControlloFatturazione();
        }
        #endregion

        #region Modifica, salvataggio, chiusura
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Modifica();
        }

        /// <summary>
        /// Switches to edit mode without reloading; the on-screen values stay as they are.
        /// </summary>
        private void Modifica()
        {
            abilitaDisabilitaBottoni(false);
            abilitaDisabilitaTesti(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a successful save shows the confirmation; failures are either logged or left to
            // the validation.
            if (Salva())
            {
                new Form_Alert().showAlert("Salvataggio Effettuato!", Form_Alert.enmType.Success);
            }
        }

        /// <summary>
        /// Copies the header controls into a view model used for saving and for invoice conversion.
        /// </summary>
        private DocumentoDiTrasportoViewModel popolaDDTViewModel()
        {
            DocumentoDiTrasportoViewModel dDT = new DocumentoDiTrasportoViewModel();
            dDT.NumeroDDT = txbCodiceDDT.Text;
            // Each numeric or date conversion that fails is swallowed and leaves the view-model
            // property at its default.
            try { dDT.Data = Convert.ToDateTime(txbDataDDT.Text); } catch (Exception) { }
            dDT.CodiceMagazzino = cmbMagazzino.SelectedValue?.ToString();
            // Codes and free texts are stored in upper case.
            dDT.CodiceCliente = txbCodice.Text.ToUpper();
            // The total box is right-padded by calcolaImpIva; the leading spaces are accepted when
            // parsing.
            try { dDT.Totale = Convert.ToDouble(txbTotale.Text); } catch (Exception) { }
            try { dDT.Iva = Convert.ToDouble(txbIva.Text); } catch (Exception) { }
            dDT.FlagFatturato = lblFlatFatturato.Text == "1" ? 1 : 0;
            dDT.Fornitore = rdbtnFornitore.Checked;
            dDT.IDPagamento = txbIDPagamento.Text.ToUpper();
            dDT.Causale = cmbCausale.Text.ToUpper();
            dDT.Aspetto = txbAspetto.Text.ToUpper();
            try { dDT.NumeroColli = Convert.ToInt32(txbNumeroColli.Text); } catch (Exception) { }
            dDT.Peso = txbPeso.Text.ToUpper();
            dDT.TipoDiResa = txbTipoResa.Text.ToUpper();
            // An empty carrier or agent code is stored as null rather than as an empty string.
            dDT.CodiceVettore = txbCodiceVettore.Text != "" ? txbCodiceVettore.Text.ToUpper() : null;
            // Date from one picker and time of day from the other; e.g. a date picker at midnight
            // and a time picker at 14:30 give that day at 14:30.
            dDT.DataOraTrasporto = dtpDataTrasporto.Value.Date + dtpOraTrasporto.Value.TimeOfDay;
            dDT.Natura = txbNatura.Text.ToUpper();
            dDT.CodiceAgente = txbCodiceAgente.Text != "" ? txbCodiceAgente.Text.ToUpper() : null;
            // The toggle named chkFlagFatturato feeds FlagNonFatturare; the invoiced flag itself
            // comes from the label above.
            dDT.FlagNonFatturare = chkFlagFatturato.Checked;
            return dDT;
        }

        /// <summary>
        /// Validates and saves the header; only on success does it leave edit mode, clear nuovoDDT
        /// and Modificato and return true.
        /// </summary>
        private bool Salva()
        {
            DocumentoDiTrasportoViewModel dDTModifica = popolaDDTViewModel();
            try
            {
                // When validation fails the method returns false without logging anything here.
                if (utility.validazioneDati(dDTModifica))
                {
                    if (serDDT.ModificaDDT(dDTModifica, txbCodiceDDT.Text))
                    {
                        nuovoDDT = false;
                        abilitaDisabilitaTesti(false);
                        abilitaDisabilitaBottoni(true);
                        // Re-applied because the call above re-enables Edit, which an invoiced
                        // document must not have.
                        ControlloFatturazione();
                        Modificato = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            return false;
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        /// <summary>
        /// Closes the other-management-data panel and reloads the body so any change made there
        /// shows in the lines and totals.
        /// </summary>
        private void pctCloseApp_Click(object sender, EventArgs e)
        {
            pnlAltriDatiGestionaliDDT.Visible = false;
            caricaGrigliaDDTMovim();
        }

        /// <summary>
        /// Closing with unsaved edits asks first: Yes saves and stays open if saving fails; No
        /// discards, deleting the record if the document was never saved.
        /// </summary>
        private void Chiudi()
        {
            // btnSave.Enabled stands for edit mode, so changes made while viewing never trigger
            // the question.
            if (Modificato && btnSave.Enabled)
            {
                if (RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?",
                        "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information).Equals(DialogResult.Yes))
                {
                    if (!Salva())
                        return;
                }
                else if (nuovoDDT)
                {
                    serDDT.EliminaDDT(txbCodiceDDT.Text);
                }
            }
            if (!caricamentoDaCliente)
            {
                // Back in the main container the search form replaces this one; when opened from
                // the customer card it simply closes.
                utility.aperturaFormInPanel(new frmDocumentoDiTrasportoRic(), GlobalObject.pnlContenitoreForm);
            }
            Dispose();
        }

        /// <summary>
        /// Shared change handler for header fields that only marks the document as modified.
        /// </summary>
        private void CampoModificato(object sender, EventArgs e)
        {
            Modificato = true;
        }

        /// <summary>
        /// Shared handler that paints a lookup box blue.
        /// </summary>
        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;
        }

        private void cmbMagazzino_TextChanged(object sender, EventArgs e)
        {
            Modificato = true;
        }

        private void chkFlagFatturato_CheckedChanged(object sender, EventArgs e)
        {
            // Invoice conversion is offered only for a customer document that is neither marked
            // not-to-invoice nor already invoiced; e.g. supplier selected or flag "1" keeps it
            // disabled.
            btnConvertiFattura.Enabled = !chkFlagFatturato.Checked && rdbtnCliente.Checked && lblFlatFatturato.Text != "1";
            Modificato = true;
        }

        private void rdbtnCliente_CheckedChanged(object sender, EventArgs e)
        {
            // The site lookup needs both a customer document and edit mode.
            btnCercaSede.Enabled = rdbtnCliente.Checked && btnSave.Enabled;
            btnConvertiFattura.Enabled = !chkFlagFatturato.Checked && rdbtnCliente.Checked && lblFlatFatturato.Text != "1";
            Modificato = true;
        }

        private void dtpDataDDT_ValueChanged(object sender, EventArgs e)
        {
            // The picker's value is copied into the text box that popolaDDTViewModel parses for
            // the date.
            txbDataDDT.Text = utility.assegnazioneDataCampo(dtpDataDDT);
        }

        private void dtpDataTrasporto_ValueChanged(object sender, EventArgs e)
        {
            Modificato = true;
        }

        private void chkStampaPrezzi_CheckedChanged(object sender, EventArgs e)
        {
            // Restarts paging so the next print or preview begins at row 0 and page 1.
            numeroRigheConta = 0;
            numeroPagina = 0;
        }
        #endregion

        #region Navigazione
        private void btnIndietro_Click(object sender, EventArgs e)
        {
            Scorri(-1);
        }

        private void btnAvanti_Click(object sender, EventArgs e)
        {
            Scorri(1);
        }

        // il numero del DDT è il sezionale seguito da un progressivo di 4 cifre
        private void Scorri(int passo)
        {
            try
            {
                string numero = txbCodiceDDT.Text;
                // A number shorter than four characters or ending in non-digits throws here and is
                // only logged.
                int progressivo = Convert.ToInt32(numero.Substring(numero.Length - 4)) + passo;
                string nuovoNumero = numero.Substring(0, numero.Length - 4) + utility.aggiungiZero(Convert.ToString(progressivo), 4);
                // Stops at progressive 1 and moves only to an existing document, so a gap in the
                // numbering halts navigation there.
                if (progressivo > 0 && serDDT.caricaDDTCorrente(nuovoNumero).Rows.Count > 0)
                {
                    // Setting the number reloads the form through its TextChanged handler.
                    txbCodiceDDT.Text = nuovoNumero;
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        #endregion

        #region Annulla fatturazione e conversione in fattura
        private void btnAnnullaDDT_Click(object sender, EventArgs e)
        {
            if (RJMessageBox.Show("Annullare la fatturazione del Documento Di Trasporto?", "Annulla",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
            {
                // The service returns the new flag value as text; writing it to the label re-runs
                // ControlloFatturazione.
                lblFlatFatturato.Text = serDDT.AnnullaFlagFatturato(txbCodiceDDT.Text);
                abilitaDisabilitaBottoni(true);
                // Conversion is offered again under the same rule as the toggle handlers, minus
                // the invoiced check just cleared.
                btnConvertiFattura.Enabled = !chkFlagFatturato.Checked && rdbtnCliente.Checked;
                ControlloFatturazione();
            }
        }

        /// <summary>
        /// Creates an invoice of the given document type in the given section from the current
        /// header and the stored body lines, then marks the DDT as invoiced.
        /// </summary>
        private void ConvertiInFattura(string sezionale, string tipoDocumento)
        {
            try
            {
                // The header comes from the controls as they stand, unsaved edits included, while
                // the lines are read fresh from the database.
                DocumentoDiTrasportoViewModel dDT = popolaDDTViewModel();
                DataTable dtCorpoDDT = serDDT.caricaGrigliaDDTMovim(txbCodiceDDT.Text);
                string numeroFattura = serDDT.ConvertiDDTInFattura(dDT, dtCorpoDDT, tipoDocumento, sezionale, txbCodiceDDT.Text);
                // An empty number means no invoice was created, and nothing is shown or flagged.
                if (numeroFattura != "")
                {
                    txbNumFattura.Text = numeroFattura;
                    // Updating the flag label locks the form through ControlloFatturazione.
                    lblFlatFatturato.Text = serDDT.AggiornaFlagFatturato(txbCodiceDDT.Text);
                    RJMessageBox.Show("Documento Di Trasporto Convertito Nella Fattura " + numeroFattura, "Info",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Each menu item pairs one invoice section with one document type code; four sections
        /// times two types give the eight handlers.
        /// </summary>
        private void tD24ToolStripMenuItem_Click(object sender, EventArgs e) { ConvertiInFattura("FPR", "TD24"); }
        private void tD25ToolStripMenuItem_Click(object sender, EventArgs e) { ConvertiInFattura("FPR", "TD25"); }
        private void tD24ToolStripMenuItem1_Click(object sender, EventArgs e) { ConvertiInFattura("FPRA", "TD24"); }
        private void tD25ToolStripMenuItem1_Click(object sender, EventArgs e) { ConvertiInFattura("FPRA", "TD25"); }
        private void tD24ToolStripMenuItem2_Click(object sender, EventArgs e) { ConvertiInFattura("FPRB", "TD24"); }
        private void tD25ToolStripMenuItem2_Click(object sender, EventArgs e) { ConvertiInFattura("FPRB", "TD25"); }
        private void tD24ToolStripMenuItem3_Click(object sender, EventArgs e) { ConvertiInFattura("FPA", "TD24"); }
        private void tD25ToolStripMenuItem3_Click(object sender, EventArgs e) { ConvertiInFattura("FPA", "TD25"); }
        #endregion

        #region Griglie
        private void dtgvCorpoDDT_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // No current row exists while the grid is empty or being rebound.
            if (dtgvCorpoDDT.CurrentRow == null)
                return;
            if (dtgvCorpoDDT.CurrentRow.Cells["QtArticolo"].Selected || dtgvCorpoDDT.CurrentRow.Cells["PrezzoArticolo"].Selected
                || dtgvCorpoDDT.CurrentRow.Cells["SC1"].Selected || dtgvCorpoDDT.CurrentRow.Cells["SC2"].Selected)
            {
                // Entering a quantity, price or discount cell clears the grid-wide default format,
                // which affects every cell relying on it.
                dtgvCorpoDDT.DefaultCellStyle.Format = "";
            }
            // Code, nature, VAT code and lot cells are painted like the lookup text boxes; the
            // colour stays on that cell.
            if (dtgvCorpoDDT.CurrentRow.Cells["CodiceArticolo"].Selected || dtgvCorpoDDT.CurrentRow.Cells["Natura"].Selected
                || dtgvCorpoDDT.CurrentRow.Cells["IdCodiceIva"].Selected || dtgvCorpoDDT.CurrentRow.Cells["Lotto"].Selected)
            {
                (sender as DataGridView).CurrentRow.Cells[e.ColumnIndex].Style.BackColor = Color.CornflowerBlue;
            }
        }

        private void dtgvCorpoDDT_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // Columns are created not sortable, so a header click never reorders the rows that
            // RigaCorrente indexes.
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void dtgvCorpoDDT_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Invalid input is rejected without the grid's default error dialog.
            e.Cancel = true;
        }

        /// <summary>
        /// True while aggiornaCellaCorpoDDT runs; caricaGrigliaDDTMovim then only sets
        /// ricaricaCorpoDDT instead of rebinding mid-event.
        /// </summary>
        private bool aggiornamentoCorpoDDT;
        private bool ricaricaCorpoDDT;

        // Mono segnala CellValueChanged anche rientrando, lasciando una cella non modificata e sulle righe che la griglia apre da sé:
        // si aggiorna solo un valore cambiato di una riga letta, e la ricarica si fa alla fine dell'evento (come nella fattura)
        private void dtgvCorpoDDT_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (aggiornamentoCorpoDDT) return;
            // Rows not backed by a DataRowView, such as the new-row line, give null and are
            // ignored.
            DataRow riga = (dtgvCorpoDDT.Rows[e.RowIndex].DataBoundItem as DataRowView)?.Row;
            // e.ColumnIndex is used as the table column index, which relies on grid column i being
            // table column i; comparing as strings means an unchanged value such as 2 retyped as 2
            // causes no update.
            if (riga == null || !riga.HasVersion(DataRowVersion.Original) || Convert.ToString(riga[e.ColumnIndex, DataRowVersion.Original]) == Convert.ToString(riga[e.ColumnIndex])) return;
            aggiornamentoCorpoDDT = true;
            // finally resets the guard even when the update throws, so later edits are not
            // ignored.
            try { aggiornaCellaCorpoDDT(sender, e); }
            finally { aggiornamentoCorpoDDT = false; }
            if (ricaricaCorpoDDT)
            {
                ricaricaCorpoDDT = false;
                // Posted with BeginInvoke so the rebind runs after the grid has finished this
                // event.
                BeginInvoke(new del(() =>
                {
                    // The pending edit is dropped so the rebind replaces it instead of committing
                    // it.
                    dtgvCorpoDDT.CancelEdit();
                    RigaCorrente = dtgvCorpoDDT.CurrentCellAddress.Y;
                    ColonnaCorrente = dtgvCorpoDDT.CurrentCellAddress.X;
                    caricaGrigliaDDTMovim();
                    // The saved cell is restored only if its row still exists after reloading and
                    // its column is one of the visible ones above 1.
                    if (RigaCorrente >= 0 && RigaCorrente < dtgvCorpoDDT.Rows.Count && ColonnaCorrente > 1)
                        dtgvCorpoDDT.CurrentCell = dtgvCorpoDDT.Rows[RigaCorrente].Cells[ColonnaCorrente];
                }));
            }
        }

        private void dtgvCorpoDDT_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ImpostaRigaColonnaCorrente();
            // A row-header click selects column 2 of row RigaCorrente, the first column after the
            // two hidden ones.
            dtgvCorpoDDT.CurrentCell = dtgvCorpoDDT.Rows[RigaCorrente].Cells[2];
        }

        private void ImpostaRigaCellaCorrenteAltriDatiGestionali()
        {
            // With no current cell the previous position is kept.
            if (dtgbAltriDatiGestionali.CurrentCell != null)
            {
                RigaAltriDatiGestionali = dtgbAltriDatiGestionali.CurrentCell.RowIndex;
                ColonnaAltriDatiGestionali = dtgbAltriDatiGestionali.CurrentCell.ColumnIndex;
            }
        }

        /// <summary>
        /// Stores a new management-data record when the user is on the blank row; the first cell
        /// holds the record key, so an empty one marks a row not yet in the database.
        /// </summary>
        private void InserisciDatoGestionale()
        {
            // A null first cell fails the comparison with "", so only an empty-string key triggers
            // the insert, and never while the grid is read-only.
            if (dtgbAltriDatiGestionali.CurrentRow != null && dtgbAltriDatiGestionali.CurrentRow.Cells[0].Value?.ToString() == "" && !dtgbAltriDatiGestionali.ReadOnly)
            {
                try
                {
                    ImpostaRigaCellaCorrenteAltriDatiGestionali();
                    serDDT.InserisciNuovoDatoGestionale(ContatoreDDTMovim, txbCodiceDDT.Text);
                    caricaGrigliaAltriDatiGestionaliDDT(ContatoreDDTMovim);
                    // The saved position is restored after the reload; an out-of-range row or
                    // column throws and is caught and logged below.
                    dtgbAltriDatiGestionali.CurrentCell = dtgbAltriDatiGestionali.Rows[RigaAltriDatiGestionali].Cells[ColonnaAltriDatiGestionali];
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        private void dtgbAltriDatiGestionali_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            InserisciDatoGestionale();
        }

        private void dtgbAltriDatiGestionali_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!CancellazioneRiga)
            {
                // Deferred with BeginInvoke so the insert runs after the grid has finished leaving
                // the cell.
                del1 meD = new del1(InserisciDatoGestionale);
                BeginInvoke(meD);
            }
        }

        /// <summary>
        /// Writes each changed cell straight to the database, keyed by the row's first cell and the
        /// column name, in upper case.
        /// </summary>
        private void dtgbAltriDatiGestionali_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (CancellazioneRiga || dtgbAltriDatiGestionali.CurrentRow == null)
                return;
            try
            {
                // The key is read from the current row while the value is read from e.RowIndex; a
                // null key or value throws and is logged.
                string contatore = dtgbAltriDatiGestionali.CurrentRow.Cells[0].Value.ToString();
                string colonna = dtgbAltriDatiGestionali.Columns[e.ColumnIndex].Name;
                ImpostaRigaCellaCorrenteAltriDatiGestionali();
                serDDT.AggiornaAltriDatiGestionali(contatore, colonna, dtgbAltriDatiGestionali.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtgbAltriDatiGestionali_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void dtgbAltriDatiGestionali_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void dtgbAltriDatiGestionali_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ImpostaRigaCellaCorrenteAltriDatiGestionali();
            // Same jump to column 2 as in the body grid, for the current row of this grid.
            dtgbAltriDatiGestionali.CurrentCell = dtgbAltriDatiGestionali.Rows[RigaAltriDatiGestionali].Cells[2];
        }
        #endregion

        #region Stampa
        /// <summary>
        /// Each page draws the header and the body from row numeroRigheConta; once that counter
        /// reaches the grid's row count the page is the last and the totals are printed.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            stampaIntestazione(e);
            stampaCorpo(numeroRigheConta, e);
            if (numeroRigheConta >= dtgvCorpoDDT.Rows.Count)
            {
                e.HasMorePages = false;
                stampaTotali(e);
            }
        }

        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            // Resets paging so the next print or preview starts from the first row and page 1.
            numeroRigheConta = 0;
            numeroPagina = 0;
        }

        private void stampaSegue(PrintPageEventArgs e)
        {
            // Marks a continued document at the bottom right of the page.
            point = utility.FromCm(17.5f, 28f);
            using Font font = new Font("Arial", 10, FontStyle.Bold);
            e.Graphics.DrawString("SEGUE", font, Brushes.Black, (int)point.X, (int)point.Y);
        }

        /// <summary>
        /// Draws bold Courier New text at a position given in centimetres; the monospaced font
        /// keeps the padded labels in columns, and the pixel position is truncated to whole units.
        /// </summary>
        private void scriviTesto(PrintPageEventArgs e, string testo, float x, float y, float dimensione = 10)
        {
            point = utility.FromCm(x, y);
            using Font font = new Font("Courier New", dimensione, FontStyle.Bold);
            e.Graphics.DrawString(testo, font, Brushes.Black, (int)point.X, (int)point.Y);
        }

        private void stampaIntestazione(PrintPageEventArgs e)
        {
            //MITTENTE
            scriviTesto(e, GlobalObject.NomeAzienda ?? "", 0.7f, 1.2f, 12);
            scriviTesto(e, "DOCUMENTO DI TRASPORTO", 0.7f, 2f, 12);
            //DESTINATARIO
            scriviTesto(e, txbNomeSocietà.Text, 9.9f, 1.2f);
            // First and last name are trimmed and joined, and the result trimmed again, so a
            // company with no names prints an empty line.
            scriviTesto(e, (txbNomeCliFor.Text.Trim() + " " + txbCognomeCliFor.Text.Trim()).Trim(), 9.9f, 1.6f);
            scriviTesto(e, (txbIndirizzoCliFor.Text + " " + txbNumCivicoCliFor.Text).Trim(), 9.9f, 2.4f);
            scriviTesto(e, txbCapCliFor.Text + " " + txbComuneCliFor.Text + " " + txbProvinciaCliFor.Text, 9.9f, 2.8f);
            //DESTINAZIONE MERCI
            if (txbIndirizzoDest.Text == "" || (txbIndirizzoDest.Text == txbIndirizzoCliFor.Text && txbNumCivicoDest.Text == txbNumCivicoCliFor.Text))
            {
                scriviTesto(e, "DESTINAZIONE: IDEM", 9.9f, 3.8f);
            }
            else
            {
                scriviTesto(e, "DESTINAZIONE: " + txbIndirizzoDest.Text + " " + txbNumCivicoDest.Text, 9.9f, 3.8f);
                scriviTesto(e, txbCAPDest.Text + " " + txbComuneDest.Text + " " + txbProvinciaDest.Text + " " + txbPaeseDest.Text, 9.9f, 4.2f);
            }
            //DATI DOCUMENTO
            scriviTesto(e, "DDT " + txbCodiceDDT.Text, 0.6f, 6.8f);
            scriviTesto(e, txbDataDDT.Text, 6f, 6.8f);
            // numeroPagina is zero-based, so the first page prints "Pag. 1".
            scriviTesto(e, "Pag. " + Convert.ToString(numeroPagina + 1), 9f, 6.8f);
            // The VAT number prefixed by the country code is printed when present; otherwise the
            // fiscal code.
            scriviTesto(e, txbPartitaIvaCliFor.Text != "" ? txbPaeseCliFor.Text + txbPartitaIvaCliFor.Text : txbCodFiscaleCliFor.Text, 12.5f, 6.8f);
            scriviTesto(e, txbCodice.Text, 17.2f, 6.8f);
            scriviTesto(e, "Causale: " + cmbCausale.Text, 0.6f, 7.8f);
            scriviTesto(e, "Pagamento: " + txbDescrizionePagamento.Text, 10.4f, 7.8f);
            scriviTesto(e, "Agente: " + lblDescrizioneAgente.Text.Trim(), 0.6f, 8.6f);
        }

        /// <summary>
        /// Closing block of the last page: transport details always, amounts only when the price
        /// toggle is on.
        /// </summary>
        private void stampaTotali(PrintPageEventArgs e)
        {
            scriviTesto(e, "Aspetto: " + txbAspetto.Text, 0.7f, 25.5f);
            scriviTesto(e, "Colli: " + txbNumeroColli.Text, 7f, 25.5f);
            scriviTesto(e, "Peso: " + txbPeso.Text, 10f, 25.5f);
            scriviTesto(e, "Resa: " + lblDescrizioneResa.Text.Trim(), 0.7f, 26.3f);
            scriviTesto(e, "Trasporto: " + dtpDataTrasporto.Value.ToShortDateString() + " " + dtpOraTrasporto.Value.ToShortTimeString(), 7f, 26.3f);
            scriviTesto(e, "Vettore: " + lblDescrizioneVettore.Text.Trim(), 0.7f, 27.1f);
            if (chkStampaPrezzi.Checked)
            {
                scriviTesto(e, "Imponibile " + txbImponibile.Text.Trim(), 14.5f, 25.5f);
                // Labels are padded to the same width so the amounts align in the monospaced font.
                scriviTesto(e, "Iva        " + txbIva.Text.Trim(), 14.5f, 26.3f);
                scriviTesto(e, "Totale     " + txbTotale.Text.Trim(), 14.5f, 27.1f, 12);
            }
        }
        #endregion

        #region Controlli
        private Panel pnlMenuOrdiniFor;
        private ToolStrip tlsMenu;
        private ToolStripButton btnEdit;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnPrint;
        private ToolStripButton btnClosing;
        private ToolStripButton btnExportCSV;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton btnConvertiFattura;
        private ToolStripMenuItem convertiInFatturaToolStripMenuItem;
        private ToolStripMenuItem btnFormatoFPR;
        private ToolStripMenuItem tD24ToolStripMenuItem;
        private ToolStripMenuItem tD25ToolStripMenuItem;
        private ToolStripMenuItem btnFormatoFPRA;
        private ToolStripMenuItem tD24ToolStripMenuItem1;
        private ToolStripMenuItem tD25ToolStripMenuItem1;
        private ToolStripMenuItem btnFormatoFPRB;
        private ToolStripMenuItem tD24ToolStripMenuItem2;
        private ToolStripMenuItem tD25ToolStripMenuItem2;
        private ToolStripMenuItem btnFormatoFPA;
        private ToolStripMenuItem tD24ToolStripMenuItem3;
        private ToolStripMenuItem tD25ToolStripMenuItem3;
        private ToolStripButton btnIndietro;
        private ToolStripButton btnAvanti;
        private Panel panel1;
        /// <summary>
        /// Holds the invoiced flag as text ("1" when invoiced); its TextChanged handler drives
        /// ControlloFatturazione.
        /// </summary>
        private Label lblFlatFatturato;
        private Panel panel7;
        private Panel panel32;
        private Panel panel31;
        private Panel panel30;
        private Panel panel15;
        private TextBox txbDescrizionePagamento;
        private TextBox txbCodiceAgente;
        private Label lblAgente;
        private Label lblDescrizioneAgente;
        private TextBox txbIDPagamento;
        private Label label3;
        private Label lblBanca;
        private Panel panel6;
        private TabControl tabAnagrafica;
        private TabPage tabPage1;
        private Panel panel22;
        private Panel panel20;
        private Panel panel19;
        private Panel panel18;
        private Panel panel17;
        private TextBox txbCognomeCliFor;
        private TextBox txbChiamanteArticolo;
        private TextBox txbNomeSocietà;
        private Label lblCodFiscaleCliFor;
        private Label lblNomeSocietà;
        private TextBox txbCodiceDestinatario;
        private TextBox txbNomeCliFor;
        private Label lblNomeCliFor;
        private Label lblPartitaIvaCliFor;
        private Label lblCognomeCliFor;
        private TextBox txbCodFiscaleCliFor;
        private TextBox txbPartitaIvaCliFor;
        private TabPage tabPage2;
        private Panel panel29;
        private Panel panel28;
        private Panel panel27;
        private Panel panel26;
        private Panel panel25;
        private Panel panel24;
        private Panel panel23;
        private Label lblProvinciaCliFor;
        private TextBox txbProvinciaCliFor;
        private TextBox txbIndirizzoCliFor;
        private Label lblCapCliFor;
        private Label lblIndirizzoCliFor;
        private Label lblPec;
        private TextBox txbNumCivicoCliFor;
        private Label lblNunCivicoCliFor;
        private TextBox txbPec;
        private Label lblPaeseCliFor;
        private TextBox txbCapCliFor;
        private TextBox txbComuneCliFor;
        private Label lblComuneCliFor;
        private TextBox txbPaeseCliFor;
        private Label lblFattura;
        private Panel panel5;
        private Panel panel16;
        private Panel panel9;
        private Panel panel21;
        private Label lblNonFatturare;
        private ComboBox cmbMagazzino;
        private Label lblMagazzino;
        /// <summary>
        /// Toggle whose state is saved as FlagNonFatturare and blocks invoice conversion when on.
        /// </summary>
        private RJToggleButtom chkFlagFatturato;
        private Panel panel14;
        private Label lblDescrizioneNatura;
        private RadioButton rdbtnFornitore;
        private RadioButton rdbtnCliente;
        private DateTimePicker dtpDataDDT;
        private Label lblNatura;
        private TextBox txbNatura;
        private Label lblCodice;
        private TextBox txbCodice;
        private Label lblData;
        /// <summary>
        /// Text form of the DDT date, filled from dtpDataDDT and parsed back by popolaDDTViewModel.
        /// </summary>
        private TextBox txbDataDDT;
        private Label lblDDT;
        /// <summary>
        /// Number of the displayed document; changing its text reloads the whole form.
        /// </summary>
        private TextBox txbCodiceDDT;
        private Panel panel4;
        private Label lblCondizioniCommerciali;
        private Label lblAnagrafica;
        private Label lblInformazioniFiscali;
        private TextBox txbNumFattura;
        private Label lblProvinciaDest;
        private TextBox txbProvinciaDest;
        private Label lblComuneDest;
        private TextBox txbComuneDest;
        private Label lblCapDest;
        private TextBox txbCAPDest;
        private Label lblCivicoDest;
        private TextBox txbNumCivicoDest;
        private Label lblIndirizzoDest;
        private TextBox txbIndirizzoDest;
        private Label lblDescrizioneResa;
        private DateTimePicker dtpOraTrasporto;
        private DateTimePicker dtpDataTrasporto;
        private Label lblDescrizioneVettore;
        private Label lblDataOraTrasporto;
        private Label lblCodiceVettore;
        private TextBox txbCodiceVettore;
        private Label lblTipoResa;
        private TextBox txbTipoResa;
        private Label lblPeso;
        private TextBox txbPeso;
        private Label lblNumeroColli;
        private TextBox txbNumeroColli;
        private Label lblAspetto;
        private TextBox txbAspetto;
        private Label lblCausale;
        private Panel panel3;
        private Panel panel12;
        private TabControl tabCorpo;
        private TabPage tabCorpoDDT;
        private Panel pnlAltriDatiGestionaliDDT;
        private Panel panel8;
        private CustomDataGridPreventivo dtgbAltriDatiGestionali;
        private Panel panel2;
        private PictureBox pctCloseApp;
        private Label label1;
        /// <summary>
        /// Body lines of the document, rebound by caricaGrigliaDDTMovim with its first two columns
        /// hidden.
        /// </summary>
        private CustomDataGridPreventivo dtgvCorpoDDT;
        private TabPage tabInfoTrasporti;
        private Label lblDestinazioneMerci;
        private Panel panel46;
        private Panel panel45;
        private Panel panel44;
        private Panel panel43;
        private Panel panel42;
        private Panel panel41;
        private Panel panel40;
        private Panel panel39;
        private Panel panel38;
        private Panel panel37;
        private Panel panel36;
        private Label label4;
        private Label label2;
        private RJToggleButtom chkAnteprimaStampa;
        /// <summary>
        /// Decides whether the totals block prints amounts; toggling it also resets the paging
        /// counters.
        /// </summary>
        private RJToggleButtom chkStampaPrezzi;
        private Label lblPaese;
        private TextBox txbPaeseDest;
        private TextBox txbChiamanteSede;
        private ComboBox cmbCausale;
        private Button btnCercaSede;
        private Panel panel11;
        private Panel panel35;
        private Panel panel34;
        private Panel panel33;
        private RJButton btnAnnullaDDT;
        private Label lblTotale;
        private TextBox txbTotale;
        private Label lblIva;
        private TextBox txbIva;
        private Label lblImponibile;
        private TextBox txbImponibile;
        private Panel panel13;
        private Label lblUltimoPrezzo;
        private Label lblDescUltimoPrezzo;
        private Label lblSpeseAddizionaliTotali;
        private Panel panel10;
        private Label lblDettaglio;
        private Timer timer;
        private PrintDocument printDocument;
        private PrintPreviewDialog printPreview;
        /// <summary>
        /// Designer container disposed by the Dispose override.
        /// </summary>
        private IContainer components;
        #endregion
    }
}
