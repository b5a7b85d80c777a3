/*
 * Lists the stock lots of one raw-material article in one warehouse and lets the user pick lots by
 * double-clicking until a required quantity is covered. On load, ricarica runs the lot query, sums
 * the "Esistenza" column, and closes the form when that total is below quantitàMax. Each
 * double-click copies the chosen row into the shared kitArticoloViewModel as a negative quantity,
 * passes it to serviceCaricoFattura, and lowers the remaining quantity.
 */
using VelvaNor.Infrastracture;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.IService;
using KeyContab_V6.Model.ViewModel;
using System;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmArticoloLotto : Form
    {
        private AccessoDbSQL accessoDbSQL = new AccessoDbSQL("");
        private IServiceCaricoFattura serviceCaricoFattura = new ServiceCaricoFattura();
        private QueryCore queryCore = new QueryCore();

        private readonly Form frmChiamante;
        private readonly KitArticoloViewModel kitArticoloViewModel;
        private readonly string codiceArticoloMateriaPrima;
        private readonly string magazzino;
        private readonly string quantita;
        /// <summary>
        /// Quantity still to cover; each pick adds its negative quantity, so it shrinks toward
        /// zero.
        /// </summary>
        private decimal quantitàMax;
        private decimal quantità;

        /// <summary>
        /// Set to true only by ricarica when the lots' total stock is below the required quantity,
        /// so the caller can check it after the form closes.
        /// </summary>
        public bool QuantitaInsufficiente { get; set; }

        public frmArticoloLotto(Form frmChiamante, KitArticoloViewModel kitArticoloViewModel, string magazzino, string quantita, decimal quantitàMax)
        {
            InitializeComponent();
            this.frmChiamante = frmChiamante;
            this.kitArticoloViewModel = kitArticoloViewModel;
            codiceArticoloMateriaPrima = kitArticoloViewModel.CodiceArticolo;
            this.magazzino = magazzino;
            this.quantita = quantita;
            this.quantitàMax = quantitàMax;
            lblQuantita.Text = quantitàMax.ToString();
            QuantitaInsufficiente = false;

        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmArticoloLotto_Load(object sender, EventArgs e)
        {
            ricarica();
        }

        private void dtgvArticoloLotto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores double-clicks on the header row and on the grid's new-row placeholder.
            if (e.RowIndex < 0 || dtgvArticoloLotto.CurrentRow == null || dtgvArticoloLotto.CurrentRow.IsNewRow)
                return;
            kitArticoloViewModel.Lotto = dtgvArticoloLotto.CurrentRow.Cells["Lotto"].Value.ToString();
            // Stock is stored as a negative quantity. Example: Esistenza 4 with quantitàMax 10
            // gives QTArticolo -4, the label shows 6, the lot is sent and its row removed, and 6
            // remains.
            kitArticoloViewModel.QTArticolo = Convert.ToDecimal(dtgvArticoloLotto.CurrentRow.Cells["Esistenza"].Value) * -1;
            kitArticoloViewModel.CodiceArticolo = dtgvArticoloLotto.CurrentRow.Cells["CodiceArticolo"].Value.ToString();
            lblQuantita.Text = (quantitàMax + kitArticoloViewModel.QTArticolo).ToString();
            if (kitArticoloViewModel.QTArticolo * -1 < quantitàMax)
            {
                serviceCaricoFattura.InserisciArticoloKitInGriglia(kitArticoloViewModel);
                dtgvArticoloLotto.Rows.Remove(dtgvArticoloLotto.CurrentRow);
            }
            else if (kitArticoloViewModel.QTArticolo * -1 == quantitàMax)
            {
                serviceCaricoFattura.InserisciArticoloKitInGriglia(kitArticoloViewModel);
                Close();
            }
            else if (kitArticoloViewModel.QTArticolo * -1 > quantitàMax)// di più
            {
                // A lot larger than what remains is capped. Example: Esistenza 8 with 6 remaining
                // sends -6, not -8.
                kitArticoloViewModel.QTArticolo = quantitàMax * -1;
                serviceCaricoFattura.InserisciArticoloKitInGriglia(kitArticoloViewModel);
                Close();
            }
            // Adding the negative quantity lowers what the next pick must cover.
            quantitàMax += kitArticoloViewModel.QTArticolo;
        }


        private void ricarica()
        {
            // Single quotes are doubled before the values go into the query text. "Param1" is
            // replaced before "Param", since the reverse order would turn "Param1" into the
            // article code followed by "1".
            var dtArticoliLotto = accessoDbSQL.queryToDT(queryCore.qryEsistenzaLotto()
                .Replace("Param1", magazzino?.Replace("'", "''"))
                .Replace("Param", codiceArticoloMateriaPrima?.Replace("'", "''")), false);

            if (dtArticoliLotto.Rows.Count > 0)
            {
                decimal quantitaTotale = new decimal();
                for (int i = 0; i < dtArticoliLotto.Rows.Count; i++)
                {
                    quantitaTotale += Convert.ToDecimal(dtArticoliLotto.Rows[i]["Esistenza"]);
                }
                if (quantitaTotale < quantitàMax)
                {
                    CustomMessageBox.RJMessageBox.Show("Non possiedi una quantità sufficiente", "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    QuantitaInsufficiente = true;
                    Close();
                }
                dtgvArticoloLotto.DataSource = dtArticoliLotto;
            }
            else
            {
                CustomMessageBox.RJMessageBox.Show("Articolo " + codiceArticoloMateriaPrima + " non disponibile per questa quantità");
                Close();
            }
        }
    }
}
