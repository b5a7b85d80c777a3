using System.Drawing;
using System.Windows.Forms;
using KeyComponent.Component;

namespace KeyContab_V6.View
{
    partial class frmCaricoFatturaKitAggiungi
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitolo;
        private Label lblCodiceKit;
        private TextBox txbCodiceKit;
        private Label lblQuantita;
        private TextBox txbQuantita;
        private Label lblLotto;
        private TextBox txbLotto;
        private RJButton btnConferma;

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
            lblTitolo = new Label { Name = "lblTitolo", Text = "Aggiungi Kit (F1 = Ricerca Articolo, Esc = Chiudi)", Dock = DockStyle.Top, Height = 26, BackColor = Color.FromArgb(65, 65, 65), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft, Font = font };
            lblCodiceKit = new Label { Name = "lblCodiceKit", Text = "Codice Kit", Location = new Point(12, 42), AutoSize = true, Font = font };
            txbCodiceKit = new TextBox { Name = "txbCodiceKit", Location = new Point(100, 39), Size = new Size(160, 20), Font = font };
            lblQuantita = new Label { Name = "lblQuantita", Text = "Quantità", Location = new Point(12, 70), AutoSize = true, Font = font };
            txbQuantita = new TextBox { Name = "txbQuantita", Location = new Point(100, 67), Size = new Size(80, 20), Text = "1", Font = font };
            lblLotto = new Label { Name = "lblLotto", Text = "Lotto", Location = new Point(12, 98), AutoSize = true, Font = font };
            txbLotto = new TextBox { Name = "txbLotto", Location = new Point(100, 95), Size = new Size(160, 20), Font = font };
            btnConferma = new RJButton { Name = "btnConferma", Text = "Aggiungi", Location = new Point(100, 128), Size = new Size(160, 32), BackColor = Color.MediumSlateBlue, ForeColor = Color.White, Font = font };
            txbCodiceKit.KeyUp += txbCodiceKit_KeyUp;
            foreach (TextBox txb in new[] { txbCodiceKit, txbQuantita, txbLotto })
            {
                txb.Enter += ColorazioneTxb;
                txb.Leave += txb_Leave;
            }
            btnConferma.Click += btnConferma_Click;
            SuspendLayout();
            ClientSize = new Size(300, 176);
            Controls.AddRange(new Control[] { btnConferma, txbLotto, lblLotto, txbQuantita, lblQuantita, txbCodiceKit, lblCodiceKit, lblTitolo });
            BackColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "frmCaricoFatturaKitAggiungi";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Aggiungi Kit";
            KeyUp += frmCaricoFatturaKitAggiungi_KeyUp;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
