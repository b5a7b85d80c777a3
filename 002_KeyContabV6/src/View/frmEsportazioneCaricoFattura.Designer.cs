using System.Drawing;
using System.Windows.Forms;
using KeyComponent.Component;

namespace KeyContab_V6.View
{
    partial class frmEsportazioneCaricoFattura
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblCarico;
        private RadioButton rdbDDT;
        private RadioButton rdbAutoFattura;
        private Label lblCodiceCliente;
        private TextBox txbCodiceCliente;
        private Label lblTipoDocumento;
        private ComboBox cmbTipoDocumento;
        private Label lblDataFattura;
        private DateTimePicker dtpDataFattura;
        private RJButton btnEsporta;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Font font = new Font("Arial Rounded MT Bold", 8.25F);
            lblCarico = new Label { Name = "lblCarico", Dock = DockStyle.Top, Height = 26, BackColor = Color.FromArgb(65, 65, 65), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft, Font = font };
            rdbDDT = new RadioButton { Name = "rdbDDT", Text = "DDT a Cliente (F1 = Ricerca)", Location = new Point(12, 36), AutoSize = true, Checked = true, Font = font };
            lblCodiceCliente = new Label { Name = "lblCodiceCliente", Text = "Cliente", Location = new Point(30, 64), AutoSize = true, Font = font };
            txbCodiceCliente = new TextBox { Name = "txbCodiceCliente", Location = new Point(130, 61), Size = new Size(100, 20), Font = font };
            rdbAutoFattura = new RadioButton { Name = "rdbAutoFattura", Text = "Autofattura", Location = new Point(12, 92), AutoSize = true, Font = font };
            lblTipoDocumento = new Label { Name = "lblTipoDocumento", Text = "Tipo Documento", Location = new Point(30, 120), AutoSize = true, Font = font };
            cmbTipoDocumento = new ComboBox { Name = "cmbTipoDocumento", Location = new Point(130, 117), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false, Font = font };
            cmbTipoDocumento.Items.AddRange(new object[] { "TD17 Integrazione/autofattura servizi dall'estero", "TD18 Integrazione acquisto beni intracomunitari", "TD19 Integrazione/autofattura acquisto beni ex art.17 c.2" });
            lblDataFattura = new Label { Name = "lblDataFattura", Text = "Data Fattura", Location = new Point(30, 148), AutoSize = true, Font = font };
            dtpDataFattura = new DateTimePicker { Name = "dtpDataFattura", Location = new Point(130, 145), Size = new Size(120, 20), Format = DateTimePickerFormat.Short, Enabled = false, Font = font };
            btnEsporta = new RJButton { Name = "btnEsporta", Text = "Esporta", Location = new Point(130, 180), Size = new Size(120, 32), BackColor = Color.MediumSlateBlue, ForeColor = Color.White, Font = font };
            rdbDDT.CheckedChanged += rdbDDT_CheckedChanged;
            txbCodiceCliente.KeyUp += txbCodiceCliente_KeyUp;
            txbCodiceCliente.Enter += txbCodiceCliente_Enter;
            txbCodiceCliente.Leave += txbCodiceCliente_Leave;
            btnEsporta.Click += btnEsporta_Click;
            SuspendLayout();
            ClientSize = new Size(360, 228);
            Controls.AddRange(new Control[] { btnEsporta, dtpDataFattura, lblDataFattura, cmbTipoDocumento, lblTipoDocumento, rdbAutoFattura, txbCodiceCliente, lblCodiceCliente, rdbDDT, lblCarico });
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "frmEsportazioneCaricoFattura";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Esportazione Carico Fattura";
            KeyUp += frmEsportazioneCaricoFattura_KeyUp;
            ResumeLayout(false);
        }
    }
}
