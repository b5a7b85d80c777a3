namespace KeyContab_V6.View
{
    partial class frmTrasferimentoMagazzino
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
            btnSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnClosing = new ToolStripButton();
            pnlTestata = new Panel();
            lblDataDocumento = new Label();
            dtpDataDocumento = new DateTimePicker();
            lblCodiceMagazzino = new Label();
            cmbCodiceMagazzino = new ComboBox();
            lblCodiceMagazzinoDestinazione = new Label();
            cmbCodiceMagazzinoDestinazione = new ComboBox();
            tlsMenu.SuspendLayout();
            pnlTestata.SuspendLayout();
            SuspendLayout();
            tlsMenu.Items.AddRange(new ToolStripItem[] { btnSave, toolStripSeparator1, btnClosing });
            tlsMenu.Name = "tlsMenu";
            tlsMenu.TabIndex = 0;
            btnSave.Name = "btnSave";
            btnSave.Text = "Salva (F5)";
            btnSave.Click += btnSave_Click;
            toolStripSeparator1.Name = "toolStripSeparator1";
            btnClosing.Name = "btnClosing";
            btnClosing.Text = "Chiudi (Esc)";
            btnClosing.Click += btnClosing_Click;
            btnClosing.Alignment = ToolStripItemAlignment.Right;
            pnlTestata.Controls.Add(lblDataDocumento);
            lblDataDocumento.Name = "lblDataDocumento";
            lblDataDocumento.Location = new Point(10, 12);
            lblDataDocumento.AutoSize = true;
            lblDataDocumento.Text = "Data";
            pnlTestata.Controls.Add(dtpDataDocumento);
            dtpDataDocumento.Name = "dtpDataDocumento";
            dtpDataDocumento.Location = new Point(150, 9);
            dtpDataDocumento.Size = new Size(110, 23);
            dtpDataDocumento.TabIndex = 1;
            pnlTestata.Controls.Add(lblCodiceMagazzino);
            lblCodiceMagazzino.Name = "lblCodiceMagazzino";
            lblCodiceMagazzino.Location = new Point(10, 44);
            lblCodiceMagazzino.AutoSize = true;
            lblCodiceMagazzino.Text = "Magazzino di partenza";
            pnlTestata.Controls.Add(cmbCodiceMagazzino);
            cmbCodiceMagazzino.Name = "cmbCodiceMagazzino";
            cmbCodiceMagazzino.Location = new Point(150, 41);
            cmbCodiceMagazzino.Size = new Size(150, 23);
            cmbCodiceMagazzino.TabIndex = 3;
            pnlTestata.Controls.Add(lblCodiceMagazzinoDestinazione);
            lblCodiceMagazzinoDestinazione.Name = "lblCodiceMagazzinoDestinazione";
            lblCodiceMagazzinoDestinazione.Location = new Point(10, 76);
            lblCodiceMagazzinoDestinazione.AutoSize = true;
            lblCodiceMagazzinoDestinazione.Text = "Magazzino di destinazione";
            pnlTestata.Controls.Add(cmbCodiceMagazzinoDestinazione);
            cmbCodiceMagazzinoDestinazione.Name = "cmbCodiceMagazzinoDestinazione";
            cmbCodiceMagazzinoDestinazione.Location = new Point(150, 73);
            cmbCodiceMagazzinoDestinazione.Size = new Size(150, 23);
            cmbCodiceMagazzinoDestinazione.TabIndex = 5;
            dtpDataDocumento.Format = DateTimePickerFormat.Short;
            pnlTestata.Dock = DockStyle.Top;
            pnlTestata.Name = "pnlTestata";
            pnlTestata.Size = new Size(1000, 113);
            pnlTestata.TabIndex = 1;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 560);
            Controls.Add(pnlTestata);
            Controls.Add(tlsMenu);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmTrasferimentoMagazzino";
            Text = "Trasferimento Magazzino";
            Load += frmTrasferimentoMagazzino_Load;
            KeyUp += frmTrasferimentoMagazzino_KeyUp;
            tlsMenu.ResumeLayout(false);
            tlsMenu.PerformLayout();
            pnlTestata.ResumeLayout(false);
            pnlTestata.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private ToolStrip tlsMenu;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnClosing;
        private Panel pnlTestata;
        private Label lblDataDocumento;
        private DateTimePicker dtpDataDocumento;
        private Label lblCodiceMagazzino;
        private ComboBox cmbCodiceMagazzino;
        private Label lblCodiceMagazzinoDestinazione;
        private ComboBox cmbCodiceMagazzinoDestinazione;
    }
}
