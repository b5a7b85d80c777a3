/*
 * Collects the options for printing the accounting movements of customers or of suppliers: a date
 * range and an optional account code. The fornitore flag, fixed in the constructor, picks the
 * titles, the F1 search form, the name lookup, the query, and the report. Load presets the range
 * to the selected year. The pickers copy their values into disabled text boxes, and printing reads
 * those boxes. Printing puts the dates into the query text and, when a code is given, filters by
 * the looked-up company name.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Opzioni della stampa dei movimenti contabili dei clienti o dei fornitori: periodo ed eventuale intestatario
    /// </summary>
    public partial class frmOpzioniStampaContabilita : Form
    {
        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();
        QueryCore queryCore = new QueryCore();
        ServiceOpzioniStampa serOpzioniStampa = new ServiceOpzioniStampa();
        /// <summary>
        /// Set once and read by every handler to choose between the customer and supplier variants.
        /// </summary>
        readonly bool fornitore;

        public frmOpzioniStampaContabilita(bool fornitore)
        {
            InitializeComponent();
            this.fornitore = fornitore;
            lblTitolo.Text = fornitore ? "Opzioni Stampa Movimenti Contabili Fornitori" : "Opzioni Stampa Movimenti Contabili Clienti";
            lblCodice.Text = fornitore ? "Codice Fornitore" : "Codice Cliente";
        }

        private void frmOpzioniStampaContabilita_Load(object sender, EventArgs e)
        {
            // l'anno scelto al login, fino a oggi se è quello in corso
            int anno = Convert.ToInt32(VelvaNor.GlobalObject.AnnoSelezionato);
            dtpDataDal.Value = new DateTime(anno, 1, 1);
            // A past year runs from 1 January to 31 December; the current year ends today.
            dtpDataAl.Value = anno == DateTime.Now.Year ? DateTime.Now : new DateTime(anno, 12, 31);
            // Fills the boxes directly, since btnStampa reads them and not the pickers.
            txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
            txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
        }

        private void txbCodice_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                // The search form opens modally with this form as its caller.
                Form ricerca = fornitore ? new frmFornitoreRic(this, true) : new frmClienteRic(this, true);
                ricerca.MdiChildrenMinimizedAnchorBottom = true;
                ricerca.ShowDialog();
            }
        }

        /// <summary>
        /// Ragione sociale dell'intestatario scritto, vuota se il codice non esiste
        /// </summary>
        private void txbCodice_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke. Any failure in the lookup blanks the name instead of
            // raising an error.
            try
            {
                if (fornitore)
                    lblDescrizione.Text = serOpzioniStampa.RecuperaNomeSocietaFornitore(txbCodice.Text);
                else
                    lblDescrizione.Text = utility.RecuperaCampo("Cliente", "Nomesocietà", "CodiceCliente = @codice", new Hashtable { { "@codice", txbCodice.Text } });
            }
            catch (Exception)
            {
                lblDescrizione.Text = "";
            }
        }

        private void dtpDataDal_ValueChanged(object sender, EventArgs e)
        {
            txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
        }

        private void dtpDataAl_ValueChanged(object sender, EventArgs e)
        {
            txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
        }

        private void lblChiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmOpzioniStampaContabilita_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                this.Close();
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsed with the current culture. A bad text jumps to the catch, so nothing is
                // printed and the error is logged.
                DateTime Data1 = Convert.ToDateTime(txbDataDal.Text);
                DateTime Data2 = Convert.ToDateTime(txbDataAl.Text);

                // la query dei movimenti contabili, col periodo scelto
                string strQuery = fornitore ? queryCore.qryFornitoreContab() : queryCore.qryClienteContab();

                // Every occurrence of the Data1 and Data2 placeholders is replaced. On "SQL" they
                // become year/month/day with no zero padding (5 March becomes Y/3/5); otherwise
                // the box text is used as shown.
                if (VelvaNor.GlobalObject.Database == "SQL")
                {
                    strQuery = strQuery.Replace("Data1", Data1.Year.ToString() + @"/" + Data1.Month.ToString() + @"/" + Data1.Day.ToString());
                    strQuery = strQuery.Replace("Data2", Data2.Year.ToString() + @"/" + Data2.Month.ToString() + @"/" + Data2.Day.ToString());
                }
                else
                {
                    strQuery = strQuery.Replace("Data1", txbDataDal.Text);
                    strQuery = strQuery.Replace("Data2", txbDataAl.Text);
                }

                Hashtable parametri = new Hashtable();
                // The filter uses the company name in lblDescrizione, not the code. An unknown
                // code leaves the label empty, so the query then filters on an empty name. The
                // query text must end in a condition that AND can extend.
                if (txbCodice.Text != "")
                {
                    strQuery = strQuery + " AND NomeSocietà = @nomeSocieta";
                    parametri.Add("@nomeSocieta", lblDescrizione.Text);
                }

                // Appended after the optional filter, so the sort stays at the end of the query
                // text.
                strQuery = strQuery + " ORDER BY Data DESC";

                ReportCore reportCore = new ReportCore();
                DataSet ds = new DataSet();
                ds.Tables.Add(new VelvaNor.Service.Service<object>().GetAll(strQuery, parametri));
                // The table name given to the report and the report itself both follow the
                // fornitore flag.
                new ServiceStampaReport().StampaDaDataSet(ds, fornitore ? "ContabFor" : "ContabCli",
                    fornitore ? reportCore.reportContabilitaFornitore() : reportCore.reportContabilitaCliente());
            }
            catch (Exception exc)
            {
                // Logs the stack trace, the message, the form name and the method name.
                serviceGestisciEccezione.FileScriviLog(exc.StackTrace, "log", ".txt", exc.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
    }
}
