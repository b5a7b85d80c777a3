namespace KeyContab_V6.View
{
    partial class frmCaselleRecord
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
                        this.pnlMenu = new System.Windows.Forms.Panel();
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblNumeroTabelle = new System.Windows.Forms.Label();
            this.txbNumeroTabelle = new System.Windows.Forms.TextBox();
            this.flpCaselle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTotaleRecord = new System.Windows.Forms.Label();
            this.txbTotaleRecord = new System.Windows.Forms.TextBox();
            this.pnlMenu.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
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
            this.pnlFiltri.Controls.Add(this.lblNumeroTabelle);
            this.pnlFiltri.Controls.Add(this.txbNumeroTabelle);
            this.pnlFiltri.Controls.Add(this.lblTotaleRecord);
            this.pnlFiltri.Controls.Add(this.txbTotaleRecord);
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
            this.lblTitolo.Text = "Caselle Record";
            // 
            // lblNumeroTabelle
            // 
            this.lblNumeroTabelle.AutoSize = true;
            this.lblNumeroTabelle.Location = new System.Drawing.Point(600, 22);
            this.lblNumeroTabelle.Name = "lblNumeroTabelle";
            this.lblNumeroTabelle.Text = "N. Tabelle";
            // 
            // txbNumeroTabelle
            // 
            this.txbNumeroTabelle.Location = new System.Drawing.Point(690, 18);
            this.txbNumeroTabelle.Name = "txbNumeroTabelle";
            this.txbNumeroTabelle.ReadOnly = true;
            this.txbNumeroTabelle.Size = new System.Drawing.Size(60, 22);
            this.txbNumeroTabelle.TabStop = false;
            // 
            // lblTotaleRecord
            // 
            this.lblTotaleRecord.AutoSize = true;
            this.lblTotaleRecord.Location = new System.Drawing.Point(780, 22);
            this.lblTotaleRecord.Name = "lblTotaleRecord";
            this.lblTotaleRecord.Text = "Totale Record";
            // 
            // txbTotaleRecord
            // 
            this.txbTotaleRecord.Location = new System.Drawing.Point(880, 18);
            this.txbTotaleRecord.Name = "txbTotaleRecord";
            this.txbTotaleRecord.ReadOnly = true;
            this.txbTotaleRecord.Size = new System.Drawing.Size(90, 22);
            this.txbTotaleRecord.TabStop = false;
            // 
            // flpCaselle
            // 
            this.flpCaselle.AutoScroll = true;
            this.flpCaselle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCaselle.Name = "flpCaselle";
            this.flpCaselle.Padding = new System.Windows.Forms.Padding(6);
            // 
            // frmCaselleRecord
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1179, 612);
            this.Controls.Add(this.flpCaselle);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmCaselleRecord";
            this.Text = "Caselle Record";
            this.Load += new System.EventHandler(this.frmCaselleRecord_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCaselleRecord_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblNumeroTabelle;
        private System.Windows.Forms.TextBox txbNumeroTabelle;
        private System.Windows.Forms.FlowLayoutPanel flpCaselle;
        private System.Windows.Forms.Label lblTotaleRecord;
        private System.Windows.Forms.TextBox txbTotaleRecord;
    }
}
