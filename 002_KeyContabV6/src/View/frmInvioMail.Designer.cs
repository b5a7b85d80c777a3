using System.Drawing;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmInvioMail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblDestinatario = new Label();
            txbDestinatario = new TextBox();
            lblOggetto = new Label();
            txbOggetto = new TextBox();
            lblAllegato = new Label();
            txbAllegato = new TextBox();
            btnAllegato = new Button();
            txbTesto = new TextBox();
            btnInvia = new Button();
            btnChiudi = new Button();
            SuspendLayout();
            lblDestinatario.Text = "A:";
            lblDestinatario.Location = new Point(10, 13);
            lblDestinatario.Size = new Size(80, 18);
            txbDestinatario.Name = "txbDestinatario";
            txbDestinatario.Location = new Point(95, 10);
            txbDestinatario.Size = new Size(480, 23);
            lblOggetto.Text = "Oggetto:";
            lblOggetto.Location = new Point(10, 43);
            lblOggetto.Size = new Size(80, 18);
            txbOggetto.Name = "txbOggetto";
            txbOggetto.Location = new Point(95, 40);
            txbOggetto.Size = new Size(480, 23);
            lblAllegato.Text = "Allegato:";
            lblAllegato.Location = new Point(10, 73);
            lblAllegato.Size = new Size(80, 18);
            txbAllegato.Name = "txbAllegato";
            txbAllegato.Location = new Point(95, 70);
            txbAllegato.Size = new Size(400, 23);
            btnAllegato.Name = "btnAllegato";
            btnAllegato.Text = "Sfoglia";
            btnAllegato.Location = new Point(500, 69);
            btnAllegato.Size = new Size(75, 25);
            btnAllegato.Click += btnAllegato_Click;
            txbTesto.Name = "txbTesto";
            txbTesto.Multiline = true;
            txbTesto.ScrollBars = ScrollBars.Vertical;
            txbTesto.Location = new Point(10, 100);
            txbTesto.Size = new Size(565, 230);
            btnInvia.Name = "btnInvia";
            btnInvia.Text = "Invia";
            btnInvia.Location = new Point(400, 340);
            btnInvia.Size = new Size(85, 30);
            btnInvia.Click += btnInvia_Click;
            btnChiudi.Name = "btnChiudi";
            btnChiudi.Text = "Chiudi";
            btnChiudi.Location = new Point(490, 340);
            btnChiudi.Size = new Size(85, 30);
            btnChiudi.Click += btnChiudi_Click;
            ClientSize = new Size(590, 380);
            Controls.AddRange(new Control[] { lblDestinatario, txbDestinatario, lblOggetto, txbOggetto, lblAllegato, txbAllegato, btnAllegato, txbTesto, btnInvia, btnChiudi });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmInvioMail";
            Text = "Invio Mail";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label lblDestinatario, lblOggetto, lblAllegato;
        private TextBox txbDestinatario, txbOggetto, txbAllegato, txbTesto;
        private Button btnAllegato, btnInvia, btnChiudi;
    }
}
