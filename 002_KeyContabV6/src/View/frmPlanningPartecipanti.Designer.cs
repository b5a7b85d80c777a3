namespace KeyContab_V6.View
{
    partial class frmPlanningPartecipanti
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanningPartecipanti));
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pctClose = new System.Windows.Forms.PictureBox();
            this.lblPartecipantiTitolo = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnInserisciNuovoAppuntamento = new KeyComponent.Component.RJButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.txbMailPartecipante = new System.Windows.Forms.TextBox();
            this.lblMailPartecipante = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(354, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 101);
            this.panel4.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 101);
            this.panel3.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 126);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(359, 5);
            this.panel2.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel1.Controls.Add(this.pctClose);
            this.panel1.Controls.Add(this.lblPartecipantiTitolo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(359, 25);
            this.panel1.TabIndex = 4;
            // 
            // pctClose
            // 
            this.pctClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctClose.Image = ((System.Drawing.Image)(resources.GetObject("pctClose.Image")));
            this.pctClose.ImageLocation = "";
            this.pctClose.InitialImage = null;
            this.pctClose.Location = new System.Drawing.Point(329, 0);
            this.pctClose.Name = "pctClose";
            this.pctClose.Size = new System.Drawing.Size(30, 25);
            this.pctClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctClose.TabIndex = 13;
            this.pctClose.TabStop = false;
            this.pctClose.Click += new System.EventHandler(this.pctClose_Click);
            // 
            // lblPartecipantiTitolo
            // 
            this.lblPartecipantiTitolo.AutoSize = true;
            this.lblPartecipantiTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblPartecipantiTitolo.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblPartecipantiTitolo.Location = new System.Drawing.Point(12, 7);
            this.lblPartecipantiTitolo.Name = "lblPartecipantiTitolo";
            this.lblPartecipantiTitolo.Size = new System.Drawing.Size(77, 14);
            this.lblPartecipantiTitolo.TabIndex = 0;
            this.lblPartecipantiTitolo.Text = "Partecipanti";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnInserisciNuovoAppuntamento);
            this.panel5.Controls.Add(this.panel17);
            this.panel5.Controls.Add(this.txbMailPartecipante);
            this.panel5.Controls.Add(this.lblMailPartecipante);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(5, 25);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(349, 101);
            this.panel5.TabIndex = 8;
            // 
            // btnInserisciNuovoAppuntamento
            // 
            this.btnInserisciNuovoAppuntamento.BackColor = System.Drawing.SystemColors.Control;
            this.btnInserisciNuovoAppuntamento.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnInserisciNuovoAppuntamento.BorderColor = System.Drawing.Color.YellowGreen;
            this.btnInserisciNuovoAppuntamento.BorderRadius = 15;
            this.btnInserisciNuovoAppuntamento.BorderSize = 3;
            this.btnInserisciNuovoAppuntamento.FlatAppearance.BorderSize = 0;
            this.btnInserisciNuovoAppuntamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInserisciNuovoAppuntamento.ForeColor = System.Drawing.Color.Black;
            this.btnInserisciNuovoAppuntamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInserisciNuovoAppuntamento.Location = new System.Drawing.Point(104, 55);
            this.btnInserisciNuovoAppuntamento.Name = "btnInserisciNuovoAppuntamento";
            this.btnInserisciNuovoAppuntamento.Size = new System.Drawing.Size(118, 40);
            this.btnInserisciNuovoAppuntamento.TabIndex = 129;
            this.btnInserisciNuovoAppuntamento.Text = "Aggiungi";
            this.btnInserisciNuovoAppuntamento.TextColor = System.Drawing.Color.Black;
            this.btnInserisciNuovoAppuntamento.UseVisualStyleBackColor = false;
            this.btnInserisciNuovoAppuntamento.Click += new System.EventHandler(this.btnInserisciNuovoAppuntamento_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel17.Location = new System.Drawing.Point(7, 48);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(335, 3);
            this.panel17.TabIndex = 117;
            // 
            // txbMailPartecipante
            // 
            this.txbMailPartecipante.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbMailPartecipante.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbMailPartecipante.Location = new System.Drawing.Point(7, 33);
            this.txbMailPartecipante.Name = "txbMailPartecipante";
            this.txbMailPartecipante.Size = new System.Drawing.Size(335, 16);
            this.txbMailPartecipante.TabIndex = 116;
            this.txbMailPartecipante.Enter += new System.EventHandler(this.txbNomeEvento_Enter);
            this.txbMailPartecipante.Leave += new System.EventHandler(this.txbNomeEvento_Leave);
            // 
            // lblMailPartecipante
            // 
            this.lblMailPartecipante.AutoSize = true;
            this.lblMailPartecipante.Location = new System.Drawing.Point(7, 14);
            this.lblMailPartecipante.Name = "lblMailPartecipante";
            this.lblMailPartecipante.Size = new System.Drawing.Size(159, 14);
            this.lblMailPartecipante.TabIndex = 0;
            this.lblMailPartecipante.Text = "Indirizzo Mail Partecipante";
            // 
            // frmPlanningPartecipanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 131);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPlanningPartecipanti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planning";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPlanningPartecipanti_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPartecipantiTitolo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pctClose;
        private System.Windows.Forms.Label lblMailPartecipante;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox txbMailPartecipante;
        private KeyComponent.Component.RJButton btnInserisciNuovoAppuntamento;
    }
}
