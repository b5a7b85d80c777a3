namespace KeyContab_V6.View
{
    partial class frmFatturaDifferitaRic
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

        private System.Windows.Forms.ToolStripButton Pulsante(string nome, string testo, System.Drawing.Image immagine, System.EventHandler clic)
        {
            var pulsante = new System.Windows.Forms.ToolStripButton(testo, immagine, clic) { Name = nome, DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText };
            return pulsante;
        }

        private void InitializeComponent()
        {
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = Pulsante("btnNuovo", "F2 = Nuovo", global::KeyContab_V6.Properties.Resources.edit_25px, this.btnNuovo_Click);
            this.btnApri = Pulsante("btnApri", "Apri", global::KeyContab_V6.Properties.Resources.right_25px, this.btnApri_Click);
            this.btnElimina = Pulsante("btnElimina", "F10 = Elimina", global::KeyContab_V6.Properties.Resources.Delete_30px, this.btnElimina_Click);
            this.btnRicarica = Pulsante("btnRicarica", "F6 = Ricarica", global::KeyContab_V6.Properties.Resources.repeat_26px, this.btnRicarica_Click);
            this.btnEsportaCSV = Pulsante("btnEsportaCSV", "F11 = Esporta CSV", global::KeyContab_V6.Properties.Resources.csv_25px, this.btnEsportaCSV_Click);
            this.btnChiudiForm = Pulsante("btnChiudiForm", "Esc = Chiudi", global::KeyContab_V6.Properties.Resources.shutdown_25px, this.btnChiudiForm_Click);
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblSezionale = new System.Windows.Forms.Label();
            this.lblNumeroFattura = new System.Windows.Forms.Label();
            this.txbFiltriNumeroFattura = new System.Windows.Forms.TextBox();
            this.lblNomeSocietà = new System.Windows.Forms.Label();
            this.txbFiltriNomeSocietà = new System.Windows.Forms.TextBox();
            this.dtgvFatture = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.tlsMenu.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvFatture)).BeginInit();
            this.SuspendLayout();
            // 
            // tlsMenu
            // 
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnEsportaCSV.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnNuovo, this.btnApri, this.btnElimina, this.btnRicarica, this.btnChiudiForm, this.btnEsportaCSV });
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.lblSezionale);
            this.pnlFiltri.Controls.Add(this.lblNumeroFattura);
            this.pnlFiltri.Controls.Add(this.txbFiltriNumeroFattura);
            this.pnlFiltri.Controls.Add(this.lblNomeSocietà);
            this.pnlFiltri.Controls.Add(this.txbFiltriNomeSocietà);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 58);
            this.lblNumeroFattura.AutoSize = true;
            this.lblNumeroFattura.Location = new System.Drawing.Point(12, 6);
            this.lblNumeroFattura.Name = "lblNumeroFattura";
            this.lblNumeroFattura.Text = "Numero Fattura";
            this.txbFiltriNumeroFattura.Location = new System.Drawing.Point(12, 24);
            this.txbFiltriNumeroFattura.Name = "txbFiltriNumeroFattura";
            this.txbFiltriNumeroFattura.Size = new System.Drawing.Size(160, 20);
            this.txbFiltriNumeroFattura.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.lblNomeSocietà.AutoSize = true;
            this.lblNomeSocietà.Location = new System.Drawing.Point(190, 6);
            this.lblNomeSocietà.Name = "lblNomeSocietà";
            this.lblNomeSocietà.Text = "Nome Società Cliente";
            this.txbFiltriNomeSocietà.Location = new System.Drawing.Point(190, 24);
            this.txbFiltriNomeSocietà.Name = "txbFiltriNomeSocietà";
            this.txbFiltriNomeSocietà.Size = new System.Drawing.Size(220, 20);
            this.txbFiltriNomeSocietà.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.lblSezionale.AutoSize = true;
            this.lblSezionale.Location = new System.Drawing.Point(440, 24);
            this.lblSezionale.Name = "lblSezionale";
            // 
            // dtgvFatture
            // 
            this.dtgvFatture.AllowUserToAddRows = false;
            this.dtgvFatture.AllowUserToDeleteRows = false;
            this.dtgvFatture.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvFatture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvFatture.Name = "dtgvFatture";
            this.dtgvFatture.ReadOnly = true;
            this.dtgvFatture.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgvFatture.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvFatture_CellDoubleClick);
            this.dtgvFatture.Sorted += new System.EventHandler(this.dtgvFatture_Sorted);
            this.dtgvFatture.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtgvFatture_KeyUp);
            // 
            // frmFatturaDifferitaRic
            // 
            this.ClientSize = new System.Drawing.Size(1179, 696);
            this.Controls.Add(this.dtgvFatture);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.tlsMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmFatturaDifferitaRic";
            this.Text = "Ricerca (Fatture)";
            this.Load += new System.EventHandler(this.frmFatturaDifferitaRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFatturaDifferitaRic_KeyUp);
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvFatture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnApri;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblSezionale;
        private System.Windows.Forms.Label lblNumeroFattura;
        private System.Windows.Forms.TextBox txbFiltriNumeroFattura;
        private System.Windows.Forms.Label lblNomeSocietà;
        private System.Windows.Forms.TextBox txbFiltriNomeSocietà;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvFatture;
    }
}
