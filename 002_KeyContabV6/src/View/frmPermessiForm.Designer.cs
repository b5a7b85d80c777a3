namespace KeyContab_V6.View
{
    partial class frmPermessiForm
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnSalva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblPermessi = new System.Windows.Forms.Label();
            this.lblFiltro = new System.Windows.Forms.Label();
            this.txbFiltro = new System.Windows.Forms.TextBox();
            this.lblNumeroForm = new System.Windows.Forms.Label();
            this.txbNumeroForm = new System.Windows.Forms.TextBox();
            this.dtgvPermessi = new System.Windows.Forms.DataGridView();
            this.colForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLivello1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLivello2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLivello3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMenu.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvPermessi)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.tlsMenu);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1179, 32);
            this.pnlMenu.TabIndex = 0;
            // 
            // tlsMenu
            // 
            this.tlsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChiudiForm,
            this.btnSalva,
            this.toolStripSeparator,
            this.btnRicarica});
            this.tlsMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Size = new System.Drawing.Size(1179, 32);
            this.tlsMenu.TabIndex = 0;
            // 
            // btnChiudiForm
            // 
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnChiudiForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnChiudiForm.Name = "btnChiudiForm";
            this.btnChiudiForm.Text = "Esc = Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // btnSalva
            // 
            this.btnSalva.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Text = "F2 = Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 32);
            // 
            // btnRicarica
            // 
            this.btnRicarica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRicarica.Name = "btnRicarica";
            this.btnRicarica.Text = "F6 = Ricarica";
            this.btnRicarica.Click += new System.EventHandler(this.btnRicarica_Click);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.lblPermessi);
            this.pnlFiltri.Controls.Add(this.lblFiltro);
            this.pnlFiltri.Controls.Add(this.txbFiltro);
            this.pnlFiltri.Controls.Add(this.lblNumeroForm);
            this.pnlFiltri.Controls.Add(this.txbNumeroForm);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 80);
            this.pnlFiltri.TabIndex = 1;
            // 
            // lblPermessi
            // 
            this.lblPermessi.AutoSize = true;
            this.lblPermessi.Font = new System.Drawing.Font("Broadway", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblPermessi.Location = new System.Drawing.Point(12, 8);
            this.lblPermessi.Name = "lblPermessi";
            this.lblPermessi.Text = "Permessi delle Form (livello minimo 0-10)";
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(14, 52);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Form";
            // 
            // txbFiltro
            // 
            this.txbFiltro.Location = new System.Drawing.Point(60, 48);
            this.txbFiltro.Name = "txbFiltro";
            this.txbFiltro.Size = new System.Drawing.Size(260, 22);
            this.txbFiltro.TabIndex = 0;
            this.txbFiltro.TextChanged += new System.EventHandler(this.txbFiltro_TextChanged);
            // 
            // lblNumeroForm
            // 
            this.lblNumeroForm.AutoSize = true;
            this.lblNumeroForm.Location = new System.Drawing.Point(360, 52);
            this.lblNumeroForm.Name = "lblNumeroForm";
            this.lblNumeroForm.Text = "N. Form";
            // 
            // txbNumeroForm
            // 
            this.txbNumeroForm.Location = new System.Drawing.Point(420, 48);
            this.txbNumeroForm.Name = "txbNumeroForm";
            this.txbNumeroForm.ReadOnly = true;
            this.txbNumeroForm.Size = new System.Drawing.Size(80, 22);
            this.txbNumeroForm.TabStop = false;
            // 
            // dtgvPermessi
            // 
            this.dtgvPermessi.AllowUserToAddRows = false;
            this.dtgvPermessi.AllowUserToDeleteRows = false;
            this.dtgvPermessi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgvPermessi.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvPermessi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dtgvPermessi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvPermessi.EnableHeadersVisualStyles = false;
            this.dtgvPermessi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colForm,
            this.colApertura,
            this.colLivello1,
            this.colLivello2,
            this.colLivello3});
            this.dtgvPermessi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvPermessi.Location = new System.Drawing.Point(0, 112);
            this.dtgvPermessi.Name = "dtgvPermessi";
            this.dtgvPermessi.RowHeadersVisible = false;
            this.dtgvPermessi.Size = new System.Drawing.Size(1179, 500);
            this.dtgvPermessi.TabIndex = 2;
            // 
            // colonne
            // 
            this.colForm.HeaderText = "Form";
            this.colForm.Name = "colForm";
            this.colForm.ReadOnly = true;
            this.colForm.FillWeight = 200F;
            this.colApertura.HeaderText = "Apertura";
            this.colApertura.Name = "colApertura";
            this.colLivello1.HeaderText = "Nuovo / Modifica e Salva";
            this.colLivello1.Name = "colLivello1";
            this.colLivello2.HeaderText = "Elimina / Stampa";
            this.colLivello2.Name = "colLivello2";
            this.colLivello3.HeaderText = "Esporta CSV";
            this.colLivello3.Name = "colLivello3";
            // 
            // frmPermessiForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1179, 612);
            this.Controls.Add(this.dtgvPermessi);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPermessiForm";
            this.Text = "Permessi";
            this.Load += new System.EventHandler(this.frmPermessiForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPermessiForm_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvPermessi)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.ToolStripButton btnSalva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblPermessi;
        private System.Windows.Forms.Label lblFiltro;
        private System.Windows.Forms.TextBox txbFiltro;
        private System.Windows.Forms.Label lblNumeroForm;
        private System.Windows.Forms.TextBox txbNumeroForm;
        private System.Windows.Forms.DataGridView dtgvPermessi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApertura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLivello1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLivello2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLivello3;
    }
}
