namespace KeyContab_V6.View
{
    partial class frmOpzioniStampaFattureEmesse
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label Etichetta(string nome, string testo, int x, int y)
        {
            var etichetta = new System.Windows.Forms.Label { Name = nome, Text = testo, AutoSize = true, Location = new System.Drawing.Point(x, y) };
            Controls.Add(etichetta);
            return etichetta;
        }

        private System.Windows.Forms.TextBox Testo(string nome, int x, int y, int larghezza, bool abilitato = true)
        {
            var testo = new System.Windows.Forms.TextBox { Name = nome, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(larghezza, 20), Enabled = abilitato };
            Controls.Add(testo);
            return testo;
        }

        private System.Windows.Forms.DateTimePicker Data(string nome, int x, int y, System.EventHandler cambio)
        {
            var data = new System.Windows.Forms.DateTimePicker { Name = nome, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(18, 20) };
            data.ValueChanged += cambio;
            Controls.Add(data);
            return data;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.pnlTitolo = new System.Windows.Forms.Panel { Name = "pnlTitolo", Dock = System.Windows.Forms.DockStyle.Top, Height = 25, BackColor = System.Drawing.Color.FromArgb(0, 121, 144) };
            this.lblTitolo = new System.Windows.Forms.Label { Name = "lblTitolo", Text = "Opzioni Stampa Elenco Fatture Emesse", AutoSize = true, Location = new System.Drawing.Point(8, 4) };
            this.pctCloseApp = new System.Windows.Forms.PictureBox { Name = "pctCloseApp", Dock = System.Windows.Forms.DockStyle.Right, Width = 30, Image = global::KeyContab_V6.Properties.Resources.shutdown_25px, SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage };
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            this.pnlTitolo.Controls.Add(this.lblTitolo);
            this.pnlTitolo.Controls.Add(this.pctCloseApp);
            this.Controls.Add(this.pnlTitolo);

            Etichetta("lblCodiceCliente", "Codice Cliente (F1)", 8, 40);
            this.txbCodiceCliente = Testo("txbCodiceCliente", 117, 37, 226);
            this.txbCodiceCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodiceCliente_KeyUp);
            this.txbCodiceCliente.TextChanged += new System.EventHandler(this.txbCodiceCliente_TextChanged);
            this.txbCodiceCliente.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.lblDescrizioneCliente = Etichetta("lblDescrizioneCliente", "", 117, 62);
            Etichetta("lblDal", "Dal", 14, 88);
            this.txbDataDal = Testo("txbDataDal", 14, 106, 149, false);
            this.dtpDataDal = Data("dtpDataDal", 164, 106, this.dtpDataDal_ValueChanged);
            Etichetta("lblAl", "Al", 190, 88);
            this.txbDataAl = Testo("txbDataAl", 190, 106, 149, false);
            this.dtpDataAl = Data("dtpDataAl", 340, 106, this.dtpDataAl_ValueChanged);
            this.btnStampa = new System.Windows.Forms.Button { Name = "btnStampa", Text = "Stampa", Location = new System.Drawing.Point(8, 150), Size = new System.Drawing.Size(346, 55), Image = global::KeyContab_V6.Properties.Resources.print_25px, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            this.Controls.Add(this.btnStampa);
            this.ClientSize = new System.Drawing.Size(366, 220);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmOpzioniStampaFattureEmesse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opzioni Stampa Elenco Fatture Emesse";
            this.Load += new System.EventHandler(this.frmOpzioniStampaFattureEmesse_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmOpzioniStampaFattureEmesse_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlTitolo;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.PictureBox pctCloseApp;
        private System.Windows.Forms.TextBox txbCodiceCliente;
        private System.Windows.Forms.Label lblDescrizioneCliente;
        private System.Windows.Forms.TextBox txbDataDal;
        private System.Windows.Forms.DateTimePicker dtpDataDal;
        private System.Windows.Forms.TextBox txbDataAl;
        private System.Windows.Forms.DateTimePicker dtpDataAl;
        private System.Windows.Forms.Button btnStampa;
    }
}
