using System.Drawing;
using System.Windows.Forms;
using KeyComponent.Component;

namespace KeyContab_V6.View
{
    partial class frmContabilizzaCaricoFattura
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitolo;
        private Label lblDal;
        private TextBox txbDal;
        private Label lblAl;
        private TextBox txbAl;
        private RJButton btnContabilizza;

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
            lblTitolo = new Label { Name = "lblTitolo", Text = "Contabilizza Fatture Fornitore (Esc = Chiudi)", Dock = DockStyle.Top, Height = 26, BackColor = Color.FromArgb(65, 65, 65), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft, Font = font };
            lblDal = new Label { Name = "lblDal", Text = "Dal Progressivo", Location = new Point(12, 42), AutoSize = true, Font = font };
            txbDal = new TextBox { Name = "txbDal", Location = new Point(120, 39), Size = new Size(80, 20), Font = font };
            lblAl = new Label { Name = "lblAl", Text = "Al Progressivo", Location = new Point(12, 70), AutoSize = true, Font = font };
            txbAl = new TextBox { Name = "txbAl", Location = new Point(120, 67), Size = new Size(80, 20), Font = font };
            btnContabilizza = new RJButton { Name = "btnContabilizza", Text = "Contabilizza", Location = new Point(120, 100), Size = new Size(120, 32), BackColor = Color.MediumSlateBlue, ForeColor = Color.White, Font = font };
            foreach (TextBox txb in new[] { txbDal, txbAl })
            {
                txb.Enter += txb_Enter;
                txb.Leave += txb_Leave;
            }
            btnContabilizza.Click += btnContabilizza_Click;
            SuspendLayout();
            ClientSize = new Size(280, 150);
            Controls.AddRange(new Control[] { btnContabilizza, txbAl, lblAl, txbDal, lblDal, lblTitolo });
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "frmContabilizzaCaricoFattura";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Contabilizza Fatture Fornitore";
            KeyUp += frmContabilizzaCaricoFattura_KeyUp;
            ResumeLayout(false);
        }
    }
}
