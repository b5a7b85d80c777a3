namespace KeyContab_V6.View
{
    partial class frmParametriIntestazione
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
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblNumeroParametri = new System.Windows.Forms.Label();
            this.txbNumeroParametri = new System.Windows.Forms.TextBox();
            this.dtgvParametri = new System.Windows.Forms.DataGridView();
            this.pnlMenu.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvParametri)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.tlsMenu);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1179, 32);
            // 
            // tlsMenu
            // 
            this.tlsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChiudiForm,
            this.btnRicarica});
            this.tlsMenu.Name = "tlsMenu";
            // 
            // btnChiudiForm
            // 
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnChiudiForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnChiudiForm.Name = "btnChiudiForm";
            this.btnChiudiForm.Text = "Esc = Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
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
            this.pnlFiltri.Controls.Add(this.lblTitolo);
            this.pnlFiltri.Controls.Add(this.lblNumeroParametri);
            this.pnlFiltri.Controls.Add(this.txbNumeroParametri);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 56);
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Broadway", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblTitolo.Location = new System.Drawing.Point(12, 10);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Text = "Parametri Intestazione";
            // 
            // lblNumeroParametri
            // 
            this.lblNumeroParametri.AutoSize = true;
            this.lblNumeroParametri.Location = new System.Drawing.Point(600, 22);
            this.lblNumeroParametri.Name = "lblNumeroParametri";
            this.lblNumeroParametri.Text = "N. Parametri";
            // 
            // txbNumeroParametri
            // 
            this.txbNumeroParametri.Location = new System.Drawing.Point(690, 18);
            this.txbNumeroParametri.Name = "txbNumeroParametri";
            this.txbNumeroParametri.ReadOnly = true;
            this.txbNumeroParametri.Size = new System.Drawing.Size(60, 22);
            this.txbNumeroParametri.TabStop = false;
            // 
            // dtgvParametri
            // 
            this.dtgvParametri.AllowUserToAddRows = false;
            this.dtgvParametri.AllowUserToDeleteRows = false;
            this.dtgvParametri.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgvParametri.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvParametri.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.dtgvParametri.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvParametri.EnableHeadersVisualStyles = false;
            this.dtgvParametri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvParametri.Name = "dtgvParametri";
            this.dtgvParametri.RowHeadersVisible = false;
            this.dtgvParametri.TabIndex = 0;
            this.dtgvParametri.ReadOnly = true;
            // 
            // frmParametriIntestazione
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1179, 612);
            this.Controls.Add(this.dtgvParametri);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmParametriIntestazione";
            this.Text = "Parametri Intestazione";
            this.Load += new System.EventHandler(this.frmParametriIntestazione_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmParametri_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvParametri)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblNumeroParametri;
        private System.Windows.Forms.TextBox txbNumeroParametri;
        private System.Windows.Forms.DataGridView dtgvParametri;
    }
}
