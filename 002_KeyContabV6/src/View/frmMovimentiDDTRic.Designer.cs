namespace KeyContab_V6.View
{
    partial class frmMovimentiDDTRic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovimentiDDTRic));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.btnImportaXML = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.txbFiltriDescrizione = new System.Windows.Forms.TextBox();
            this.IDCodiceArticolo = new System.Windows.Forms.Label();
            this.txbFiltriCodiceArticolo = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtgvMovimentiDDTSospesi = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.timerColorazione = new System.Windows.Forms.Timer(this.components);
            this.pnlMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvMovimentiDDTSospesi)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.toolStrip);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1159, 32);
            this.pnlMenu.TabIndex = 2;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChiudiForm,
            this.btnEsportaCSV,
            this.btnRicarica,
            this.btnImportaXML});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(1159, 32);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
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
            this.btnChiudiForm.ToolTipText = "Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // btnEsportaCSV
            // 
            this.btnEsportaCSV.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnEsportaCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEsportaCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnEsportaCSV.Image")));
            this.btnEsportaCSV.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEsportaCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEsportaCSV.Name = "btnEsportaCSV";
            this.btnEsportaCSV.Size = new System.Drawing.Size(29, 29);
            this.btnEsportaCSV.Text = "F11 = Esporta CSV";
            this.btnEsportaCSV.Click += new System.EventHandler(this.btnEsportaCSV_Click);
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
            // btnImportaXML
            // 
            this.btnImportaXML.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnImportaXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImportaXML.Image = ((System.Drawing.Image)(resources.GetObject("btnImportaXML.Image")));
            this.btnImportaXML.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImportaXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportaXML.Name = "btnImportaXML";
            this.btnImportaXML.Size = new System.Drawing.Size(29, 29);
            this.btnImportaXML.Text = "Importa XML";
            this.btnImportaXML.Click += new System.EventHandler(this.btnImportaXML_Click);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.panel3);
            this.pnlFiltri.Controls.Add(this.panel28);
            this.pnlFiltri.Controls.Add(this.lblDescrizione);
            this.pnlFiltri.Controls.Add(this.txbFiltriDescrizione);
            this.pnlFiltri.Controls.Add(this.IDCodiceArticolo);
            this.pnlFiltri.Controls.Add(this.txbFiltriCodiceArticolo);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1159, 52);
            this.pnlFiltri.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel3.Location = new System.Drawing.Point(173, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(158, 2);
            this.panel3.TabIndex = 74;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel28.Location = new System.Drawing.Point(12, 31);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(158, 2);
            this.panel28.TabIndex = 73;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDescrizione.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescrizione.Location = new System.Drawing.Point(172, 6);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(71, 12);
            this.lblDescrizione.TabIndex = 0;
            this.lblDescrizione.Text = "Descrizione";
            // 
            // txbFiltriDescrizione
            // 
            this.txbFiltriDescrizione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriDescrizione.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriDescrizione.Location = new System.Drawing.Point(173, 19);
            this.txbFiltriDescrizione.Name = "txbFiltriDescrizione";
            this.txbFiltriDescrizione.Size = new System.Drawing.Size(158, 13);
            this.txbFiltriDescrizione.TabIndex = 2;
            this.txbFiltriDescrizione.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriDescrizione.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriDescrizione.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // IDCodiceArticolo
            // 
            this.IDCodiceArticolo.AutoSize = true;
            this.IDCodiceArticolo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.IDCodiceArticolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.IDCodiceArticolo.Location = new System.Drawing.Point(12, 6);
            this.IDCodiceArticolo.Name = "IDCodiceArticolo";
            this.IDCodiceArticolo.Size = new System.Drawing.Size(91, 12);
            this.IDCodiceArticolo.TabIndex = 0;
            this.IDCodiceArticolo.Text = "Codice Articolo";
            // 
            // txbFiltriCodiceArticolo
            // 
            this.txbFiltriCodiceArticolo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriCodiceArticolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCodiceArticolo.Location = new System.Drawing.Point(13, 19);
            this.txbFiltriCodiceArticolo.Name = "txbFiltriCodiceArticolo";
            this.txbFiltriCodiceArticolo.Size = new System.Drawing.Size(158, 13);
            this.txbFiltriCodiceArticolo.TabIndex = 1;
            this.txbFiltriCodiceArticolo.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriCodiceArticolo.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriCodiceArticolo.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dtgvMovimentiDDTSospesi);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1159, 569);
            this.panel2.TabIndex = 4;
            // 
            // dtgvMovimentiDDTSospesi
            // 
            this.dtgvMovimentiDDTSospesi.AllowUserToAddRows = false;
            this.dtgvMovimentiDDTSospesi.AllowUserToDeleteRows = false;
            this.dtgvMovimentiDDTSospesi.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvMovimentiDDTSospesi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvMovimentiDDTSospesi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvMovimentiDDTSospesi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvMovimentiDDTSospesi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvMovimentiDDTSospesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvMovimentiDDTSospesi.EnableHeadersVisualStyles = false;
            this.dtgvMovimentiDDTSospesi.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvMovimentiDDTSospesi.Location = new System.Drawing.Point(0, 0);
            this.dtgvMovimentiDDTSospesi.Name = "dtgvMovimentiDDTSospesi";
            this.dtgvMovimentiDDTSospesi.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvMovimentiDDTSospesi.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.dtgvMovimentiDDTSospesi.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvMovimentiDDTSospesi.RowTemplate.Height = 25;
            this.dtgvMovimentiDDTSospesi.Size = new System.Drawing.Size(1159, 569);
            this.dtgvMovimentiDDTSospesi.TabIndex = 3;
            this.dtgvMovimentiDDTSospesi.Sorted += new System.EventHandler(this.dtgvCategoriaArticolo_Sorted);
            // 
            // timerColorazione
            // 
            this.timerColorazione.Enabled = true;
            this.timerColorazione.Interval = 750;
            this.timerColorazione.Tick += new System.EventHandler(this.timerColorazione_Tick);
            // 
            // frmMovimentiDDTRic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1159, 653);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMovimentiDDTRic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca (Movimenti DDT)";
            this.Load += new System.EventHandler(this.frmArticoloCategoriaRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmArticoloCategoriaRic_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvMovimentiDDTSospesi)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.TextBox txbFiltriDescrizione;
        private System.Windows.Forms.Label IDCodiceArticolo;
        private System.Windows.Forms.TextBox txbFiltriCodiceArticolo;
        private System.Windows.Forms.Panel panel2;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvMovimentiDDTSospesi;
        private System.Windows.Forms.Timer timerColorazione;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.ToolStripButton btnImportaXML;
    }
}
