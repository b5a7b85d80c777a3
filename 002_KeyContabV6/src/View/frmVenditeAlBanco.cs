/*
 * Edits the header of a counter sale and shows its detail rows in a grid. The constructor chooses
 * between a new sale, which gets the next progressive number, and an existing one, loaded through
 * the parameterised header and detail queries. nuovaVendita decides insert or update in Salva.
 * Modificato is set by text changes and cleared after each load, save or reset; Chiudi uses it to
 * ask before leaving. Edit and Save are always in opposite states, and the header fields are
 * enabled exactly while Save is.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;
using VelvaNor.Service.IService;

namespace KeyContab_V6.View
{
    // Vendita al banco: testata della vendita (VenTesta, VenTestaViewModel) salvata con Service<T>;
    // testata e righe si leggono con le query salvate della vendita (qryVenditaGET, qryVenditaDettaglio).
    public partial class frmVenditeAlBanco : Form
    {
        private readonly IService<VenTestaViewModel> _service = new Service<VenTestaViewModel>();
        private readonly QueryCore queryCore = new QueryCore();
        private readonly Utility utility = new Utility();
        private readonly UtilityFile utilityFile = new UtilityFile();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        private bool nuovaVendita;
        private bool Modificato;

        public frmVenditeAlBanco(string numeroVendita, bool nuovo)
        {
            InitializeComponent();
            // A sale counts as new when asked or when no number is given; a number passed with
            // nuovo true is kept but not loaded.
            nuovaVendita = nuovo || string.IsNullOrEmpty(numeroVendita);
            txbNumeroVendita.Text = string.IsNullOrEmpty(numeroVendita) ? _service.IncrementaProgressivo("NumeroVendita", "VenTesta", 4) : numeroVendita;

            if (!nuovaVendita)
                CaricaVenditaCorrente();

            abilitaDisabilitaBottoni(!nuovaVendita);
            abilitaDisabilitaTesti(nuovaVendita);
            // Cleared last, after the number and fields were filled, so programmatic text changes
            // are not taken for user edits.
            Modificato = false;
        }

        private void frmVenditeAlBanco_Load(object sender, EventArgs e)
        {
            GlobalObject.NomeForm = "Vendite al Banco";
        }

        private void CaricaVenditaCorrente()
        {
            try
            {
                // The number is bound as @numeroVendita; a missing row leaves the header fields as
                // they were, and the detail grid is still loaded.
                DataRow vendita = _service.Get(queryCore.qryVenditaGET(), "NumeroVendita = @numeroVendita", new Hashtable { { "@numeroVendita", txbNumeroVendita.Text } });
                if (vendita != null)
                {
                    if (vendita["DataVendita"] != DBNull.Value)
                        dtpDataVendita.Value = Convert.ToDateTime(vendita["DataVendita"]);
                    txbCodiceCliente.Text = vendita["CodiceCliente"].ToString();
                    txbModPagamento.Text = vendita["ModPagamento"].ToString();
                    txbCodiceMagazzino.Text = vendita["CodiceMagazzino"].ToString();
                    // N2 gives two decimals with group separators in the current culture, e.g.
                    // 1234.5 shows as 1,234.50 under en-US; PopolaViewModel parses it back with
                    // the same culture.
                    txbTotaleVendita.Text = vendita["TotaleVendita"] == DBNull.Value ? "" : String.Format("{0:N2}", Convert.ToDecimal(vendita["TotaleVendita"]));
                }

                //@param1 della query passa come parametro (scritto fra apici nella query, diventa il parametro)
                dtgvDettaglio.DataSource = _service.GetAll(queryCore.qryVenditaDettaglio().Replace("'@param1'", "@param1"), new Hashtable { { "@param1", txbNumeroVendita.Text } });
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            // Reset outside the try, so even a failed load leaves the form unmarked.
            Modificato = false;
        }

        private VenTestaViewModel PopolaViewModel()
        {
            VenTestaViewModel venTestaViewModel = new VenTestaViewModel();
            venTestaViewModel.NumeroVendita = txbNumeroVendita.Text;
            venTestaViewModel.DataVendita = dtpDataVendita.Value.ToShortDateString();
            // An empty or unparseable total leaves TotaleVendita at its default; a valid one goes
            // through decimal to double.
            if (decimal.TryParse(txbTotaleVendita.Text.Trim(), out decimal totale))
                venTestaViewModel.TotaleVendita = Convert.ToDouble(totale);
            venTestaViewModel.CodiceCliente = txbCodiceCliente.Text.ToUpper();
            venTestaViewModel.ModPagamento = txbModPagamento.Text.ToUpper();
            venTestaViewModel.CodiceMagazzino = txbCodiceMagazzino.Text.ToUpper();
            return venTestaViewModel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Salva();
        }

        private void Salva()
        {
            try
            {
                VenTestaViewModel venTestaViewModel = PopolaViewModel();

                if (utility.validazioneDati(venTestaViewModel))
                {
                    // Becomes false only after a successful insert, so later saves of the same
                    // number are updates.
                    if (nuovaVendita)
                    {
                        if (!_service.Create(venTestaViewModel, "VenTesta"))
                        {
                            RJMessageBox.Show("Errore nell'inserimento della vendita!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Returning before the state change below keeps the fields editable
                            // and Modificato set, so the user can retry.
                            return;
                        }
                        nuovaVendita = false;
                    }
                    else
                    {
                        if (!_service.Update(venTestaViewModel, "VenTesta"))
                        {
                            RJMessageBox.Show("Errore Durante la modifica", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    Modificato = false;
                    abilitaDisabilitaBottoni(true);
                    abilitaDisabilitaTesti(false);
                    new Form_Alert().showAlert("Salvataggio Effettuato", Form_Alert.enmType.Success);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            txbNumeroVendita.Text = _service.IncrementaProgressivo("NumeroVendita", "VenTesta", 4);
            nuovaVendita = true;
            dtpDataVendita.Value = DateTime.Today;
            txbCodiceCliente.Text = "";
            txbModPagamento.Text = "";
            txbCodiceMagazzino.Text = "";
            txbTotaleVendita.Text = "";
            dtgvDettaglio.DataSource = null;
            abilitaDisabilitaBottoni(false);
            abilitaDisabilitaTesti(true);
            // Reset after clearing, because clearing the fields itself counts as text changes.
            Modificato = false;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Modifica();
        }

        private void Modifica()
        {
            // Unlocks the fields without reloading; nuovaVendita is untouched, so the next save
            // updates the existing sale.
            abilitaDisabilitaBottoni(false);
            abilitaDisabilitaTesti(true);
        }

        private void abilitaDisabilitaBottoni(bool valore)
        {
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;
        }

        /// <summary>
        /// The sale number is never enabled here, so it cannot be edited through these fields.
        /// </summary>
        private void abilitaDisabilitaTesti(bool valore)
        {
            dtpDataVendita.Enabled = valore;
            txbCodiceCliente.Enabled = valore;
            txbModPagamento.Enabled = valore;
            txbCodiceMagazzino.Enabled = valore;
            txbTotaleVendita.Enabled = valore;
        }

        private void btnExportCSV_Click(object sender, EventArgs e)
        {
            // The grid contents are written under a name built from the sale number, e.g. number
            // 0007 gives Vendita0007.csv.
            utilityFile.FileDatatableToCSV(dtgvDettaglio, "Vendita" + txbNumeroVendita.Text + ".csv", false);
            RJMessageBox.Show("Il File Vendita" + txbNumeroVendita.Text + ".csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                // Focus moves to the customer box before the modal lookup opens with this form as
                // its caller, so the caller's active control is the customer code field.
                ActiveControl = txbCodiceCliente;
                frmClienteRic frmC = new frmClienteRic(this, true);
                frmC.MdiChildrenMinimizedAnchorBottom = true;
                frmC.ShowDialog();
            }
        }

        private void Testata_TextChanged(object sender, EventArgs e)
        {
            Modificato = true;
        }

        private void Textbox_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void Textbox_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = SystemColors.Window;
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            // Asks only when there are unsaved edits and Save is enabled. Answering Yes runs
            // Salva, but the search form opens and this form is disposed whatever the outcome.
            if (Modificato && btnSave.Enabled)
            {
                DialogResult result = RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result.Equals(DialogResult.Yes))
                    Salva();
            }

            utility.aperturaFormInPanel(new frmVenditeAlBancoRic(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void frmVenditeAlBanco_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key is checked separately; F7 and F5 act only when their buttons are enabled,
            // matching the button states.
            if (e.KeyCode.Equals(Keys.F2))
                btnNuovo.PerformClick();

            if (e.KeyCode.Equals(Keys.F7) && btnEdit.Enabled)
                Modifica();

            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled)
                Salva();

            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
