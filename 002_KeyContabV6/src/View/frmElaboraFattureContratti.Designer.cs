namespace KeyContab_V6.View
{
    partial class frmElaboraFattureContratti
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
            this.lblTitolo = new System.Windows.Forms.Label { Name = "lblTitolo", Text = "Elabora Fatture Dai Contratti", AutoSize = true, Location = new System.Drawing.Point(8, 4) };
            this.pctCloseApp = new System.Windows.Forms.PictureBox { Name = "pctCloseApp", Dock = System.Windows.Forms.DockStyle.Right, Width = 30, Image = global::KeyContab_V6.Properties.Resources.shutdown_25px, SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage };
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            this.pnlTitolo.Controls.Add(this.lblTitolo);
            this.pnlTitolo.Controls.Add(this.pctCloseApp);
            this.Controls.Add(this.pnlTitolo);

            Etichetta("lblTipoDocumento", "Tipo Documento (F1)", 14, 40);
            this.txbTipoDocumento = Testo("txbTipoDocumento", 14, 58, 80);
            this.txbTipoDocumento.Text = "TD01";
            this.txbTipoDocumento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbTipoDocumento_KeyUp);
            this.txbTipoDocumento.TextChanged += new System.EventHandler(this.txbTipoDocumento_TextChanged);
            this.txbTipoDocumento.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.lblDescrizioneDocumento = Etichetta("lblDescrizioneDocumento", "", 100, 61);

            Etichetta("lblDataFatturazione", "Data Fatturazione", 14, 88);
            this.txbDataFatturazione = Testo("txbDataFatturazione", 14, 106, 149, false);
            this.dtpDataFatturazione = Data("dtpDataFatturazione", 164, 106, this.dtpDataFatturazione_ValueChanged);

            Etichetta("lblDal", "Contratti Dal", 14, 136);
            this.txbDataDal = Testo("txbDataDal", 14, 154, 149, false);
            this.dtpDataDal = Data("dtpDataDal", 164, 154, this.dtpDataDal_ValueChanged);
            Etichetta("lblAl", "Al", 190, 136);
            this.txbDataAl = Testo("txbDataAl", 190, 154, 149, false);
            this.dtpDataAl = Data("dtpDataAl", 340, 154, this.dtpDataAl_ValueChanged);

            Etichetta("lblCodiceCliente", "Codice Cliente (F1, vuoto = tutti)", 14, 184);
            this.txbCodiceCliente = Testo("txbCodiceCliente", 14, 202, 120);
            this.txbCodiceCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodiceCliente_KeyUp);
            this.txbCodiceCliente.TextChanged += new System.EventHandler(this.txbCodiceCliente_TextChanged);
            this.txbCodiceCliente.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.lblDescrizioneCliente = Etichetta("lblDescrizioneCliente", "", 140, 205);

            this.btnElabora = new System.Windows.Forms.Button { Name = "btnElabora", Text = "Elabora", Location = new System.Drawing.Point(14, 236), Size = new System.Drawing.Size(346, 40), Image = global::KeyContab_V6.Properties.Resources.ok_25px, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            this.Controls.Add(this.btnElabora);
            this.pgbElaborazione = new System.Windows.Forms.ProgressBar { Name = "pgbElaborazione", Location = new System.Drawing.Point(14, 284), Size = new System.Drawing.Size(300, 18) };
            this.Controls.Add(this.pgbElaborazione);
            this.lblPercentuale = Etichetta("lblPercentuale", "0%", 320, 286);

            this.ClientSize = new System.Drawing.Size(374, 316);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmElaboraFattureContratti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elabora Fatture Contratti";
            this.Load += new System.EventHandler(this.frmElaboraFattureContratti_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmElaboraFattureContratti_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlTitolo;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.PictureBox pctCloseApp;
        private System.Windows.Forms.TextBox txbTipoDocumento;
        private System.Windows.Forms.Label lblDescrizioneDocumento;
        private System.Windows.Forms.TextBox txbDataFatturazione;
        private System.Windows.Forms.DateTimePicker dtpDataFatturazione;
        private System.Windows.Forms.TextBox txbDataDal;
        private System.Windows.Forms.DateTimePicker dtpDataDal;
        private System.Windows.Forms.TextBox txbDataAl;
        private System.Windows.Forms.DateTimePicker dtpDataAl;
        private System.Windows.Forms.TextBox txbCodiceCliente;
        private System.Windows.Forms.Label lblDescrizioneCliente;
        private System.Windows.Forms.Button btnElabora;
        private System.Windows.Forms.ProgressBar pgbElaborazione;
        private System.Windows.Forms.Label lblPercentuale;
    }
}
