namespace KeyContab_V6.View
{
    partial class frmMacchinaRic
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
            pnlFiltri = new Panel();
            lblFiltroDescrizione = new Label();
            txbFiltroDescrizione = new TextBox();
            dtgvMacchina = new DataGridView();
            pnlFiltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvMacchina).BeginInit();
            SuspendLayout();
            // 
            // pnlFiltri
            // 
            pnlFiltri.Controls.Add(lblFiltroDescrizione);
            pnlFiltri.Controls.Add(txbFiltroDescrizione);
            pnlFiltri.Dock = DockStyle.Top;
            pnlFiltri.Location = new Point(0, 0);
            pnlFiltri.Name = "pnlFiltri";
            pnlFiltri.Size = new Size(500, 40);
            pnlFiltri.TabIndex = 0;
            // 
            // lblFiltroDescrizione
            // 
            lblFiltroDescrizione.AutoSize = true;
            lblFiltroDescrizione.Location = new Point(10, 12);
            lblFiltroDescrizione.Name = "lblFiltroDescrizione";
            lblFiltroDescrizione.Text = "Descrizione";
            // 
            // txbFiltroDescrizione
            // 
            txbFiltroDescrizione.Location = new Point(90, 9);
            txbFiltroDescrizione.Name = "txbFiltroDescrizione";
            txbFiltroDescrizione.Size = new Size(250, 23);
            txbFiltroDescrizione.TabIndex = 0;
            txbFiltroDescrizione.TextChanged += txbFiltroDescrizione_TextChanged;
            // 
            // dtgvMacchina
            // 
            dtgvMacchina.AllowUserToAddRows = false;
            dtgvMacchina.AllowUserToDeleteRows = false;
            dtgvMacchina.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dtgvMacchina.Dock = DockStyle.Fill;
            dtgvMacchina.Location = new Point(0, 40);
            dtgvMacchina.MultiSelect = false;
            dtgvMacchina.Name = "dtgvMacchina";
            dtgvMacchina.ReadOnly = true;
            dtgvMacchina.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dtgvMacchina.Size = new Size(500, 360);
            dtgvMacchina.TabIndex = 1;
            dtgvMacchina.CellDoubleClick += dtgvMacchina_CellDoubleClick;
            // 
            // frmMacchinaRic
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 400);
            Controls.Add(dtgvMacchina);
            Controls.Add(pnlFiltri);
            KeyPreview = true;
            Name = "frmMacchinaRic";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ricerca Macchina";
            Load += frmMacchinaRic_Load;
            KeyDown += frmMacchinaRic_KeyDown;
            pnlFiltri.ResumeLayout(false);
            pnlFiltri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvMacchina).EndInit();
            ResumeLayout(false);
        }

        private Panel pnlFiltri;
        private Label lblFiltroDescrizione;
        private TextBox txbFiltroDescrizione;
        private DataGridView dtgvMacchina;
    }
}
