namespace KeyContab_V6_Login.View
{
    partial class frmAggiornamentoSoftware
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiornamentoSoftware));
            this.btnChiudi = new KeyComponent.Component.RJButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblAggiornamentoS = new System.Windows.Forms.Label();
            this.pnlContenitoreTastiForm = new System.Windows.Forms.Panel();
            this.pctMin = new System.Windows.Forms.PictureBox();
            this.pctCaricamento = new System.Windows.Forms.PictureBox();
            this.lblCaricamentoRisorse = new System.Windows.Forms.Label();
            this.lblUpdateSoftware = new System.Windows.Forms.Label();
            this.pctUpdateSoftware = new System.Windows.Forms.PictureBox();
            this.TimerUpdateSoftware = new System.Windows.Forms.Timer(this.components);
            this.TimerUpdateDatabase = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel3.SuspendLayout();
            this.pnlContenitoreTastiForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctCaricamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpdateSoftware)).BeginInit();
            this.SuspendLayout();
            // 
            // btnChiudi
            // 
            this.btnChiudi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnChiudi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnChiudi.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnChiudi.BorderRadius = 15;
            this.btnChiudi.BorderSize = 3;
            this.btnChiudi.Enabled = false;
            this.btnChiudi.FlatAppearance.BorderSize = 0;
            this.btnChiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChiudi.ForeColor = System.Drawing.Color.White;
            this.btnChiudi.Location = new System.Drawing.Point(444, 207);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(149, 35);
            this.btnChiudi.TabIndex = 4;
            this.btnChiudi.Text = "Fine";
            this.btnChiudi.TextColor = System.Drawing.Color.White;
            this.btnChiudi.UseVisualStyleBackColor = false;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblAggiornamentoS);
            this.panel3.Controls.Add(this.pnlContenitoreTastiForm);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(605, 30);
            this.panel3.TabIndex = 5;
            // 
            // lblAggiornamentoS
            // 
            this.lblAggiornamentoS.AutoSize = true;
            this.lblAggiornamentoS.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAggiornamentoS.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblAggiornamentoS.Location = new System.Drawing.Point(7, 7);
            this.lblAggiornamentoS.Name = "lblAggiornamentoS";
            this.lblAggiornamentoS.Size = new System.Drawing.Size(190, 17);
            this.lblAggiornamentoS.TabIndex = 14;
            this.lblAggiornamentoS.Text = "Aggiornamento Software";
            // 
            // pnlContenitoreTastiForm
            // 
            this.pnlContenitoreTastiForm.Controls.Add(this.pctMin);
            this.pnlContenitoreTastiForm.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlContenitoreTastiForm.Location = new System.Drawing.Point(575, 0);
            this.pnlContenitoreTastiForm.Name = "pnlContenitoreTastiForm";
            this.pnlContenitoreTastiForm.Size = new System.Drawing.Size(30, 30);
            this.pnlContenitoreTastiForm.TabIndex = 13;
            // 
            // pctMin
            // 
            this.pctMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctMin.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctMin.Image = ((System.Drawing.Image)(resources.GetObject("pctMin.Image")));
            this.pctMin.ImageLocation = "";
            this.pctMin.InitialImage = null;
            this.pctMin.Location = new System.Drawing.Point(0, 0);
            this.pctMin.Name = "pctMin";
            this.pctMin.Size = new System.Drawing.Size(30, 30);
            this.pctMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctMin.TabIndex = 13;
            this.pctMin.TabStop = false;
            this.pctMin.Click += new System.EventHandler(this.pctMin_Click);
            // 
            // pctCaricamento
            // 
            this.pctCaricamento.Location = new System.Drawing.Point(12, 46);
            this.pctCaricamento.Name = "pctCaricamento";
            this.pctCaricamento.Size = new System.Drawing.Size(30, 30);
            this.pctCaricamento.TabIndex = 6;
            this.pctCaricamento.TabStop = false;
            // 
            // lblCaricamentoRisorse
            // 
            this.lblCaricamentoRisorse.AutoSize = true;
            this.lblCaricamentoRisorse.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCaricamentoRisorse.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblCaricamentoRisorse.Location = new System.Drawing.Point(48, 59);
            this.lblCaricamentoRisorse.Name = "lblCaricamentoRisorse";
            this.lblCaricamentoRisorse.Size = new System.Drawing.Size(217, 17);
            this.lblCaricamentoRisorse.TabIndex = 7;
            this.lblCaricamentoRisorse.Text = "Sto Scaricando I Pacchetti...";
            // 
            // lblUpdateSoftware
            // 
            this.lblUpdateSoftware.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUpdateSoftware.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblUpdateSoftware.Location = new System.Drawing.Point(48, 102);
            this.lblUpdateSoftware.Name = "lblUpdateSoftware";
            this.lblUpdateSoftware.Size = new System.Drawing.Size(545, 57);
            this.lblUpdateSoftware.TabIndex = 9;
            this.lblUpdateSoftware.Text = "Sto Scaricando L'Aggiornamento Del Software...";
            this.lblUpdateSoftware.Visible = false;
            // 
            // pctUpdateSoftware
            // 
            this.pctUpdateSoftware.Location = new System.Drawing.Point(12, 89);
            this.pctUpdateSoftware.Name = "pctUpdateSoftware";
            this.pctUpdateSoftware.Size = new System.Drawing.Size(30, 30);
            this.pctUpdateSoftware.TabIndex = 8;
            this.pctUpdateSoftware.TabStop = false;
            this.pctUpdateSoftware.Visible = false;
            // 
            // TimerUpdateSoftware
            // 
            this.TimerUpdateSoftware.Enabled = true;
            this.TimerUpdateSoftware.Interval = 5000;
            this.TimerUpdateSoftware.Tick += new System.EventHandler(this.TimerUpdateSoftware_Tick);
            // 
            // TimerUpdateDatabase
            // 
            this.TimerUpdateDatabase.Interval = 10000;
            this.TimerUpdateDatabase.Tick += new System.EventHandler(this.TimerUpdateDatabase_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 173);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(605, 23);
            this.progressBar1.TabIndex = 10;
            this.progressBar1.Visible = false;
            // 
            // frmAggiornamentoSoftware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.ClientSize = new System.Drawing.Size(605, 254);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblUpdateSoftware);
            this.Controls.Add(this.pctUpdateSoftware);
            this.Controls.Add(this.lblCaricamentoRisorse);
            this.Controls.Add(this.pctCaricamento);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnChiudi);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAggiornamentoSoftware";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAggiornamentoSoftware";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlContenitoreTastiForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctCaricamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpdateSoftware)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private KeyComponent.Component.RJButton btnChiudi;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlContenitoreTastiForm;
        private System.Windows.Forms.PictureBox pctMin;
        private System.Windows.Forms.PictureBox pctCaricamento;
        private System.Windows.Forms.Label lblCaricamentoRisorse;
        private System.Windows.Forms.Label lblUpdateSoftware;
        private System.Windows.Forms.PictureBox pctUpdateSoftware;
        private System.Windows.Forms.Timer TimerUpdateSoftware;
        private System.Windows.Forms.Timer TimerUpdateDatabase;
        private System.Windows.Forms.Label lblAggiornamentoS;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
