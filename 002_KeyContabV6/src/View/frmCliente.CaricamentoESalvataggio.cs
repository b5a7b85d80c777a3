/*
 * Loads, edits and saves one customer record, identified by the code in txbCodiceCliente, through
 * a generic Service over ClienteViewModel. Modifica makes the anagrafica and commercial fields and
 * the grids editable, and a successful Salva locks them again. Salva creates the record the first
 * time for a new customer and updates it afterwards, depending on nuovoCliente. Modificato is the
 * unsaved-changes flag that Chiudi checks before going back to the customer search form.
 */
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.ExtensionClass;
using VelvaNor.Service;
using VelvaNor.Service.IService;

namespace KeyContab_V6.View
{
    public partial class frmCliente : Form
    {
        IService<ClienteViewModel> _service = new Service<ClienteViewModel>();
        QueryCore queryCore = new QueryCore();
        Utility utility = new Utility();
        UtilityFile utilityFile = new UtilityFile();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        ServiceFatturaElettronica serFatt = new ServiceFatturaElettronica();

        /// <summary>
        /// This stays true until the first successful Create; after that every save goes through
        /// Update.
        /// </summary>
        bool nuovoCliente;
        bool Modificato;
        bool CancellazioneRiga;
        int rigaCorrente, cellaCorrente;
        int rigaCorrenteDocumento, cellaCorrenteDocumento;
        int RigaSede, CellaSede;
        KeyEventArgs TastoPremuto;
        string copiaDocumentoCliente;

        delegate void Del();
        delegate void del1();
        delegate void del2();

        public frmCliente(string codiceCliente) : this(codiceCliente, false)
        {
        }

        public frmCliente(string codiceCliente, bool nuovoCliente)
        {
            InitializeComponent();
            // nuovoCliente is set before the code is written, because writing
            // txbCodiceCliente.Text raises the TextChanged handler wired in the designer, and that
            // handler then runs with the final flag.
            this.nuovoCliente = nuovoCliente;
            txbCodiceCliente.Text = codiceCliente;
            Modificato = false;
        }

