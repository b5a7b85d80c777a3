/*
 * Shows daily takings as a chart and a grid, both fed by one query run through the database access
 * chosen at construction. DisegnaGrafico first blanks the chart, then loads the query result and
 * binds it to the grid. If there are rows, it redraws the chart with one point per row. Load, F6
 * and the refresh button all redraw; Esc or the close button go back to the main page.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using VelvaNor;
using VelvaNor.Infrastracture;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Incassi giornalieri (query qryGraficoIncassoG: importo, giorno) in grafico e in tabella
    /// </summary>
    public partial class frmGraphIncasso : Form
    {
        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();
        QueryCore queryCore = new QueryCore();
        IAccessoDB Db;

        public frmGraphIncasso()
        {
            // The backend is picked once, from GlobalObject.Database: exactly "SQL" gives the SQL
            // implementation, and any other value gives the Access one.
            if (GlobalObject.Database == "SQL")
                Db = new AccessoDbSQL("");
            else
                Db = new AccessoDbAccess("");
            InitializeComponent();
        }

        private void frmGraphIncasso_Load(object sender, EventArgs e)
        {
            DisegnaGrafico();
        }

        private void DisegnaGrafico()
        {
            // finché la query non risponde il grafico resta vuoto, senza i valori d'esempio del controllo
            grafico1.Titolo = "Grafico Incassi Giornalieri";
            grafico1.serieY = "Anno " + GlobalObject.AnnoSelezionato;
            grafico1.serieZ = "";
            // Both arrays are sized to the labels currently in datiX, which after a refresh are
            // the previous day list, so the blank chart keeps matching lengths.
            grafico1.datiY = new decimal[grafico1.datiX.Length];
            grafico1.datiZ = new decimal[grafico1.datiX.Length];
            grafico1.DisegnaGrafico();
            try
            {
                // Column 0 is read as the amount and column 1 as the day label; the grid shows the
                // table exactly as returned.
                DataTable dt = Db.queryToDT(queryCore.qryGraficoIncassoG(), false);
                dtgvIncasso.DataSource = dt;

                string[] giorni = new string[dt.Rows.Count];
                decimal[] incassi = new decimal[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A null amount counts as 0 instead of failing the conversion.
                    incassi[i] = dt.Rows[i].ItemArray[0] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[i].ItemArray[0]);
                    giorni[i] = dt.Rows[i].ItemArray[1].ToString();
                }
                // With no rows, the blank chart from the first draw stays. Otherwise datiZ gets
                // one zero per day so both series match the new length; for example, 3 rows give
                // three labels, three amounts and three zeros.
                if (giorni.Length > 0)
                {
                    grafico1.datiX = giorni;
                    grafico1.datiY = incassi;
                    grafico1.datiZ = new decimal[giorni.Length];
                    grafico1.DisegnaGrafico();
                }
            }
            catch (Exception er)
            {
                // Errors are only logged; a failed query leaves the blanked chart on screen.
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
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
            // Opens the main page in the shared container panel, then disposes this form.
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }

        private void frmGraphIncasso_KeyUp(object sender, KeyEventArgs e)
        {
            // Handled on key release with KeyPreview on, so these keys work whichever control has
            // focus.
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            if (e.KeyCode.Equals(Keys.F6))
                DisegnaGrafico();
        }
    }
}
