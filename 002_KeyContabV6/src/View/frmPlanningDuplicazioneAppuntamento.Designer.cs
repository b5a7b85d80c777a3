namespace KeyContab_V6.View
{
    partial class frmPlanningDuplicazioneAppuntamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanningDuplicazioneAppuntamento));
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pctClose = new System.Windows.Forms.PictureBox();
            this.cmbRipetizione = new System.Windows.Forms.ComboBox();
            this.lblSeleziona = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnEliminaAppuntamento = new KeyComponent.Component.RJButton();
            this.btnDuplicaAppuntamenti = new KeyComponent.Component.RJButton();
            this.rdbtnFinoA = new System.Windows.Forms.RadioButton();
            this.dtpFinoA = new System.Windows.Forms.DateTimePicker();
            this.rdbtnDopo = new System.Windows.Forms.RadioButton();
            this.txbNumeroOccorrenze = new System.Windows.Forms.TextBox();
            this.txbOccorrenze = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(309, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 325);
            this.panel4.TabIndex = 137;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 325);
            this.panel3.TabIndex = 136;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 350);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(314, 5);
            this.panel2.TabIndex = 135;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pctClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 25);
            this.panel1.TabIndex = 134;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "Duplicazione Appuntamento";
            // 
            // pctClose
            // 
            this.pctClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctClose.Image = ((System.Drawing.Image)(resources.GetObject("pctClose.Image")));
            this.pctClose.ImageLocation = "";
            this.pctClose.InitialImage = null;
            this.pctClose.Location = new System.Drawing.Point(284, 0);
            this.pctClose.Name = "pctClose";
            this.pctClose.Size = new System.Drawing.Size(30, 25);
            this.pctClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctClose.TabIndex = 12;
            this.pctClose.TabStop = false;
            this.pctClose.Click += new System.EventHandler(this.pctClose_Click);
            // 
            // cmbRipetizione
            // 
            this.cmbRipetizione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRipetizione.FormattingEnabled = true;
            this.cmbRipetizione.Items.AddRange(new object[] {
            "Ogni Giorno",
            "Ogni Settimana",
            "Ogni Mese",
            "Tutti i giorni della Settimana(Dal Lunedi al Venerdi)"});
            this.cmbRipetizione.Location = new System.Drawing.Point(28, 57);
            this.cmbRipetizione.Name = "cmbRipetizione";
            this.cmbRipetizione.Size = new System.Drawing.Size(246, 22);
            this.cmbRipetizione.TabIndex = 138;
            // 
            // lblSeleziona
            // 
            this.lblSeleziona.AutoSize = true;
            this.lblSeleziona.Location = new System.Drawing.Point(28, 40);
            this.lblSeleziona.Name = "lblSeleziona";
            this.lblSeleziona.Size = new System.Drawing.Size(173, 14);
            this.lblSeleziona.TabIndex = 139;
            this.lblSeleziona.Text = "Seleziona Tipo Di Ripetizione";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnEliminaAppuntamento);
            this.panel5.Controls.Add(this.btnDuplicaAppuntamenti);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(5, 309);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(304, 41);
            this.panel5.TabIndex = 140;
            // 
            // btnEliminaAppuntamento
            // 
            this.btnEliminaAppuntamento.BackColor = System.Drawing.SystemColors.Control;
            this.btnEliminaAppuntamento.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEliminaAppuntamento.BorderColor = System.Drawing.Color.Red;
            this.btnEliminaAppuntamento.BorderRadius = 15;
            this.btnEliminaAppuntamento.BorderSize = 3;
            this.btnEliminaAppuntamento.FlatAppearance.BorderSize = 0;
            this.btnEliminaAppuntamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminaAppuntamento.ForeColor = System.Drawing.Color.Black;
            this.btnEliminaAppuntamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminaAppuntamento.Location = new System.Drawing.Point(226, 2);
            this.btnEliminaAppuntamento.Name = "btnEliminaAppuntamento";
            this.btnEliminaAppuntamento.Size = new System.Drawing.Size(72, 37);
            this.btnEliminaAppuntamento.TabIndex = 146;
            this.btnEliminaAppuntamento.Text = "Annulla";
            this.btnEliminaAppuntamento.TextColor = System.Drawing.Color.Black;
            this.btnEliminaAppuntamento.UseVisualStyleBackColor = false;
            this.btnEliminaAppuntamento.Click += new System.EventHandler(this.btnEliminaAppuntamento_Click);
            // 
            // btnDuplicaAppuntamenti
            // 
            this.btnDuplicaAppuntamenti.BackColor = System.Drawing.SystemColors.Control;
            this.btnDuplicaAppuntamenti.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnDuplicaAppuntamenti.BorderColor = System.Drawing.Color.YellowGreen;
            this.btnDuplicaAppuntamenti.BorderRadius = 15;
            this.btnDuplicaAppuntamenti.BorderSize = 3;
            this.btnDuplicaAppuntamenti.FlatAppearance.BorderSize = 0;
            this.btnDuplicaAppuntamenti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuplicaAppuntamenti.ForeColor = System.Drawing.Color.Black;
            this.btnDuplicaAppuntamenti.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicaAppuntamenti.Image")));
            this.btnDuplicaAppuntamenti.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicaAppuntamenti.Location = new System.Drawing.Point(2, 2);
            this.btnDuplicaAppuntamenti.Name = "btnDuplicaAppuntamenti";
            this.btnDuplicaAppuntamenti.Size = new System.Drawing.Size(221, 37);
            this.btnDuplicaAppuntamenti.TabIndex = 129;
            this.btnDuplicaAppuntamenti.Text = "Duplica Appuntamenti";
            this.btnDuplicaAppuntamenti.TextColor = System.Drawing.Color.Black;
            this.btnDuplicaAppuntamenti.UseVisualStyleBackColor = false;
            this.btnDuplicaAppuntamenti.Click += new System.EventHandler(this.btnDuplicaAppuntamenti_Click);
            // 
            // rdbtnFinoA
            // 
            this.rdbtnFinoA.AutoSize = true;
            this.rdbtnFinoA.Location = new System.Drawing.Point(28, 169);
            this.rdbtnFinoA.Name = "rdbtnFinoA";
            this.rdbtnFinoA.Size = new System.Drawing.Size(74, 18);
            this.rdbtnFinoA.TabIndex = 141;
            this.rdbtnFinoA.TabStop = true;
            this.rdbtnFinoA.Text = "Fino Al : ";
            this.rdbtnFinoA.UseVisualStyleBackColor = true;
            this.rdbtnFinoA.CheckedChanged += new System.EventHandler(this.rdbtnFinoA_CheckedChanged);
            // 
            // dtpFinoA
            // 
            this.dtpFinoA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinoA.Location = new System.Drawing.Point(120, 166);
            this.dtpFinoA.Name = "dtpFinoA";
            this.dtpFinoA.Size = new System.Drawing.Size(154, 21);
            this.dtpFinoA.TabIndex = 142;
            // 
            // rdbtnDopo
            // 
            this.rdbtnDopo.AutoSize = true;
            this.rdbtnDopo.Location = new System.Drawing.Point(28, 217);
            this.rdbtnDopo.Name = "rdbtnDopo";
            this.rdbtnDopo.Size = new System.Drawing.Size(56, 18);
            this.rdbtnDopo.TabIndex = 143;
            this.rdbtnDopo.TabStop = true;
            this.rdbtnDopo.Text = "Dopo";
            this.rdbtnDopo.UseVisualStyleBackColor = true;
            this.rdbtnDopo.CheckedChanged += new System.EventHandler(this.rdbtnFinoA_CheckedChanged);
            // 
            // txbNumeroOccorrenze
            // 
            this.txbNumeroOccorrenze.Location = new System.Drawing.Point(120, 214);
            this.txbNumeroOccorrenze.Name = "txbNumeroOccorrenze";
            this.txbNumeroOccorrenze.Size = new System.Drawing.Size(39, 21);
            this.txbNumeroOccorrenze.TabIndex = 144;
            this.txbNumeroOccorrenze.Text = "1";
            this.txbNumeroOccorrenze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbNumeroOccorrenze.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InserimentoSoloNumeri);
            // 
            // txbOccorrenze
            // 
            this.txbOccorrenze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbOccorrenze.Enabled = false;
            this.txbOccorrenze.Location = new System.Drawing.Point(165, 214);
            this.txbOccorrenze.Name = "txbOccorrenze";
            this.txbOccorrenze.Size = new System.Drawing.Size(109, 21);
            this.txbOccorrenze.TabIndex = 145;
            this.txbOccorrenze.Text = "Occorrenze";
            // 
            // frmPlanningDuplicazioneAppuntamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 355);
            this.Controls.Add(this.txbOccorrenze);
            this.Controls.Add(this.txbNumeroOccorrenze);
            this.Controls.Add(this.rdbtnDopo);
            this.Controls.Add(this.dtpFinoA);
            this.Controls.Add(this.rdbtnFinoA);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.lblSeleziona);
            this.Controls.Add(this.cmbRipetizione);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPlanningDuplicazioneAppuntamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planning";
            this.Load += new System.EventHandler(this.frmPlanningDuplicazioneAppuntamento_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPlanningDuplicazioneAppuntamento_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).EndInit();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pctClose;
        private System.Windows.Forms.ComboBox cmbRipetizione;
        private System.Windows.Forms.Label lblSeleziona;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rdbtnFinoA;
        private System.Windows.Forms.DateTimePicker dtpFinoA;
        private System.Windows.Forms.RadioButton rdbtnDopo;
        private System.Windows.Forms.TextBox txbNumeroOccorrenze;
        private System.Windows.Forms.TextBox txbOccorrenze;
        private KeyComponent.Component.RJButton btnDuplicaAppuntamenti;
        private KeyComponent.Component.RJButton btnEliminaAppuntamento;
        private System.Windows.Forms.Label label1;
    }
}
