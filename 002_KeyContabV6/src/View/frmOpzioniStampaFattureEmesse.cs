/*
 * Collects a date range and an optional customer, builds the issued-invoice summary query from
 * QueryCore with those values and sends the result to ServiceStampaReport for the FattureEmesse
 * report. The date text boxes are disabled, so only the pickers fill them, through
 * utility.assegnazioneDataCampo. btnStampa_Click parses that text back into dates. Typing a
 * customer code fills lblDescrizioneCliente, and the query is filtered on that label's company
 * name, not on the code.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Elenco delle fatture emesse di un intervallo di date, di tutti i clienti o di uno, in PDF (come frmOpzioniStampaFattureAcquisto)
    public partial class frmOpzioniStampaFattureEmesse : Form
    {
        private Utility utility = new Utility();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        private QueryCore queryCore = new QueryCore();

        public frmOpzioniStampaFattureEmesse()
        {
            InitializeComponent();
        }

        private void frmOpzioniStampaFattureEmesse_Load(object sender, EventArgs e)
        {
            // Defaults to 1 January of the current year up to now. The text boxes are also written
            // here because ValueChanged fires only when the new value differs from the old one.
            dtpDataDal.Value = new DateTime(DateTime.Now.Year, 1, 1);
            dtpDataAl.Value = DateTime.Now;
            txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
            txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 opens the customer search as a modal dialog, with this form passed to it as
            // owner.
            if (e.KeyCode.Equals(Keys.F1))
                new frmClienteRic(this, true) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
        }

        private void txbCodiceCliente_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the label always shows the company found for the code
            // typed so far. btnStampa_Click later filters on this label text.
            lblDescrizioneCliente.Text = utility.RecuperaCampo("Cliente", "NomeSocietà", "CodiceCliente = @codice", new Hashtable { { "@codice", txbCodiceCliente.Text } });
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            try
            {
                // Parses the text written by assegnazioneDataCampo. A format Convert.ToDateTime
                // cannot read ends in the catch below, and no report is printed.
                DateTime Data1 = Convert.ToDateTime(txbDataDal.Text);
                DateTime Data2 = Convert.ToDateTime(txbDataAl.Text);
                string strQuery = queryCore.qryRiepilogoFatturaEmessa();
                // On the SQL back end the Data1 and Data2 placeholders get year/month/day without
                // zero padding, so 5 March 2024 becomes 2024/3/5. Otherwise the text is inserted
                // exactly as the box shows it.
                if (VelvaNor.GlobalObject.Database == "SQL")
                {
                    strQuery = strQuery.Replace("Data1", Data1.Year + "/" + Data1.Month + "/" + Data1.Day);
                    strQuery = strQuery.Replace("Data2", Data2.Year + "/" + Data2.Month + "/" + Data2.Day);
                }
                else
                {
                    strQuery = strQuery.Replace("Data1", txbDataDal.Text);
                    strQuery = strQuery.Replace("Data2", txbDataAl.Text);
                }
                Hashtable parametri = new Hashtable();
                // The clause is appended with AND, so it relies on the base query ending inside
                // its WHERE conditions. It matches on company name, so customers that share a name
                // are printed together.
                if (txbCodiceCliente.Text != "")
                {
                    strQuery = strQuery + " AND NomeSocietà = @nomeSocieta";
                    parametri.Add("@nomeSocieta", lblDescrizioneCliente.Text);
                }
                strQuery = strQuery + " ORDER BY Data DESC";

                DataSet ds = new DataSet();
                ds.Tables.Add(new Service<object>().GetAll(strQuery, parametri));
                new ServiceStampaReport().StampaDaDataSet(ds, "FattureEmesse", new ReportCore().reportFattureEmesse());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtpDataDal_ValueChanged(object sender, EventArgs e) => txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
        private void dtpDataAl_ValueChanged(object sender, EventArgs e) => txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);

        /// <summary>
        /// Colour is set on Enter only. No handler in this form restores it when the box loses
        /// focus.
        /// </summary>
        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;
        }

        private void pctCloseApp_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// KeyPreview is on, so Escape closes the form whichever control has focus.
        /// </summary>
        private void frmOpzioniStampaFattureEmesse_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
        }
    }
}