        private void caricaClienteCorrente()
        {
            try
            {
                // The code is passed as the @codice parameter of the filter. A null row means
                // there is no customer with that code, and the fields are left as they are.
                DataRow cliente = _service.Get(queryCore.qryClienteGET(), "CodiceCliente = @codice", new Hashtable { { "@codice", txbCodiceCliente.Text } });
                if (cliente == null)
                    return;

                // A missing column gives an empty string, and a DBNull value also becomes an empty
                // string through ToString, so a partial query result still loads.
                string campo(string nome) => cliente.Table.Columns.Contains(nome) ? cliente[nome].ToString() : "";
                // A checkbox is ticked only when the column exists, is not DBNull and converts to
                // true.
                bool spunta(string nome) => cliente.Table.Columns.Contains(nome) && cliente[nome] != DBNull.Value && Convert.ToBoolean(cliente[nome]);

                txbNomeSocietà.Text = campo("NomeSocietà");
                txbNome.Text = campo("Nome");
                txbCognome.Text = campo("Cognome");
                txbIndirizzoFatturazione.Text = campo("IndFatturazione");
                txbCivico.Text = campo("NumeroCivico");
                txbCAP.Text = campo("CAP");
                txbCitta.Text = campo("Città");
                txbProvincia.Text = campo("Provincia");
                txbPaese.Text = campo("Paese");
                txbPartitaIva.Text = campo("PartitaIVA");
                txbCodiceFiscale.Text = campo("CodiceFiscale");
                txbTelefono.Text = campo("NumTelefonico");
                txbCellulare.Text = campo("Cellulare");
                txbFAX.Text = campo("NumFax");
                txbEmail.Text = campo("email");
                txbPEC.Text = campo("pec");
                txbAnnotazioni.Text = campo("Annotazioni");
                txbAgente.Text = campo("CodiceAgente");
                txbCodiceVettore.Text = campo("idVettore");
                txbCategoriaCliente.Text = campo("CodiceClienteCategoria");
                txbModalitaPagamento.Text = campo("IDPagamento");
                txbFido.Text = campo("Fido").FormatTONumberDecimal();
                txbBancaDiAppoggio.Text = campo("Banca");
                txbABI.Text = campo("ABI");
                txbCAB.Text = campo("CAB");
                txbIban.Text = campo("IBAN");
                txbBIC.Text = campo("BIC");
                txbListino.Text = campo("Listino");
                txbSconto1.Text = campo("Sconto1");
                txbSconto2.Text = campo("Sconto2");
                chkPrezziDDT.Checked = spunta("PrezzoInBolla");
                txbCodiceIdentificativo.Text = campo("CodiceDestinatario");
                txbFormatoFattura.Text = campo("FormatoFattura");
                txbBancaAppoggio.Text = campo("idBanca");
                txbNatura.Text = campo("Natura");
                chkClienteDisabilitato.Checked = spunta("ClienteDisabilitato");
                // Reset after every field is filled, so the loaded values become the baseline for
                // the unsaved-changes prompt in Chiudi.
                Modificato = false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Modifica();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Salva();
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Modifica()
        {
            abilitaDisabilitaBottoni(false);
            abilitaDisabilitaTesti(true);
        }

        private void Salva()
        {
            try
            {
                ClienteViewModel cliente = popolaViewModelCliente();
                // When validation fails nothing is saved and the form stays in edit mode.
                if (utility.validazioneDati(cliente))
                {
                    if (nuovoCliente)
                    {
                        // On a failed insert the method returns with nuovoCliente still true and
                        // edit mode kept, so the next attempt tries Create again.
                        if (!_service.Create(cliente, "Cliente"))
                        {
                            RJMessageBox.Show("Errore nell'inserimento del cliente!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        nuovoCliente = false;
                    }
                    else
                    {
                        if (!_service.Update(cliente, "Cliente"))
                        {
                            RJMessageBox.Show("Errore Durante la modifica", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    Modificato = false;
                    // This returns to view mode: Edit is enabled, the save and file buttons are
                    // disabled, and the fields are locked.
                    abilitaDisabilitaBottoni(true);
                    abilitaDisabilitaTesti(false);
                    lblAnagrafica.Focus();
                    new Form_Alert().showAlert("Salvataggio Effettuato", Form_Alert.enmType.Success);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        private void Chiudi()
        {
            // The prompt appears only in edit mode with pending changes, and answering No discards
            // them.
            if (Modificato && btnSave.Enabled)
            {
                DialogResult result = RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result.Equals(DialogResult.Yes))
                    Salva();
            }
            // The search form takes this form's place in the container panel whatever the outcome
            // of Salva above, and then this form is disposed.
            utility.aperturaFormInPanel(new frmClienteRic(this), GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }

        private void abilitaDisabilitaBottoni(bool valore)
        {
            // A valore of true means view mode, with only Edit available. False means edit mode,
            // with Save, copy-as-site and file upload enabled.
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;
            btnCopiaDati.Enabled = !valore;
            btnCaricaFile.Enabled = !valore;
        }

        private void abilitaDisabilitaTesti(bool valore)
        {
            // Only direct children of these two tabs are switched, so the read-only totals on
            // tabContabilita and the code in the header are untouched. The disabled-customer
            // checkbox lives in the header panel, so it is set separately below.
            foreach (TabPage pagina in new[] { tabAnagrafica, tabCommerciale })
                foreach (Control c in pagina.Controls)
                    if (c is TextBox || c is CheckBox)
                        c.Enabled = valore;
            chkClienteDisabilitato.Enabled = valore;
            dtgvSedi.ReadOnly = !valore;
            dtgvContrattiCliente.ReadOnly = !valore;
            dtgvDocumentiCliente.ReadOnly = !valore;
        }
    }
}
