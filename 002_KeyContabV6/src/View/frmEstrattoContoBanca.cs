/*
 * Bank/cash statement built on frmEstrattoContoBase. The base form runs the code box, grid, totals
 * and keys, and this class supplies the bank-specific parts through its overrides, each delegating
 * to ServiceEstrattoContoBanca. It adds a month combo whose index is passed to the service on
 * every load: 0 for all months, and 1 onward for the rows of GlobalObject.Mesi. It also adds a
 * label with the balance up to the chosen month. Changing the month reloads through the base's
 * CaricaEstrattoConto.
 */
using KeyContab_V6.Model.Service;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Estratto conto della banca / cassa (Contab_Ban), di tutto l'anno o di un mese
    /// </summary>
    public partial class frmEstrattoContoBanca : frmEstrattoContoBase
    {
        ServiceEstrattoContoBanca serEstrattoConto = new ServiceEstrattoContoBanca();
        Label lblMese = new Label();
        ComboBox cmbMese = new ComboBox();
        Label lblSaldoMese = new Label();

        public frmEstrattoContoBanca()
        {
            // The base constructor has already run InitializeComponent, so lblCodice,
            // pnlIntestazione, pnlSaldi and lblSaldo exist when they are changed below.
            this.Name = "frmEstrattoContoBanca";
            this.Text = "Estratto Conto Banca / Cassa";
            lblCodice.Text = "Codice Banca (F1 = Ricerca)";

            lblMese.AutoSize = true;
            lblMese.Location = new System.Drawing.Point(700, 8);
            lblMese.Text = "Mese";
            cmbMese.Name = "cmbMese";
            cmbMese.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMese.Location = new System.Drawing.Point(700, 28);
            cmbMese.Size = new System.Drawing.Size(150, 22);
            // Index 0 is "Tutti" and index i > 0 is the i-th row of GlobalObject.Mesi. For
            // example, the third month row is index 3, and that position is what the service
            // receives.
            cmbMese.Items.Add("Tutti");
            foreach (DataRow mese in GlobalObject.Mesi.Rows)
                cmbMese.Items.Add(mese["Mese"].ToString());
            // The index is set before the handler is attached, so filling the combo does not
            // trigger a load while the code is still empty.
            cmbMese.SelectedIndex = 0;
            cmbMese.SelectedIndexChanged += (s, e) => CaricaEstrattoConto();
            pnlIntestazione.Controls.Add(lblMese);
            pnlIntestazione.Controls.Add(cmbMese);

            lblSaldoMese.Name = "lblSaldoMese";
            lblSaldoMese.AutoSize = true;
            lblSaldoMese.Font = lblSaldo.Font;
            lblSaldoMese.Location = new System.Drawing.Point(850, 10);
            pnlSaldi.Controls.Add(lblSaldoMese);
        }

        /// <summary>
        /// With the base's default sign, the balance works out as Entrate minus Uscite.
        /// </summary>
        protected override string ColonnaDare => "Entrate";
        protected override string ColonnaAvere => "Uscite";
        /// <summary>
        /// idBanca is locked in addition to the counter and transfer code columns.
        /// </summary>
        protected override string[] ColonneBloccate => new[] { "Contatore", "idBanca", "CodiceGiroConto" };
        protected override string NomeFileCSV => "EstrattoContoBanca.csv";

        protected override DataTable CaricaMovimenti(string codice)
        {
            DataTable dt = serEstrattoConto.CaricaGrigliaEstrattoContoBanca(codice, cmbMese.SelectedIndex);
            // Rows sort by date and then counter only when the date column exists; an empty sort
            // string leaves them in table order. The grid shows this DefaultView, so the sort is
            // what the user sees.
            dt.DefaultView.Sort = dt.Columns.Contains("DataOperazione") ? "DataOperazione, Contatore" : "";
            // Cleared on every load so an earlier month's figure never remains after choosing
            // "Tutti" or after a failed calculation.
            lblSaldoMese.Text = "";
            if (cmbMese.SelectedIndex > 0)
            {
                try
                {
                    // The balance up to the selected month is computed by the service from the
                    // month index and the bank code, independently of the rows loaded above.
                    lblSaldoMese.Text = "Saldo a fine " + cmbMese.Text + ": " + serEstrattoConto.CalcolaEstrattoContoFinoAl(cmbMese.SelectedIndex, codice).ToString("##,##0.00");
                }
                catch (Exception er)
                {
                    serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
            return dt;
        }

        protected override string DescrizioneIntestatario(string codice)
        {
            DataTable dt = serEstrattoConto.RecuperaBancaSelezionata(codice);
            // Returns "" when the bank is not found, and the base's Nuovo refuses to add a
            // movement while that description is empty.
            return dt.Rows.Count == 0 ? "" : (dt.Rows[0]["Banca"] + "   " + dt.Rows[0]["Iban"]).Trim();
        }

        protected override void NuovoMovimento(string codice)
        {
            serEstrattoConto.InserisciOperazioneBanca(codice);
        }

        protected override void ModificaMovimento(string colonna, object valore, string contatore)
        {
            serEstrattoConto.ModificaRigaEstrattoContoBanca(contatore, colonna, valore);
        }

        protected override void EliminaMovimenti(string[] contatori)
        {
            // One counter goes to the single-row delete and several go to the multi-row one; the
            // base returns before calling this with an empty list.
            if (contatori.Length == 1)
                serEstrattoConto.EliminaRigaCorpoEstrattoContoBanca(contatori[0]);
            else
                serEstrattoConto.EliminaRigaCorpoEstrattoContoBancaMulti(contatori);
        }

        /// <summary>
        /// Stampa i movimenti mostrati, con i dati dell'intestazione della banca
        /// </summary>
        protected override void StampaEstrattoConto(string codice)
        {
            DataSet ds = new DataSet();
            // Prints DefaultView.ToTable(), so the report rows follow the same date/counter order
            // as the grid.
            ds.Tables.Add(dtMovimenti.DefaultView.ToTable());
            new ServiceStampaReport().StampaDaDataSet(ds, "EstrattoContoBanca", new ReportCore().reportEstrattoContoBanca());
        }

        protected override void RicercaIntestatario()
        {
            // Modal search; the base reloads the statement as soon as this dialog closes.
            frmBancaRic frm = new frmBancaRic(this, true) { MdiChildrenMinimizedAnchorBottom = true };
            frm.ShowDialog();
        }
    }
}
