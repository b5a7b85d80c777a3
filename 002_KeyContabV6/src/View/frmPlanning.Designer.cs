namespace KeyContab_V6.View
{
    partial class frmPlanning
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
            this.pnlMese = new System.Windows.Forms.Panel();
            this.btnMesePrecedente = new System.Windows.Forms.Button();
            this.lblMese = new System.Windows.Forms.Label();
            this.btnMeseSuccessivo = new System.Windows.Forms.Button();
            this.lblNumeroAppuntamenti = new System.Windows.Forms.Label();
            this.txbNumeroAppuntamenti = new System.Windows.Forms.TextBox();
            this.tlpGiorni = new System.Windows.Forms.TableLayoutPanel();
            this.pnlMenu.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            this.pnlMese.SuspendLayout();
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
            // pnlMese
            // 
            this.pnlMese.Controls.Add(this.btnMesePrecedente);
            this.pnlMese.Controls.Add(this.lblMese);
            this.pnlMese.Controls.Add(this.btnMeseSuccessivo);
            this.pnlMese.Controls.Add(this.lblNumeroAppuntamenti);
            this.pnlMese.Controls.Add(this.txbNumeroAppuntamenti);
            this.pnlMese.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMese.Name = "pnlMese";
            this.pnlMese.Size = new System.Drawing.Size(1179, 56);
            // 
            // btnMesePrecedente
            // 
            this.btnMesePrecedente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMesePrecedente.Location = new System.Drawing.Point(12, 12);
            this.btnMesePrecedente.Name = "btnMesePrecedente";
            this.btnMesePrecedente.Size = new System.Drawing.Size(40, 32);
            this.btnMesePrecedente.Text = "<";
            this.btnMesePrecedente.Click += new System.EventHandler(this.btnMesePrecedente_Click);
            // 
            // lblMese
            // 
            this.lblMese.Font = new System.Drawing.Font("Broadway", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblMese.Location = new System.Drawing.Point(58, 10);
            this.lblMese.Name = "lblMese";
            this.lblMese.Size = new System.Drawing.Size(320, 36);
            this.lblMese.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMeseSuccessivo
            // 
            this.btnMeseSuccessivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMeseSuccessivo.Location = new System.Drawing.Point(384, 12);
            this.btnMeseSuccessivo.Name = "btnMeseSuccessivo";
            this.btnMeseSuccessivo.Size = new System.Drawing.Size(40, 32);
            this.btnMeseSuccessivo.Text = ">";
            this.btnMeseSuccessivo.Click += new System.EventHandler(this.btnMeseSuccessivo_Click);
            // 
            // lblNumeroAppuntamenti
            // 
            this.lblNumeroAppuntamenti.AutoSize = true;
            this.lblNumeroAppuntamenti.Location = new System.Drawing.Point(460, 20);
            this.lblNumeroAppuntamenti.Name = "lblNumeroAppuntamenti";
            this.lblNumeroAppuntamenti.Text = "Appuntamenti del mese";
            // 
            // txbNumeroAppuntamenti
            // 
            this.txbNumeroAppuntamenti.Location = new System.Drawing.Point(620, 16);
            this.txbNumeroAppuntamenti.Name = "txbNumeroAppuntamenti";
            this.txbNumeroAppuntamenti.ReadOnly = true;
            this.txbNumeroAppuntamenti.Size = new System.Drawing.Size(60, 22);
            this.txbNumeroAppuntamenti.TabStop = false;
            // 
            // tlpGiorni
            // 
            this.tlpGiorni.ColumnCount = 7;
            for (int c = 0; c < 7; c++)
                this.tlpGiorni.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            this.tlpGiorni.RowCount = 7;
            this.tlpGiorni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            for (int r = 0; r < 6; r++)
                this.tlpGiorni.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpGiorni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGiorni.Name = "tlpGiorni";
            // 
            // frmPlanning
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1179, 640);
            this.Controls.Add(this.tlpGiorni);
            this.Controls.Add(this.pnlMese);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPlanning";
            this.Text = "Planning Mensile";
            this.Load += new System.EventHandler(this.frmPlanning_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPlanning_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.pnlMese.ResumeLayout(false);
            this.pnlMese.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.Panel pnlMese;
        private System.Windows.Forms.Button btnMesePrecedente;
        private System.Windows.Forms.Label lblMese;
        private System.Windows.Forms.Button btnMeseSuccessivo;
        private System.Windows.Forms.Label lblNumeroAppuntamenti;
        private System.Windows.Forms.TextBox txbNumeroAppuntamenti;
        private System.Windows.Forms.TableLayoutPanel tlpGiorni;
    }
}
