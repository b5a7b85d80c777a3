namespace KeyContab_V6_Oblevel.View
{
    partial class frmFaseRic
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
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaXmlXsd = new System.Windows.Forms.ToolStripButton();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblNum_ODP = new System.Windows.Forms.Label();
            this.txbFiltriNum_ODP = new System.Windows.Forms.TextBox();
            this.lblCodArt = new System.Windows.Forms.Label();
            this.txbFiltriCodArt = new System.Windows.Forms.TextBox();
            this.lblDes = new System.Windows.Forms.Label();
            this.txbFiltriDes = new System.Windows.Forms.TextBox();
            this.chkSoloDaEsportare = new System.Windows.Forms.CheckBox();
            this.dtgvFase = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.cmsSeleziona = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selezionaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsMenu.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvFase)).BeginInit();
            this.cmsSeleziona.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsMenu
            // 
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRicarica,
            this.btnElimina,
            this.btnEsportaCSV,
            this.btnEsportaXmlXsd,
            this.btnChiudiForm});
            this.tlsMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Size = new System.Drawing.Size(900, 25);
            this.tlsMenu.TabIndex = 0;
            // 
            // btnRicarica
            // 
            this.btnRicarica.Name = "btnRicarica";
            this.btnRicarica.Text = "Ricarica (F6)";
            this.btnRicarica.Click += new System.EventHandler(this.btnRicarica_Click);
            // 
            // btnElimina
            // 
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Text = "Elimina (F10)";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // btnEsportaCSV
            // 
            this.btnEsportaCSV.Name = "btnEsportaCSV";
            this.btnEsportaCSV.Text = "Esporta CSV (F11)";
            this.btnEsportaCSV.Click += new System.EventHandler(this.btnEsportaCSV_Click);
            // 
            // btnEsportaXmlXsd
            // 
            this.btnEsportaXmlXsd.Name = "btnEsportaXmlXsd";
            this.btnEsportaXmlXsd.Text = "Esporta XML";
            this.btnEsportaXmlXsd.Click += new System.EventHandler(this.btnEsportaXmlXsd_Click);
            // 
            // btnChiudiForm
            // 
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnChiudiForm.Name = "btnChiudiForm";
            this.btnChiudiForm.Text = "Chiudi (Esc)";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.lblNum_ODP);
            this.pnlFiltri.Controls.Add(this.txbFiltriNum_ODP);
            this.pnlFiltri.Controls.Add(this.lblCodArt);
            this.pnlFiltri.Controls.Add(this.txbFiltriCodArt);
            this.pnlFiltri.Controls.Add(this.lblDes);
            this.pnlFiltri.Controls.Add(this.txbFiltriDes);
            this.pnlFiltri.Controls.Add(this.chkSoloDaEsportare);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 25);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(900, 50);
            this.pnlFiltri.TabIndex = 1;
            // 
            // lblNum_ODP
            // 
            this.lblNum_ODP.AutoSize = true;
            this.lblNum_ODP.Location = new System.Drawing.Point(12, 4);
            this.lblNum_ODP.Name = "lblNum_ODP";
            this.lblNum_ODP.Text = "Ordine di Produzione";
            // 
            // txbFiltriNum_ODP
            // 
            this.txbFiltriNum_ODP.Location = new System.Drawing.Point(12, 22);
            this.txbFiltriNum_ODP.Name = "txbFiltriNum_ODP";
            this.txbFiltriNum_ODP.Size = new System.Drawing.Size(150, 23);
            this.txbFiltriNum_ODP.TabIndex = 0;
            this.txbFiltriNum_ODP.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriNum_ODP.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriNum_ODP.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // lblCodArt
            // 
            this.lblCodArt.AutoSize = true;
            this.lblCodArt.Location = new System.Drawing.Point(172, 4);
            this.lblCodArt.Name = "lblCodArt";
            this.lblCodArt.Text = "Articolo";
            // 
            // txbFiltriCodArt
            // 
            this.txbFiltriCodArt.Location = new System.Drawing.Point(172, 22);
            this.txbFiltriCodArt.Name = "txbFiltriCodArt";
            this.txbFiltriCodArt.Size = new System.Drawing.Size(150, 23);
            this.txbFiltriCodArt.TabIndex = 1;
            this.txbFiltriCodArt.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriCodArt.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriCodArt.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // lblDes
            // 
            this.lblDes.AutoSize = true;
            this.lblDes.Location = new System.Drawing.Point(332, 4);
            this.lblDes.Name = "lblDes";
            this.lblDes.Text = "Descrizione";
            // 
            // txbFiltriDes
            // 
            this.txbFiltriDes.Location = new System.Drawing.Point(332, 22);
            this.txbFiltriDes.Name = "txbFiltriDes";
            this.txbFiltriDes.Size = new System.Drawing.Size(250, 23);
            this.txbFiltriDes.TabIndex = 2;
            this.txbFiltriDes.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriDes.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriDes.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // chkSoloDaEsportare
            // 
            this.chkSoloDaEsportare.AutoSize = true;
            this.chkSoloDaEsportare.Location = new System.Drawing.Point(600, 24);
            this.chkSoloDaEsportare.Name = "chkSoloDaEsportare";
            this.chkSoloDaEsportare.TabIndex = 3;
            this.chkSoloDaEsportare.Text = "Solo da Esportare";
            this.chkSoloDaEsportare.UseVisualStyleBackColor = true;
            this.chkSoloDaEsportare.CheckedChanged += new System.EventHandler(this.chkSoloDaEsportare_CheckedChanged);
            // 
            // dtgvFase
            // 
            this.dtgvFase.AllowUserToAddRows = false;
            this.dtgvFase.AllowUserToDeleteRows = false;
            this.dtgvFase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvFase.Location = new System.Drawing.Point(0, 75);
            this.dtgvFase.Name = "dtgvFase";
            this.dtgvFase.ReadOnly = true;
            this.dtgvFase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgvFase.Size = new System.Drawing.Size(900, 425);
            this.dtgvFase.TabIndex = 2;
            this.dtgvFase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvFase_CellDoubleClick);
            // 
            // cmsSeleziona
            // 
            this.cmsSeleziona.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selezionaToolStripMenuItem});
            this.cmsSeleziona.Name = "cmsSeleziona";
            // 
            // selezionaToolStripMenuItem
            // 
            this.selezionaToolStripMenuItem.Name = "selezionaToolStripMenuItem";
            this.selezionaToolStripMenuItem.Text = "Seleziona";
            this.selezionaToolStripMenuItem.Click += new System.EventHandler(this.selezionaToolStripMenuItem_Click);
            // 
            // frmFaseRic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dtgvFase);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.tlsMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmFaseRic";
            this.Text = "Fasi";
            this.Load += new System.EventHandler(this.frmFaseRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFaseRic_KeyUp);
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvFase)).EndInit();
            this.cmsSeleziona.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnEsportaXmlXsd;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblNum_ODP;
        private System.Windows.Forms.TextBox txbFiltriNum_ODP;
        private System.Windows.Forms.Label lblCodArt;
        private System.Windows.Forms.TextBox txbFiltriCodArt;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox txbFiltriDes;
        private System.Windows.Forms.CheckBox chkSoloDaEsportare;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvFase;
        private System.Windows.Forms.ContextMenuStrip cmsSeleziona;
        private System.Windows.Forms.ToolStripMenuItem selezionaToolStripMenuItem;
    }
}
