namespace KeyContab_V6.View
{
    partial class frmEsportazioneFattura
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
            this.lblTitolo = new System.Windows.Forms.Label { Name = "lblTitolo", Text = "Contabilizza ed Esporta Fatture", AutoSize = true, Location = new System.Drawing.Point(8, 4) };
            this.pctCloseApp = new System.Windows.Forms.PictureBox { Name = "pctCloseApp", Dock = System.Windows.Forms.DockStyle.Right, Width = 30, Image = global::KeyContab_V6.Properties.Resources.shutdown_25px, SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage };
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            this.pnlTitolo.Controls.Add(this.lblTitolo);
            this.pnlTitolo.Controls.Add(this.pctCloseApp);
            this.Controls.Add(this.pnlTitolo);

            this.rdbData = new System.Windows.Forms.RadioButton { Name = "rdbData", Text = "Per Data", Checked = true, AutoSize = true, Location = new System.Drawing.Point(14, 36) };
            this.rdbNumero = new System.Windows.Forms.RadioButton { Name = "rdbNumero", Text = "Per Numero Fattura", AutoSize = true, Location = new System.Drawing.Point(120, 36) };
            this.rdbData.CheckedChanged += new System.EventHandler(this.rdbFiltro_CheckedChanged);
            this.Controls.Add(this.rdbData);
            this.Controls.Add(this.rdbNumero);
            this.lblDal = Etichetta("lblDal", "Dal", 14, 66);
            this.txbDal = Testo("txbDal", 14, 84, 149);
            this.dtpDataDal = Data("dtpDataDal", 164, 84, this.dtpDataDal_ValueChanged);
            this.lblAl = Etichetta("lblAl", "Al", 190, 66);
            this.txbAl = Testo("txbAl", 190, 84, 149);
            this.dtpDataAl = Data("dtpDataAl", 340, 84, this.dtpDataAl_ValueChanged);
            this.btnContabilizzaEsporta = new System.Windows.Forms.Button { Name = "btnContabilizzaEsporta", Text = "Contabilizza ed Esporta XML", Location = new System.Drawing.Point(14, 118), Size = new System.Drawing.Size(346, 40), Image = global::KeyContab_V6.Properties.Resources.ok_25px, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.btnContabilizzaEsporta.Click += new System.EventHandler(this.btnContabilizzaEsporta_Click);
            this.Controls.Add(this.btnContabilizzaEsporta);
            this.btnEsportaXML = new System.Windows.Forms.Button { Name = "btnEsportaXML", Text = "Esporta XML Delle Fatture Contabilizzate", Location = new System.Drawing.Point(14, 164), Size = new System.Drawing.Size(346, 40), Image = global::KeyContab_V6.Properties.Resources.xml_25px, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.btnEsportaXML.Click += new System.EventHandler(this.btnEsportaXML_Click);
            this.Controls.Add(this.btnEsportaXML);
            this.pgbElaborazione = new System.Windows.Forms.ProgressBar { Name = "pgbElaborazione", Location = new System.Drawing.Point(14, 214), Size = new System.Drawing.Size(300, 18) };
            this.Controls.Add(this.pgbElaborazione);
            this.lblPercentuale = Etichetta("lblPercentuale", "0%", 320, 216);
            this.ClientSize = new System.Drawing.Size(374, 246);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmEsportazioneFattura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contabilizza ed Esporta Fatture";
            this.Load += new System.EventHandler(this.frmEsportazioneFattura_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEsportazioneFattura_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlTitolo;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.PictureBox pctCloseApp;
        private System.Windows.Forms.RadioButton rdbData;
        private System.Windows.Forms.RadioButton rdbNumero;
        private System.Windows.Forms.Label lblDal;
        private System.Windows.Forms.TextBox txbDal;
        private System.Windows.Forms.DateTimePicker dtpDataDal;
        private System.Windows.Forms.Label lblAl;
        private System.Windows.Forms.TextBox txbAl;
        private System.Windows.Forms.DateTimePicker dtpDataAl;
        private System.Windows.Forms.Button btnContabilizzaEsporta;
        private System.Windows.Forms.Button btnEsportaXML;
        private System.Windows.Forms.ProgressBar pgbElaborazione;
        private System.Windows.Forms.Label lblPercentuale;
    }
}
