namespace KeyContab_V6.View
{
    partial class frmOpzioniStampaContabilita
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblChiudi = new System.Windows.Forms.Label();
            this.lblCodice = new System.Windows.Forms.Label();
            this.txbCodice = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.lblDal = new System.Windows.Forms.Label();
            this.txbDataDal = new System.Windows.Forms.TextBox();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.txbDataAl = new System.Windows.Forms.TextBox();
            this.dtpDataAl = new System.Windows.Forms.DateTimePicker();
            this.btnStampa = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.panel1.Controls.Add(this.lblTitolo);
            this.panel1.Controls.Add(this.lblChiudi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(366, 25);
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F);
            this.lblTitolo.ForeColor = System.Drawing.Color.White;
            this.lblTitolo.Location = new System.Drawing.Point(8, 4);
            this.lblTitolo.Name = "lblTitolo";
            this.lblChiudi.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblChiudi.ForeColor = System.Drawing.Color.White;
            this.lblChiudi.Name = "lblChiudi";
            this.lblChiudi.Size = new System.Drawing.Size(30, 25);
            this.lblChiudi.Text = "X";
            this.lblChiudi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblChiudi.Click += new System.EventHandler(this.lblChiudi_Click);
            // 
            // lblCodice
            // 
            this.lblCodice.AutoSize = true;
            this.lblCodice.Location = new System.Drawing.Point(8, 50);
            this.lblCodice.Name = "lblCodice";
            this.txbCodice.Location = new System.Drawing.Point(130, 47);
            this.txbCodice.Name = "txbCodice";
            this.txbCodice.Size = new System.Drawing.Size(220, 22);
            this.txbCodice.TabIndex = 0;
            this.txbCodice.TextChanged += new System.EventHandler(this.txbCodice_TextChanged);
            this.txbCodice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodice_KeyUp);
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Location = new System.Drawing.Point(130, 75);
            this.lblDescrizione.Name = "lblDescrizione";
            // 
            // date
            // 
            this.lblDal.AutoSize = true;
            this.lblDal.Location = new System.Drawing.Point(14, 105);
            this.lblDal.Name = "lblDal";
            this.lblDal.Text = "Dal";
            this.txbDataDal.Enabled = false;
            this.txbDataDal.Location = new System.Drawing.Point(14, 123);
            this.txbDataDal.Name = "txbDataDal";
            this.txbDataDal.Size = new System.Drawing.Size(140, 22);
            this.dtpDataDal.Location = new System.Drawing.Point(154, 123);
            this.dtpDataDal.Name = "dtpDataDal";
            this.dtpDataDal.Size = new System.Drawing.Size(18, 22);
            this.dtpDataDal.TabIndex = 1;
            this.dtpDataDal.ValueChanged += new System.EventHandler(this.dtpDataDal_ValueChanged);
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(190, 105);
            this.lblAl.Name = "lblAl";
            this.lblAl.Text = "Al";
            this.txbDataAl.Enabled = false;
            this.txbDataAl.Location = new System.Drawing.Point(190, 123);
            this.txbDataAl.Name = "txbDataAl";
            this.txbDataAl.Size = new System.Drawing.Size(140, 22);
            this.dtpDataAl.Location = new System.Drawing.Point(330, 123);
            this.dtpDataAl.Name = "dtpDataAl";
            this.dtpDataAl.Size = new System.Drawing.Size(18, 22);
            this.dtpDataAl.TabIndex = 2;
            this.dtpDataAl.ValueChanged += new System.EventHandler(this.dtpDataAl_ValueChanged);
            // 
            // btnStampa
            // 
            this.btnStampa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStampa.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
            this.btnStampa.Location = new System.Drawing.Point(8, 165);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(346, 50);
            this.btnStampa.TabIndex = 3;
            this.btnStampa.Text = "Stampa";
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // frmOpzioniStampaContabilita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 230);
            this.Controls.Add(this.btnStampa);
            this.Controls.Add(this.dtpDataAl);
            this.Controls.Add(this.txbDataAl);
            this.Controls.Add(this.lblAl);
            this.Controls.Add(this.dtpDataDal);
            this.Controls.Add(this.txbDataDal);
            this.Controls.Add(this.lblDal);
            this.Controls.Add(this.lblDescrizione);
            this.Controls.Add(this.txbCodice);
            this.Controls.Add(this.lblCodice);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmOpzioniStampaContabilita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opzioni Stampa Contabilità";
            this.Load += new System.EventHandler(this.frmOpzioniStampaContabilita_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmOpzioniStampaContabilita_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblChiudi;
        private System.Windows.Forms.Label lblCodice;
        private System.Windows.Forms.TextBox txbCodice;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Label lblDal;
        private System.Windows.Forms.TextBox txbDataDal;
        private System.Windows.Forms.DateTimePicker dtpDataDal;
        private System.Windows.Forms.Label lblAl;
        private System.Windows.Forms.TextBox txbDataAl;
        private System.Windows.Forms.DateTimePicker dtpDataAl;
        private System.Windows.Forms.Button btnStampa;
    }
}
