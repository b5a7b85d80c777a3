using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Ricerca delle macchine (tabella Macchina) aperta con F1 dall'ordine di produzione: scrive il codice scelto nel controllo attivo del chiamante.
    public partial class frmMacchinaRic : Form
    {
        private readonly ServiceOrdineProduzione serviceOrdineProduzione = new ServiceOrdineProduzione();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        private DataTable dtDataSource = new DataTable();
        private readonly Form frmChiamante;

        public frmMacchinaRic(Form frmChiamante)
        {
            InitializeComponent();
            this.frmChiamante = frmChiamante;
        }

        private void frmMacchinaRic_Load(object sender, EventArgs e)
        {
            try
            {
                dtDataSource = serviceOrdineProduzione.caricaGrigliaMacchina();
                dtgvMacchina.DataSource = dtDataSource;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            txbFiltroDescrizione.Focus();
        }

        private void txbFiltroDescrizione_TextChanged(object sender, EventArgs e)
        {
            dtDataSource.DefaultView.RowFilter = "Descrizione LIKE '%" + txbFiltroDescrizione.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
        }

        private void InviaDati()
        {
            if (dtgvMacchina.CurrentRow != null)
            {
                frmChiamante.ActiveControl.Text = dtgvMacchina.CurrentRow.Cells["CodiceMacchina"].Value.ToString();
                Dispose();
            }
        }

        private void dtgvMacchina_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                InviaDati();
        }

        private void frmMacchinaRic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                e.SuppressKeyPress = true;
                InviaDati();
            }

            if (e.KeyCode.Equals(Keys.Escape))
                Dispose();
        }
    }
}
