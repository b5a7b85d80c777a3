namespace KeyContab_V6.View
{
    partial class frmAmministrazioneUtenti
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmministrazioneUtenti));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenuOrdiniFor = new System.Windows.Forms.Panel();
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.dtgvAmministrazioneUtenti = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblNumeroUtenti = new System.Windows.Forms.Label();
            this.txbNumeroUtenti = new System.Windows.Forms.TextBox();
            this.lblUtentiConnessi = new System.Windows.Forms.Label();
            this.cmsInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modificaLivelloUtenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resettaPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMenuOrdiniFor.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvAmministrazioneUtenti)).BeginInit();
            this.pnlFiltri.SuspendLayout();
            this.cmsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenuOrdiniFor
            // 
            this.pnlMenuOrdiniFor.Controls.Add(this.tlsMenu);
            this.pnlMenuOrdiniFor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuOrdiniFor.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuOrdiniFor.Name = "pnlMenuOrdiniFor";
            this.pnlMenuOrdiniFor.Size = new System.Drawing.Size(1179, 32);
            this.pnlMenuOrdiniFor.TabIndex = 31;
            // 
            // tlsMenu
            // 
            this.tlsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChiudiForm,
            this.btnElimina,
            this.toolStripSeparator,
            this.btnRicarica});
            this.tlsMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Size = new System.Drawing.Size(1179, 32);
            this.tlsMenu.TabIndex = 0;
            this.tlsMenu.Text = "toolStrip1";
            // 
            // btnChiudiForm
            // 
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnChiudiForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChiudiForm.Image = ((System.Drawing.Image)(resources.GetObject("btnChiudiForm.Image")));
            this.btnChiudiForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnChiudiForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChiudiForm.Name = "btnChiudiForm";
            this.btnChiudiForm.Size = new System.Drawing.Size(29, 29);
            this.btnChiudiForm.Text = "Esc = Chiudi";
            this.btnChiudiForm.ToolTipText = "Esc = Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // btnElimina
            // 
            this.btnElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnElimina.Image = ((System.Drawing.Image)(resources.GetObject("btnElimina.Image")));
            this.btnElimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(29, 29);
            this.btnElimina.Text = "F10 = Elimina";
            this.btnElimina.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 32);
            // 
            // btnRicarica
            // 
            this.btnRicarica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRicarica.Image = ((System.Drawing.Image)(resources.GetObject("btnRicarica.Image")));
            this.btnRicarica.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRicarica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRicarica.Name = "btnRicarica";
            this.btnRicarica.Size = new System.Drawing.Size(29, 29);
            this.btnRicarica.Text = "F6 = Ricarica";
            this.btnRicarica.Click += new System.EventHandler(this.btnRicarica_Click);
            // 
            // dtgvAmministrazioneUtenti
            // 
            this.dtgvAmministrazioneUtenti.AllowUserToAddRows = false;
            this.dtgvAmministrazioneUtenti.AllowUserToDeleteRows = false;
            this.dtgvAmministrazioneUtenti.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvAmministrazioneUtenti.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvAmministrazioneUtenti.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvAmministrazioneUtenti.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvAmministrazioneUtenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvAmministrazioneUtenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvAmministrazioneUtenti.EnableHeadersVisualStyles = false;
            this.dtgvAmministrazioneUtenti.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvAmministrazioneUtenti.Location = new System.Drawing.Point(0, 89);
            this.dtgvAmministrazioneUtenti.MultiSelect = false;
            this.dtgvAmministrazioneUtenti.Name = "dtgvAmministrazioneUtenti";
            this.dtgvAmministrazioneUtenti.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvAmministrazioneUtenti.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvAmministrazioneUtenti.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvAmministrazioneUtenti.RowTemplate.Height = 25;
            this.dtgvAmministrazioneUtenti.Size = new System.Drawing.Size(1179, 607);
            this.dtgvAmministrazioneUtenti.TabIndex = 32;
            this.dtgvAmministrazioneUtenti.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgvUtenti_CellFormatting);
            this.dtgvAmministrazioneUtenti.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgvUtenti_CellMouseDown);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.lblNumeroUtenti);
            this.pnlFiltri.Controls.Add(this.txbNumeroUtenti);
            this.pnlFiltri.Controls.Add(this.lblUtentiConnessi);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 57);
            this.pnlFiltri.TabIndex = 33;
            // 
            // lblNumeroUtenti
            // 
            this.lblNumeroUtenti.AutoSize = true;
            this.lblNumeroUtenti.Location = new System.Drawing.Point(1067, 5);
            this.lblNumeroUtenti.Name = "lblNumeroUtenti";
            this.lblNumeroUtenti.Size = new System.Drawing.Size(90, 14);
            this.lblNumeroUtenti.TabIndex = 2;
            this.lblNumeroUtenti.Text = "Numero Utenti";
            // 
            // txbNumeroUtenti
            // 
            this.txbNumeroUtenti.Enabled = false;
            this.txbNumeroUtenti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbNumeroUtenti.Location = new System.Drawing.Point(1067, 19);
            this.txbNumeroUtenti.Name = "txbNumeroUtenti";
            this.txbNumeroUtenti.Size = new System.Drawing.Size(100, 32);
            this.txbNumeroUtenti.TabIndex = 1;
            this.txbNumeroUtenti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUtentiConnessi
            // 
            this.lblUtentiConnessi.AutoSize = true;
            this.lblUtentiConnessi.Font = new System.Drawing.Font("Broadway", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblUtentiConnessi.Location = new System.Drawing.Point(12, 12);
            this.lblUtentiConnessi.Name = "lblUtentiConnessi";
            this.lblUtentiConnessi.Size = new System.Drawing.Size(106, 31);
            this.lblUtentiConnessi.TabIndex = 0;
            this.lblUtentiConnessi.Text = "label1";
            // 
            // cmsInfo
            // 
            this.cmsInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.cmsInfo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modificaLivelloUtenteToolStripMenuItem,
            this.resettaPasswordToolStripMenuItem,
            this.eliminaToolStripMenuItem});
            this.cmsInfo.Name = "cmsInfo";
            this.cmsInfo.Size = new System.Drawing.Size(199, 70);
            // 
            // modificaLivelloUtenteToolStripMenuItem
            // 
            this.modificaLivelloUtenteToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.modificaLivelloUtenteToolStripMenuItem.Name = "modificaLivelloUtenteToolStripMenuItem";
            this.modificaLivelloUtenteToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.modificaLivelloUtenteToolStripMenuItem.Text = "Modifica livello utente";
            this.modificaLivelloUtenteToolStripMenuItem.Click += new System.EventHandler(this.modificaLivelloUtenteToolStripMenuItem_Click);
            // 
            // resettaPasswordToolStripMenuItem
            // 
            this.resettaPasswordToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.resettaPasswordToolStripMenuItem.Name = "resettaPasswordToolStripMenuItem";
            this.resettaPasswordToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.resettaPasswordToolStripMenuItem.Text = "Resetta password";
            this.resettaPasswordToolStripMenuItem.Click += new System.EventHandler(this.resettaPasswordToolStripMenuItem_Click);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            this.eliminaToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.eliminaToolStripMenuItem.Text = "Elimina";
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // frmAmministrazioneUtenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 696);
            this.Controls.Add(this.dtgvAmministrazioneUtenti);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenuOrdiniFor);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmAmministrazioneUtenti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Utenti Connessi";
            this.Load += new System.EventHandler(this.frmUtentiConnessi_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmUtentiConnessi_KeyUp);
            this.pnlMenuOrdiniFor.ResumeLayout(false);
            this.pnlMenuOrdiniFor.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvAmministrazioneUtenti)).EndInit();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.cmsInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlMenuOrdiniFor;
        private System.Windows.Forms.ToolStrip tlsMenu;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvAmministrazioneUtenti;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblUtentiConnessi;
        private System.Windows.Forms.Label lblNumeroUtenti;
        private System.Windows.Forms.TextBox txbNumeroUtenti;
        private System.Windows.Forms.ContextMenuStrip cmsInfo;
        private System.Windows.Forms.ToolStripMenuItem modificaLivelloUtenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resettaPasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton btnRicarica;
    }
}
