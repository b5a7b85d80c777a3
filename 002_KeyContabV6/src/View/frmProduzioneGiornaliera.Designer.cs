namespace KeyContab_V6.View
{
    partial class frmProduzioneGiornaliera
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
            tlsMenu = new ToolStrip();
            btnRicarica = new ToolStripButton();
            btnExportCSV = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnClosing = new ToolStripButton();
            pnlTestata = new Panel();
            lblData = new Label();
            dtpData = new DateTimePicker();
            dtgvOrdini = new DataGridView();
            tlsMenu.SuspendLayout();
            pnlTestata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvOrdini).BeginInit();
            SuspendLayout();
            tlsMenu.Items.AddRange(new ToolStripItem[] { btnRicarica, btnExportCSV, toolStripSeparator1, btnClosing });
            tlsMenu.Name = "tlsMenu";
            tlsMenu.TabIndex = 0;
            btnRicarica.Name = "btnRicarica";
            btnRicarica.Text = "F6 = Ricarica";
            btnRicarica.Click += btnRicarica_Click;
            btnExportCSV.Name = "btnExportCSV";
            btnExportCSV.Text = "Esporta CSV";
            btnExportCSV.Click += btnExportCSV_Click;
            toolStripSeparator1.Name = "toolStripSeparator1";
            btnClosing.Name = "btnClosing";
            btnClosing.Text = "Chiudi (Esc)";
            btnClosing.Click += btnClosing_Click;
            btnClosing.Alignment = ToolStripItemAlignment.Right;
            pnlTestata.Controls.Add(lblData);
            lblData.Name = "lblData";
            lblData.Location = new Point(10, 12);
            lblData.AutoSize = true;
            lblData.Text = "Data";
            pnlTestata.Controls.Add(dtpData);
            dtpData.Name = "dtpData";
            dtpData.Location = new Point(60, 9);
            dtpData.Size = new Size(110, 23);
            dtpData.TabIndex = 1;
            dtpData.ValueChanged += dtpData_ValueChanged;
            dtpData.Format = DateTimePickerFormat.Short;
            splitContainer = new SplitContainer();
            splitMacchine = new SplitContainer();
            dtgvMacchina1 = new DataGridView();
            dtgvMacchina2 = new DataGridView();
            lblMacchina1 = new Label();
            lblMacchina2 = new Label();
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Orientation = Orientation.Horizontal;
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(dtgvOrdini);
            splitContainer.Panel2.Controls.Add(splitMacchine);
            splitMacchine.Dock = DockStyle.Fill;
            splitMacchine.Name = "splitMacchine";
            splitMacchine.Panel1.Controls.Add(dtgvMacchina1);
            splitMacchine.Panel1.Controls.Add(lblMacchina1);
            splitMacchine.Panel2.Controls.Add(dtgvMacchina2);
            splitMacchine.Panel2.Controls.Add(lblMacchina2);
            lblMacchina1.Dock = DockStyle.Top;
            lblMacchina1.Name = "lblMacchina1";
            lblMacchina1.Text = "Macchina 0001";
            lblMacchina2.Dock = DockStyle.Top;
            lblMacchina2.Name = "lblMacchina2";
            lblMacchina2.Text = "Macchina 0002";
            foreach (DataGridView griglia in new[] { dtgvMacchina1, dtgvMacchina2 })
            {
                griglia.AllowUserToAddRows = false;
                griglia.AllowUserToDeleteRows = false;
                griglia.ReadOnly = true;
                griglia.BackgroundColor = SystemColors.Control;
                griglia.Dock = DockStyle.Fill;
            }
            dtgvMacchina1.Name = "dtgvMacchina1";
            dtgvMacchina2.Name = "dtgvMacchina2";
            dtgvOrdini.ReadOnly = true;
            pnlTestata.Dock = DockStyle.Top;
            pnlTestata.Name = "pnlTestata";
            pnlTestata.Size = new Size(1000, 49);
            pnlTestata.TabIndex = 1;
            dtgvOrdini.AllowUserToAddRows = false;
            dtgvOrdini.AllowUserToDeleteRows = false;
            dtgvOrdini.BackgroundColor = SystemColors.Control;
            dtgvOrdini.Dock = DockStyle.Fill;
            dtgvOrdini.Name = "dtgvOrdini";
            dtgvOrdini.TabIndex = 2;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 560);
            Controls.Add(splitContainer);
            Controls.Add(pnlTestata);
            Controls.Add(tlsMenu);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmProduzioneGiornaliera";
            Text = "Produzione Giornaliera";
            Load += frmProduzioneGiornaliera_Load;
            KeyUp += frmProduzioneGiornaliera_KeyUp;
            tlsMenu.ResumeLayout(false);
            tlsMenu.PerformLayout();
            pnlTestata.ResumeLayout(false);
            pnlTestata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvOrdini).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private ToolStrip tlsMenu;
        private ToolStripButton btnRicarica;
        private ToolStripButton btnExportCSV;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnClosing;
        private Panel pnlTestata;
        private Label lblData;
        private DateTimePicker dtpData;
        private DataGridView dtgvOrdini;
        private SplitContainer splitContainer;
        private SplitContainer splitMacchine;
        private DataGridView dtgvMacchina1;
        private DataGridView dtgvMacchina2;
        private Label lblMacchina1;
        private Label lblMacchina2;
    }
}
