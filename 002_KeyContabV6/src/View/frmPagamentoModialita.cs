/*
 * Lists payment modes in a read-only grid and works as a lookup for a calling form. On load, the
 * grid is filled from the payment service. A double-click or Enter on a row copies that row's
 * first cell into the caller's focused control and closes this form. Escape closes without a
 * choice, caught at form level through KeyPreview.
 */
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.IService;
using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmPagamentoModialita : Form
    {

        /// <summary>
        /// The form that opened this lookup; it receives the chosen value.
        /// </summary>
        Form frmChiamante;
        IServicePagamento _service = new ServicePagamento();

        public frmPagamentoModialita(Form frmChiamante)
        {
            InitializeComponent();
            this.frmChiamante = frmChiamante;
        }


        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void frmPagamentoModialita_Load(object sender, EventArgs e)
        {
            dtgvPagamentiModialita.DataSource = _service.caricaGrigliaPagamentoModialit();
        }


        void invioDatiFormChiamante() 
        {
            // With an empty grid there is no current row, so nothing is sent and the form stays
            // open.
            if (dtgvPagamentiModialita.CurrentRow == null)
                return;
            // The value goes to whatever control has focus on the caller, so that control must be
            // the target field when this form opens.
            frmChiamante.ActiveControl.Text = dtgvPagamentiModialita.CurrentRow.Cells[0].Value.ToString();
            this.Close();
        }

        private void frmPagamentoModialita_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
        }

        private void dtgvPagamentiModialita_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            invioDatiFormChiamante();
        }

        private void dtgvPagamentiModialita_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                invioDatiFormChiamante();
            }
        }
    }
}
