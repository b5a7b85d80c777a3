/*
 * Builds one customer order from a catalogue table. The constructor numbers a new order and loads
 * the catalogue into a grid where only an added quantity column can be edited. Each quantity or
 * VAT edit recomputes the taxable amount and the total shown. Saving commits any pending grid
 * edit, rejects a zero taxable amount, copies the header fields into an order view model,
 * validates and inserts it, then disables Save until a new order is started. F2, F5 and Esc repeat
 * the new, save and close actions, and errors from loading and saving are passed to FileScriviLog
 * instead of propagating.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using VelvaNor.Service.IService;

namespace KeyContab_V6.View
{
    // Ordine web: un ordine cliente (OrdineClienteViewModel, tabella OrdCliTesta) fatto sugli articoli del catalogo web
    // (ArticoloWeb, ArticoloViewModelWeb): si indicano le quantità, la form somma l'imponibile e registra la testata dell'ordine.
    public partial class frmOrdineWeb : Form
    {
        private readonly IService<OrdineClienteViewModel> _service = new Service<OrdineClienteViewModel>();
        private readonly Utility utility = new Utility();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// Replaced on each catalogue load and summed by Imponibile, so until a load succeeds it is
        /// an empty table and the taxable amount is 0.
        /// </summary>
        private DataTable dtArticoli = new DataTable();

        public frmOrdineWeb()
        {
            InitializeComponent();
            // Runs before Load, so the order number and catalogue are already in place when the
            // form is first shown.
            NuovoOrdine();
        }

        private void frmOrdineWeb_Load(object sender, EventArgs e)
        {
            GlobalObject.NomeForm = "Ordine Web";
        }

        private void NuovoOrdine()
        {
            // Requested from the service every time a new order starts, so each F2 press asks for
            // another number.
            txbNumeroOrdine.Text = _service.IncrementaProgressivo("NumeroOrdine", "OrdCliTesta", 4);
            dtpData.Value = DateTime.Today;
            txbCodiceCliente.Text = "";
            txbIDPagamento.Text = "";
            // The VAT text is read later with decimal.TryParse under the current culture, so
            // "0,00" only reads as zero where the comma is the decimal separator.
            txbIva.Text = "0,00";
            caricaArticoliWeb();
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Carica il catalogo web con la colonna della quantità ordinata
        /// </summary>
        private void caricaArticoliWeb()
        {
            try
            {
                // Any Database value other than "SQL" selects the Access accessor.
                IAccessoDB Db = GlobalObject.Database == "SQL" ? new AccessoDbSQL("") : new AccessoDbAccess("");
                dtArticoli = Db.queryToDT("SELECT CodiceArticolo, Descrizione, DescrizioneLunga, Prezzo FROM ArticoloWeb ORDER BY CodiceArticolo", false);
                // The column is added after the query, so every row starts with a null quantity
                // and is skipped by Imponibile until the user types one.
                dtArticoli.Columns.Add("Quantita", typeof(decimal));
                // Making every column except Quantita read-only leaves quantities as the only
                // editable cells in the grid.
                foreach (DataColumn colonna in dtArticoli.Columns)
                    colonna.ReadOnly = colonna.ColumnName != "Quantita";
                dtgvArticoliWeb.DataSource = dtArticoli;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            // Runs even when the load failed, so the totals then reflect whatever table is still
            // held.
            calcolaTotali();
        }

        private decimal Imponibile()
        {
            decimal imponibile = 0;
            foreach (DataRow riga in dtArticoli.Rows)
            {
                // Rows lacking a quantity or a price add nothing; for example, 3 × 12.50 plus 2 ×
                // 0.333 sums to 38.166, which the rounding below turns into 38.17.
                if (dtArticoli.Columns.Contains("Quantita") && riga["Quantita"] != DBNull.Value && riga["Prezzo"] != DBNull.Value)
                    imponibile += Convert.ToDecimal(riga["Quantita"]) * Convert.ToDecimal(riga["Prezzo"]);
            }
            return Decimal.Round(imponibile, 2);
        }

        private void calcolaTotali()
        {
            decimal imponibile = Imponibile();
            // Unparsable VAT text leaves iva at 0, so the total equals the taxable amount; with
            // 38.17 and "8,40" in a comma culture the total is 46.57.
            decimal.TryParse(txbIva.Text.Trim(), out decimal iva);
            txbImponibile.Text = String.Format("{0:N2}", imponibile);
            txbTotale.Text = String.Format("{0:N2}", imponibile + iva);
        }

        private void dtgvArticoliWeb_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            calcolaTotali();
        }

        private void dtgvArticoliWeb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event suppresses the grid's default error dialog for input that cannot
            // convert to the column type, such as letters typed into Quantita.
            e.Cancel = true;
        }

        private void txbIva_TextChanged(object sender, EventArgs e)
        {
            calcolaTotali();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Salva();
        }

        private void Salva()
        {
            try
            {
                // Commits a quantity still being typed, so the cell being edited is not left out
                // of the sum and of the zero check.
                dtgvArticoliWeb.EndEdit();
                calcolaTotali();

                // The check uses the sum, so it also rejects rows whose amounts add up to exactly
                // zero, not only an order with no quantities.
                if (Imponibile() == 0)
                {
                    RJMessageBox.Show("Indicare la quantità di almeno un articolo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                OrdineClienteViewModel ordineClienteViewModel = new OrdineClienteViewModel();
                ordineClienteViewModel.NumeroOrdine = txbNumeroOrdine.Text;
                ordineClienteViewModel.Data = dtpData.Value.Date;
                ordineClienteViewModel.CodiceCliente = txbCodiceCliente.Text.ToUpper();
                ordineClienteViewModel.IDPagamento = txbIDPagamento.Text.ToUpper();
                ordineClienteViewModel.Imponibile = Convert.ToDouble(Imponibile());
                decimal.TryParse(txbIva.Text.Trim(), out decimal iva);
                ordineClienteViewModel.Iva = Convert.ToDouble(iva);
                ordineClienteViewModel.Totale = Convert.ToDouble(Imponibile() + iva);

                // When validation fails, this method ends without a message of its own.
                if (utility.validazioneDati(ordineClienteViewModel))
                {
                    if (!_service.Create(ordineClienteViewModel, "OrdCliTesta"))
                    {
                        RJMessageBox.Show("Errore nell'inserimento dell'ordine!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Keeps both the button and F5 from inserting the same order number again
                    // until NuovoOrdine re-enables Save.
                    btnSave.Enabled = false;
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
            NuovoOrdine();
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                ActiveControl = txbCodiceCliente;
                frmClienteRic frmC = new frmClienteRic(this, true);
                frmC.MdiChildrenMinimizedAnchorBottom = true;
                frmC.ShowDialog();
            }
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
            // The main page is shown in the shared container panel before this form is disposed,
            // so the form cannot be reused after closing.
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void frmOrdineWeb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F2))
                NuovoOrdine();

            // F5 saves only while Save is enabled, matching the button state after a successful
            // insert.
            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled)
                Salva();

            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
