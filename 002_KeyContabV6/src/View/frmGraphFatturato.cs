/*
 * Builds the monthly turnover view for the selected year. A service computes the per-month values,
 * and DisegnaGrafico copies them into two places: a month / year / previous-year table for the
 * grid, and arrays for the chart control. It then redraws both. Load, F6, the refresh button and
 * toggling the comparison box all call the same DisegnaGrafico, so every refresh recomputes from
 * the service. Esc or the close button puts the main page back into the shared container panel and
 * disposes this form.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using VelvaNor;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Fatturato per mese dell'anno selezionato (CliFatTesta), a confronto con l'anno precedente, in grafico e in tabella
    /// </summary>
    public partial class frmGraphFatturato : Form
    {
        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();

        public frmGraphFatturato()
        {
            InitializeComponent();
        }

        /// <summary>Tabella mostrata: mese, fatturato dell'anno e dell'anno precedente</summary>
        public DataTable Fatturato { get; private set; } = new DataTable();

        private void frmGraphFatturato_Load(object sender, EventArgs e)
        {
            DisegnaGrafico();
        }

        private void DisegnaGrafico()
        {
            try
            {
                // A new service is created for each draw. After generaGraficoFatturato the code
                // reads valoriY and valoriY2 by index 0 to 11, so both need at least 12 entries;
                // fewer makes the indexing throw, and that lands in the catch.
                ServiceGraficoFatturato serGrafico = new ServiceGraficoFatturato();
                serGrafico.generaGraficoFatturato();

                // AnnoSelezionato must convert to an int; a non-numeric value throws and is only
                // logged.
                int anno = Convert.ToInt32(GlobalObject.AnnoSelezionato);
                string[] mesi = new string[12];
                decimal[] valoriAnno = new decimal[12];
                decimal[] valoriAnnoPrima = new decimal[12];
                DataTable dt = new DataTable();
                dt.Columns.Add("Mese");
                dt.Columns.Add("Anno " + anno, typeof(double));
                dt.Columns.Add("Anno " + (anno - 1), typeof(double));
                for (int i = 0; i < 12; i++)
                {
                    // The month label is column 1 of the i-th row of GlobalObject.Mesi, so that
                    // table needs 12 rows, and its row order decides which label pairs with which
                    // value.
                    mesi[i] = GlobalObject.Mesi.Rows[i].ItemArray[1].ToString();
                    valoriAnno[i] = Convert.ToDecimal(serGrafico.valoriY[i]);
                    // A null valoriY2 means no previous-year data: the table and the comparison
                    // series both get 0 for every month.
                    valoriAnnoPrima[i] = serGrafico.valoriY2 == null ? 0 : Convert.ToDecimal(serGrafico.valoriY2[i]);
                    dt.Rows.Add(mesi[i], serGrafico.valoriY[i], serGrafico.valoriY2 == null ? 0 : serGrafico.valoriY2[i]);
                }
                Fatturato = dt;
                // The grid is bound to a new table on each draw, and the format loop has to come
                // after binding because the columns are generated from it. With "##,##0.00",
                // 1234.5 shows as 1,234.50, with separators taken from the current culture.
                dtgvFatturato.DataSource = dt;
                foreach (DataGridViewColumn colonna in dtgvFatturato.Columns)
                    if (colonna.ValueType == typeof(double))
                        colonna.DefaultCellStyle.Format = "##,##0.00";

                grafico1.datiX = mesi;
                grafico1.datiY = valoriAnno;
                grafico1.serieY = "Anno " + anno;
                // When the box is unchecked, the second series is explicitly reset to twelve zeros
                // and an empty name, because grafico1 keeps the values set by an earlier checked
                // draw.
                if (checkConfronto.Checked)
                {
                    grafico1.datiZ = valoriAnnoPrima;
                    grafico1.serieZ = "Anno " + (anno - 1);
                }
                else
                {
                    grafico1.datiZ = new decimal[12];
                    grafico1.serieZ = "";
                }
                grafico1.Titolo = "Grafico Fatturato Annuale";
                grafico1.DisegnaGrafico();
            }
            catch (Exception er)
            {
                // Any failure is only logged and the rest of the draw is skipped, so values from
                // the earlier draw stay on screen.
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void checkConfronto_CheckedChanged(object sender, EventArgs e)
        {
            DisegnaGrafico();
        }

        private void btnAggiorna_Click(object sender, EventArgs e)
        {
            DisegnaGrafico();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            // Opens the main page in the shared container panel first, then disposes this form;
            // nothing may use the form after Dispose.
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }

        private void frmGraphFatturato_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even when a child control has focus.
            // Escape closes the form and F6 redraws.
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            if (e.KeyCode.Equals(Keys.F6))
                DisegnaGrafico();
        }
    }
}
