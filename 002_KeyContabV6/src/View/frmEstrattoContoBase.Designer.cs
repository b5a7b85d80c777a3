namespace KeyContab_V6.View
{
    partial class frmEstrattoContoBase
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

        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.btnStampa = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.pnlIntestazione = new System.Windows.Forms.Panel();
            this.lblCodice = new System.Windows.Forms.Label();
            this.txbCodice = new System.Windows.Forms.TextBox();
            this.lblDescrizioneIntestatario = new System.Windows.Forms.Label();
            this.dtgvEstrattoConto = new System.Windows.Forms.DataGridView();
            this.pnlSaldi = new System.Windows.Forms.Panel();
            this.lblTotaleDare = new System.Windows.Forms.Label();
            this.lblTotaleAvere = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.toolStrip.SuspendLayout();
            this.pnlIntestazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvEstrattoConto)).BeginInit();
            this.pnlSaldi.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovo,
            this.btnElimina,
            this.btnRicarica,
            this.btnStampa,
            this.btnEsportaCSV,
            this.btnChiudiForm});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // btnNuovo
            // 
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Text = "F2 = Nuovo Movimento";
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
            // 
            // btnElimina
            // 
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Text = "F10 = Elimina";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // btnRicarica
            // 
            this.btnRicarica.Name = "btnRicarica";
            this.btnRicarica.Text = "F6 = Ricarica";
            this.btnRicarica.Click += new System.EventHandler(this.btnRicarica_Click);
            // 
            // btnStampa
            // 
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Text = "F8 = Stampa";
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // btnEsportaCSV
            // 
            this.btnEsportaCSV.Name = "btnEsportaCSV";
            this.btnEsportaCSV.Text = "F11 = Esporta CSV";
            this.btnEsportaCSV.Click += new System.EventHandler(this.btnEsportaCSV_Click);
            // 
            // btnChiudiForm
            // 
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnChiudiForm.Name = "btnChiudiForm";
            this.btnChiudiForm.Text = "Esc = Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // pnlIntestazione
            // 
            this.pnlIntestazione.Controls.Add(this.lblCodice);
            this.pnlIntestazione.Controls.Add(this.txbCodice);
            this.pnlIntestazione.Controls.Add(this.lblDescrizioneIntestatario);
            this.pnlIntestazione.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIntestazione.Name = "pnlIntestazione";
            this.pnlIntestazione.Size = new System.Drawing.Size(1180, 60);
            // 
            // lblCodice
            // 
            this.lblCodice.AutoSize = true;
            this.lblCodice.Location = new System.Drawing.Point(12, 8);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Text = "Codice (F1 = Ricerca)";
            // 
            // txbCodice
            // 
            this.txbCodice.Location = new System.Drawing.Point(12, 28);
            this.txbCodice.Name = "txbCodice";
            this.txbCodice.Size = new System.Drawing.Size(150, 22);
            this.txbCodice.TabIndex = 0;
            this.txbCodice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodice_KeyUp);
            this.txbCodice.Leave += new System.EventHandler(this.txbCodice_Leave);
            // 
            // lblDescrizioneIntestatario
            // 
            this.lblDescrizioneIntestatario.AutoSize = true;
            this.lblDescrizioneIntestatario.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblDescrizioneIntestatario.Location = new System.Drawing.Point(175, 30);
            this.lblDescrizioneIntestatario.Name = "lblDescrizioneIntestatario";
            this.lblDescrizioneIntestatario.Text = "";
            // 
            // dtgvEstrattoConto
            // 
            this.dtgvEstrattoConto.AllowUserToAddRows = false;
            this.dtgvEstrattoConto.AllowUserToDeleteRows = false;
            this.dtgvEstrattoConto.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgvEstrattoConto.BackgroundColor = System.Drawing.Color.White;
            this.dtgvEstrattoConto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvEstrattoConto.Name = "dtgvEstrattoConto";
            this.dtgvEstrattoConto.RowHeadersWidth = 25;
            this.dtgvEstrattoConto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgvEstrattoConto.TabIndex = 1;
            this.dtgvEstrattoConto.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvEstrattoConto_CellEndEdit);
            this.dtgvEstrattoConto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvEstrattoConto_CellDoubleClick);
            this.dtgvEstrattoConto.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgvEstrattoConto_DataError);
            // 
            // pnlSaldi
            // 
            this.pnlSaldi.Controls.Add(this.lblTotaleDare);
            this.pnlSaldi.Controls.Add(this.lblTotaleAvere);
            this.pnlSaldi.Controls.Add(this.lblSaldo);
            this.pnlSaldi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSaldi.Name = "pnlSaldi";
            this.pnlSaldi.Size = new System.Drawing.Size(1180, 40);
            // 
            // lblTotaleDare
            // 
            this.lblTotaleDare.AutoSize = true;
            this.lblTotaleDare.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotaleDare.Location = new System.Drawing.Point(12, 10);
            this.lblTotaleDare.Name = "lblTotaleDare";
            this.lblTotaleDare.Text = "Totale Dare: 0,00";
            // 
            // lblTotaleAvere
            // 
            this.lblTotaleAvere.AutoSize = true;
            this.lblTotaleAvere.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotaleAvere.Location = new System.Drawing.Point(300, 10);
            this.lblTotaleAvere.Name = "lblTotaleAvere";
            this.lblTotaleAvere.Text = "Totale Avere: 0,00";
            // 
            // lblSaldo
            // 
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSaldo.Location = new System.Drawing.Point(600, 10);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Text = "Saldo: 0,00";
            // 
            // frmEstrattoContoBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 600);
            this.Controls.Add(this.dtgvEstrattoConto);
            this.Controls.Add(this.pnlSaldi);
            this.Controls.Add(this.pnlIntestazione);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmEstrattoContoBase";
            this.Text = "Estratto Conto";
            this.Load += new System.EventHandler(this.frmEstrattoContoBase_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEstrattoContoBase_KeyUp);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlIntestazione.ResumeLayout(false);
            this.pnlIntestazione.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvEstrattoConto)).EndInit();
            this.pnlSaldi.ResumeLayout(false);
            this.pnlSaldi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.ToolStrip toolStrip;
        protected System.Windows.Forms.ToolStripButton btnNuovo;
        protected System.Windows.Forms.ToolStripButton btnElimina;
        protected System.Windows.Forms.ToolStripButton btnRicarica;
        protected System.Windows.Forms.ToolStripButton btnStampa;
        protected System.Windows.Forms.ToolStripButton btnEsportaCSV;
        protected System.Windows.Forms.ToolStripButton btnChiudiForm;
        protected System.Windows.Forms.Panel pnlIntestazione;
        protected System.Windows.Forms.Label lblCodice;
        protected System.Windows.Forms.TextBox txbCodice;
        protected System.Windows.Forms.Label lblDescrizioneIntestatario;
        protected System.Windows.Forms.DataGridView dtgvEstrattoConto;
        protected System.Windows.Forms.Panel pnlSaldi;
        protected System.Windows.Forms.Label lblTotaleDare;
        protected System.Windows.Forms.Label lblTotaleAvere;
        protected System.Windows.Forms.Label lblSaldo;
    }
}
