namespace KeyContab_V6.View
{
    partial class frmAvvisoRic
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAvvisoRic));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvAvvisi = new KeyComponent.Component.DataGridViewCustom();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cbAvvisiInviati = new KeyComponent.Component.RJToggleButtom(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cbAvvisiScaduti = new KeyComponent.Component.RJToggleButtom(this.components);
            this.pnlFiltriAmministratore = new System.Windows.Forms.Panel();
            this.lblUtenteDestinatario = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txbFiltriUtenteDestinazione = new System.Windows.Forms.TextBox();
            this.lblPcDestinazione = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txbFiltriPcDestinazione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAvvisiLetti = new KeyComponent.Component.RJToggleButtom(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.cmsAvvisi = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvAvvisi)).BeginInit();
            this.pnlFiltri.SuspendLayout();
            this.pnlFiltriAmministratore.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmsAvvisi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtgvAvvisi);
            this.panel1.Controls.Add(this.pnlFiltri);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1144, 696);
            this.panel1.TabIndex = 1;
            // 
            // dtgvAvvisi
            // 
            this.dtgvAvvisi.AllowUserToAddRows = false;
            this.dtgvAvvisi.AllowUserToDeleteRows = false;
            this.dtgvAvvisi.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvAvvisi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvAvvisi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvAvvisi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvAvvisi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvAvvisi.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvAvvisi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvAvvisi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dtgvAvvisi.EnableHeadersVisualStyles = false;
            this.dtgvAvvisi.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvAvvisi.Location = new System.Drawing.Point(0, 93);
            this.dtgvAvvisi.Name = "dtgvAvvisi";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvAvvisi.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvAvvisi.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgvAvvisi.RowTemplate.Height = 25;
            this.dtgvAvvisi.Size = new System.Drawing.Size(1142, 601);
            this.dtgvAvvisi.TabIndex = 6;
            this.dtgvAvvisi.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvAvvisi_CellContentClick);
            this.dtgvAvvisi.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgvAvvisi_CellMouseDown);
            this.dtgvAvvisi.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvAvvisi_CellValueChanged);
            this.dtgvAvvisi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgvAvvisi_DataError);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.label3);
            this.pnlFiltri.Controls.Add(this.cbAvvisiInviati);
            this.pnlFiltri.Controls.Add(this.label2);
            this.pnlFiltri.Controls.Add(this.cbAvvisiScaduti);
            this.pnlFiltri.Controls.Add(this.pnlFiltriAmministratore);
            this.pnlFiltri.Controls.Add(this.label1);
            this.pnlFiltri.Controls.Add(this.cbAvvisiLetti);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1142, 61);
            this.pnlFiltri.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1058, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "Avvisi Inviati";
            // 
            // cbAvvisiInviati
            // 
            this.cbAvvisiInviati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAvvisiInviati.Location = new System.Drawing.Point(1072, 26);
            this.cbAvvisiInviati.MinimumSize = new System.Drawing.Size(45, 22);
            this.cbAvvisiInviati.Name = "cbAvvisiInviati";
            this.cbAvvisiInviati.OffBackColor = System.Drawing.Color.IndianRed;
            this.cbAvvisiInviati.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.cbAvvisiInviati.OnBackColor = System.Drawing.Color.YellowGreen;
            this.cbAvvisiInviati.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.cbAvvisiInviati.Size = new System.Drawing.Size(45, 22);
            this.cbAvvisiInviati.TabIndex = 13;
            this.cbAvvisiInviati.UseVisualStyleBackColor = true;
            this.cbAvvisiInviati.CheckedChanged += new System.EventHandler(this.cbAvvisiInviati_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(883, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Avvisi Scaduti";
            // 
            // cbAvvisiScaduti
            // 
            this.cbAvvisiScaduti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAvvisiScaduti.Checked = true;
            this.cbAvvisiScaduti.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAvvisiScaduti.Location = new System.Drawing.Point(897, 26);
            this.cbAvvisiScaduti.MinimumSize = new System.Drawing.Size(45, 22);
            this.cbAvvisiScaduti.Name = "cbAvvisiScaduti";
            this.cbAvvisiScaduti.OffBackColor = System.Drawing.Color.IndianRed;
            this.cbAvvisiScaduti.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.cbAvvisiScaduti.OnBackColor = System.Drawing.Color.YellowGreen;
            this.cbAvvisiScaduti.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.cbAvvisiScaduti.Size = new System.Drawing.Size(45, 22);
            this.cbAvvisiScaduti.TabIndex = 11;
            this.cbAvvisiScaduti.UseVisualStyleBackColor = true;
            this.cbAvvisiScaduti.CheckedChanged += new System.EventHandler(this.chkBox_CheckedChanged);
            // 
            // pnlFiltriAmministratore
            // 
            this.pnlFiltriAmministratore.Controls.Add(this.lblUtenteDestinatario);
            this.pnlFiltriAmministratore.Controls.Add(this.panel2);
            this.pnlFiltriAmministratore.Controls.Add(this.txbFiltriUtenteDestinazione);
            this.pnlFiltriAmministratore.Controls.Add(this.lblPcDestinazione);
            this.pnlFiltriAmministratore.Controls.Add(this.panel4);
            this.pnlFiltriAmministratore.Controls.Add(this.txbFiltriPcDestinazione);
            this.pnlFiltriAmministratore.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFiltriAmministratore.Location = new System.Drawing.Point(0, 0);
            this.pnlFiltriAmministratore.Name = "pnlFiltriAmministratore";
            this.pnlFiltriAmministratore.Size = new System.Drawing.Size(738, 61);
            this.pnlFiltriAmministratore.TabIndex = 10;
            // 
            // lblUtenteDestinatario
            // 
            this.lblUtenteDestinatario.AutoSize = true;
            this.lblUtenteDestinatario.Location = new System.Drawing.Point(13, 8);
            this.lblUtenteDestinatario.Name = "lblUtenteDestinatario";
            this.lblUtenteDestinatario.Size = new System.Drawing.Size(108, 15);
            this.lblUtenteDestinatario.TabIndex = 4;
            this.lblUtenteDestinatario.Text = "Utente Destinatario";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(13, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(135, 2);
            this.panel2.TabIndex = 3;
            // 
            // txbFiltriUtenteDestinazione
            // 
            this.txbFiltriUtenteDestinazione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriUtenteDestinazione.Enabled = false;
            this.txbFiltriUtenteDestinazione.Location = new System.Drawing.Point(13, 26);
            this.txbFiltriUtenteDestinazione.Name = "txbFiltriUtenteDestinazione";
            this.txbFiltriUtenteDestinazione.Size = new System.Drawing.Size(135, 16);
            this.txbFiltriUtenteDestinazione.TabIndex = 2;
            this.txbFiltriUtenteDestinazione.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            // 
            // lblPcDestinazione
            // 
            this.lblPcDestinazione.AutoSize = true;
            this.lblPcDestinazione.Location = new System.Drawing.Point(166, 8);
            this.lblPcDestinazione.Name = "lblPcDestinazione";
            this.lblPcDestinazione.Size = new System.Drawing.Size(86, 15);
            this.lblPcDestinazione.TabIndex = 7;
            this.lblPcDestinazione.Text = "Pc Destinatario";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Location = new System.Drawing.Point(166, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(135, 2);
            this.panel4.TabIndex = 6;
            // 
            // txbFiltriPcDestinazione
            // 
            this.txbFiltriPcDestinazione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriPcDestinazione.Enabled = false;
            this.txbFiltriPcDestinazione.Location = new System.Drawing.Point(166, 26);
            this.txbFiltriPcDestinazione.Name = "txbFiltriPcDestinazione";
            this.txbFiltriPcDestinazione.Size = new System.Drawing.Size(135, 16);
            this.txbFiltriPcDestinazione.TabIndex = 5;
            this.txbFiltriPcDestinazione.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(978, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "Avvisi Letti";
            // 
            // cbAvvisiLetti
            // 
            this.cbAvvisiLetti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAvvisiLetti.Location = new System.Drawing.Point(987, 26);
            this.cbAvvisiLetti.MinimumSize = new System.Drawing.Size(45, 22);
            this.cbAvvisiLetti.Name = "cbAvvisiLetti";
            this.cbAvvisiLetti.OffBackColor = System.Drawing.Color.IndianRed;
            this.cbAvvisiLetti.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.cbAvvisiLetti.OnBackColor = System.Drawing.Color.YellowGreen;
            this.cbAvvisiLetti.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.cbAvvisiLetti.Size = new System.Drawing.Size(45, 22);
            this.cbAvvisiLetti.TabIndex = 8;
            this.cbAvvisiLetti.UseVisualStyleBackColor = true;
            this.cbAvvisiLetti.CheckedChanged += new System.EventHandler(this.chkBox_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChiudiForm,
            this.btnNuovo,
            this.btnRicarica});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1142, 32);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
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
            this.btnChiudiForm.Text = "Chiudi";
            this.btnChiudiForm.ToolTipText = "Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // btnNuovo
            // 
            this.btnNuovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNuovo.Image = ((System.Drawing.Image)(resources.GetObject("btnNuovo.Image")));
            this.btnNuovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(29, 29);
            this.btnNuovo.Text = "F2 = Nuovo";
            this.btnNuovo.Click += new System.EventHandler(this.btnNuovo_Click);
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
            // cmsAvvisi
            // 
            this.cmsAvvisi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.cmsAvvisi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eliminaToolStripMenuItem});
            this.cmsAvvisi.Name = "cmsAvvisi";
            this.cmsAvvisi.Size = new System.Drawing.Size(114, 26);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.eliminaToolStripMenuItem.Image = global::KeyContab_V6.Properties.Resources.Delete_30Redpx;
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            this.eliminaToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.eliminaToolStripMenuItem.Text = "Elimina";
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // frmAvvisoRic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 696);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAvvisoRic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAvviso";
            this.Load += new System.EventHandler(this.frmAvviso_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvAvvisi)).EndInit();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.pnlFiltriAmministratore.ResumeLayout(false);
            this.pnlFiltriAmministratore.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsAvvisi.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.TextBox txbFiltriUtenteDestinazione;
        private System.Windows.Forms.Label lblUtenteDestinatario;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlFiltri;
        private KeyComponent.Component.DataGridViewCustom dtgvAvvisi;
        private System.Windows.Forms.Label lblPcDestinazione;
        private System.Windows.Forms.TextBox txbFiltriPcDestinazione;
        private System.Windows.Forms.Panel panel4;
        private KeyComponent.Component.RJToggleButtom cbAvvisiLetti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlFiltriAmministratore;
        private System.Windows.Forms.Label label2;
        private KeyComponent.Component.RJToggleButtom cbAvvisiScaduti;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.Label label3;
        private KeyComponent.Component.RJToggleButtom cbAvvisiInviati;
        private System.Windows.Forms.ContextMenuStrip cmsAvvisi;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
    }
}
