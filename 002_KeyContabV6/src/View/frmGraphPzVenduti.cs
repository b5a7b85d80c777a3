/*
 * Loads monthly sold-piece totals through a query chosen from the article and customer filters,
 * fills the grid with the raw rows, and draws them as a twelve-month chart. DisegnaGrafico is the
 * single drawing path: form load, Enter in either filter box and the comparison toggle all call
 * it. When the toggle is on, it reruns the same query string while the shared
 * GlobalObject.AnnoSelezionato is one lower, puts that second series beside the current one, and
 * then restores the year.
 */
namespace KeyContab_V6.View
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Drawing;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;
    using global::System.Windows.Forms;

    using global::KeyContab_V6.Model.Service;
    using global::VelvaNor;
    using global::VelvaNor.Infrastracture;
    using global::VelvaNor.Service;

    using global::KeyComponent.Component;

    public partial class frmGraphPzVenduti : Form
    {
        private VelvaNor.Infrastracture.IAccessoDB Db;
        private VelvaNor.Infrastracture.IAccessoDB Db2;
        Utility utility = new Utility();
        QueryCore queryCore = new QueryCore();
        /// <summary>
        /// Any Database value other than "SQL" falls back to the Access connection.
        /// </summary>
        public frmGraphPzVenduti()
        {
            if (GlobalObject.Database == "SQL")
            {
                this.Db = new VelvaNor.Infrastracture.AccessoDbSQL("");
            }
            else
            {
                this.Db = new VelvaNor.Infrastracture.AccessoDbAccess("");
            }
            InitializeComponent();
        }

        private void DisegnaGrafico(string query)
        {
            var dt = new DataTable();
            dt = Db.queryToDT(query, false);
            dtgvPezziVenduti.DataSource = dt;
            // Month labels come from column 1 of the first 12 rows of GlobalObject.Mesi, so that
            // table needs at least 12 rows.
            string[] Mese = new string[12];
            for (int i = 0; i < 12; i++)
            {
                Mese[i] = GlobalObject.Mesi.Rows[i].ItemArray[1].ToString();
            }
            decimal[] NValMese = new decimal[(long)Mese.Count()];
            // Each result row is (quantity, month 1..12); row (15, 3) sets NValMese[2] = 15.
            // Months with no row stay 0, a repeated month keeps the last value, and a month
            // outside 1..12 throws IndexOutOfRangeException.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                NValMese[Convert.ToInt32(dt.Rows[i].ItemArray[1]) - 1] = Convert.ToDecimal(dt.Rows[i].ItemArray[0].ToString());
            }
            decimal[] NValMeseZz = new decimal[(long)Mese.Count()];
            if (checkConfronto.Checked)
            {
                // The shared year is lowered only for the second query and raised again on both
                // the success and the exception path, so other code sees the original year
                // afterwards.
                GlobalObject.AnnoSelezionato = Convert.ToString(Convert.ToInt32(GlobalObject.AnnoSelezionato) - 1);

                if (GlobalObject.Database == "SQL")
                {
                    this.Db2 = new VelvaNor.Infrastracture.AccessoDbSQL("");
                }
                else
                {
                    this.Db2 = new VelvaNor.Infrastracture.AccessoDbAccess("");
                }


                var dt2 = new DataTable();
                try
                {
                    // The query text was built before the year change; only the year value changes
                    // between the two runs. If this throws, dt2 stays empty and the comparison
                    // series is all zeros.
                    dt2 = Db2.queryToDT(query, false);
                    GlobalObject.AnnoSelezionato = Convert.ToString(Convert.ToInt32(GlobalObject.AnnoSelezionato) + 1);
                }
                catch (Exception)
                {
                    GlobalObject.AnnoSelezionato = Convert.ToString(Convert.ToInt32(GlobalObject.AnnoSelezionato) + 1);
                }
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    NValMeseZz[Convert.ToInt32(dt2.Rows[i].ItemArray[1]) - 1] = Convert.ToDecimal(dt2.Rows[i].ItemArray[0].ToString());
                }
                // By this point the year has been restored, so subtracting 1 again labels the
                // prior year.
                grafico1.serieZ = "Anno " + Convert.ToString(Convert.ToInt32(GlobalObject.AnnoSelezionato) - 1);
            }
            else
            {
                grafico1.serieZ = "";
            }
            // The zero-filled array is still passed when comparison is off, so the chart always
            // receives twelve values for each series.
            grafico1.datiZ = NValMeseZz;
            grafico1.datiX = Mese;
            grafico1.datiY = NValMese;
            grafico1.serieY = "Anno " + GlobalObject.AnnoSelezionato;
            grafico1.Titolo = "Grafico Fatturato Pezzi Venduti";
            grafico1.DisegnaGrafico();
        }
        private void frmGraphPzVenduti_Load(object sender, EventArgs e)
        {
            string query = queryCore.qryGraficoPezziVenduti();
            DisegnaGrafico(query);
        }

        /// <summary>
        /// Shows the main page in the shared container panel, then disposes this form.
        /// </summary>
        private void btnClosing_Click(object sender, EventArgs e)
        {
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }

        private void frmGraphPzVenduti_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.Escape))
            {
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
                this.Dispose();
            }
        }

        private void txbCodiceArticolo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                var query = InviaQuery();
                DisegnaGrafico(query);
            }

            if (e.KeyCode.Equals(Keys.F1))
            {
                frmArticoloRic frm = new frmArticoloRic(this, "Casoria", true) { MdiChildrenMinimizedAnchorBottom = true };
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Picks one of four query templates by which filter boxes are empty. Because the four
        /// branches cover every case, the query is never left empty. Single quotes are doubled
        /// before the text is substituted.
        /// </summary>
        private string InviaQuery()
        {
            string query = "";
            string codiceArticolo = txbCodiceArticolo.Text.Replace("'", "''");
            string codiceCliente = txbCodiceCliente.Text.Replace("'", "''");
            if (txbCodiceArticolo.Text == "" && txbCodiceCliente.Text == "")
            {
                query = queryCore.qryGraficoPezziVenduti();
            }
            else if (txbCodiceArticolo.Text != "" && txbCodiceCliente.Text == "")
            {
                query = queryCore.qryGraficoPezziVendutiRicArt();
                query = query.Replace("Param", codiceArticolo);
            }
            else if (txbCodiceArticolo.Text == "" && txbCodiceCliente.Text != "")
            {
                query = queryCore.qryGraficoPezziVendutiRicCli();
                query = query.Replace("Param", codiceCliente);
            }
            else if (txbCodiceArticolo.Text != "" && txbCodiceCliente.Text != "")
            {
                query = queryCore.qryGraficoPezziVendutiRic();
                // "Param1" must be replaced before "Param", which is its prefix. Replacing "Param"
                // first would turn the article placeholder into the customer code followed by "1".
                query = query.Replace("Param1", codiceArticolo);
                query = query.Replace("Param", codiceCliente);
            }
            return query;
        }
        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                var query = InviaQuery();
                DisegnaGrafico(query);
            }

            if (e.KeyCode.Equals(Keys.F1))
            {
                frmClienteRic frm = new frmClienteRic(this, true) { MdiChildrenMinimizedAnchorBottom = true };
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Both filter boxes share this handler and the Leave handler, which highlight whichever
        /// box has focus.
        /// </summary>
        private void txbCodiceArticolo_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txbCodiceArticolo_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Rebuilds from the current filter boxes, so toggling keeps any active article or customer
        /// filter.
        /// </summary>
        private void checkConfronto_CheckedChanged(object sender, EventArgs e)
        {
            DisegnaGrafico(InviaQuery());
        }
    }
}
