using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Parametri della fattura elettronica: la griglia viene da ServiceParametriFE (query 001ParametriFE),
    // ogni cella modificata è scritta con AggiornaParametroFE sulla riga di IdParametro
    public partial class frmParametriFatturaElettronica : Form
    {
        public frmParametriFatturaElettronica()
        {
            InitializeComponent();
        }

        #region Service

        ServiceParametriFE serviceParametriFE = new ServiceParametriFE();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        Utility utility = new Utility();

        #endregion
        #region Metodi

        private void frmParametriFatturaElettronica_Load(object sender, EventArgs e)
        {
            caricaParametri();
        }

        private void caricaParametri()
        {
            try
            {
                DataTable dt = serviceParametriFE.CaricaGrigliaParametriFE();
                dtgvParametri.DataSource = dt;
                if (dtgvParametri.Columns.Contains("IdParametro"))
                    dtgvParametri.Columns["IdParametro"].ReadOnly = true;
                txbNumeroParametri.Text = dt.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtgvParametri_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !dtgvParametri.Columns.Contains("IdParametro"))
                return;
            DataGridViewRow riga = dtgvParametri.Rows[e.RowIndex];
            serviceParametriFE.AggiornaParametroFE(Convert.ToString(riga.Cells["IdParametro"].Value), dtgvParametri.Columns[e.ColumnIndex].DataPropertyName, Convert.ToString(riga.Cells[e.ColumnIndex].Value));
        }

        private void Chiudi()
        {
            if (GlobalObject.pnlContenitoreForm != null && Parent == GlobalObject.pnlContenitoreForm)
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            caricaParametri();
        }

        private void frmParametri_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            else if (e.KeyCode.Equals(Keys.F6))
                caricaParametri();
        }

        #endregion
    }
}
