namespace KeyContab_V6.View
{
    partial class frmArticoloCategoriaRic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticoloCategoriaRic));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnImportaXML = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.txbFiltriDescrizione = new System.Windows.Forms.TextBox();
            this.IDCodiceArticolo = new System.Windows.Forms.Label();
            this.txbFiltriIdCategoriaArticolo = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtgvCategoriaArticolo = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.cmsInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modificaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSeleziona = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selezionaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvCategoriaArticolo)).BeginInit();
            this.cmsInfo.SuspendLayout();
            this.cmsSeleziona.SuspendLayout();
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
            this.btnNuovo,
            this.btnElimina,
            this.toolStripSeparator1,
            this.btnChiudiForm,
            this.btnEsportaCSV,
            this.btnRicarica,
            this.btnPrint,
            this.btnImportaXML});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(1159, 32);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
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
            // btnElimina
            // 
            this.btnElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnElimina.Image = ((System.Drawing.Image)(resources.GetObject("btnElimina.Image")));
            this.btnElimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(29, 29);
            this.btnElimina.Text = "F10 = Elimina";
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(29, 29);
            this.btnPrint.Text = "F12 = Stampa";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.pnlFiltri.Controls.Add(this.txbFiltriIdCategoriaArticolo);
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
            this.IDCodiceArticolo.Size = new System.Drawing.Size(105, 12);
            this.IDCodiceArticolo.TabIndex = 0;
            this.IDCodiceArticolo.Text = "ID Codice Articolo";
            // 
            // txbFiltriIdCategoriaArticolo
            // 
            this.txbFiltriIdCategoriaArticolo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriIdCategoriaArticolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriIdCategoriaArticolo.Location = new System.Drawing.Point(13, 19);
            this.txbFiltriIdCategoriaArticolo.Name = "txbFiltriIdCategoriaArticolo";
            this.txbFiltriIdCategoriaArticolo.Size = new System.Drawing.Size(158, 13);
            this.txbFiltriIdCategoriaArticolo.TabIndex = 1;
            this.txbFiltriIdCategoriaArticolo.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriIdCategoriaArticolo.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriIdCategoriaArticolo.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dtgvCategoriaArticolo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1159, 569);
            this.panel2.TabIndex = 4;
            // 
            // dtgvCategoriaArticolo
            // 
            this.dtgvCategoriaArticolo.AllowUserToAddRows = false;
            this.dtgvCategoriaArticolo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dtgvCategoriaArticolo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvCategoriaArticolo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dtgvCategoriaArticolo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvCategoriaArticolo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvCategoriaArticolo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCategoriaArticolo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvCategoriaArticolo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvCategoriaArticolo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvCategoriaArticolo.EnableHeadersVisualStyles = false;
            this.dtgvCategoriaArticolo.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvCategoriaArticolo.Location = new System.Drawing.Point(0, 0);
            this.dtgvCategoriaArticolo.Name = "dtgvCategoriaArticolo";
            this.dtgvCategoriaArticolo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCategoriaArticolo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.dtgvCategoriaArticolo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgvCategoriaArticolo.RowTemplate.Height = 25;
            this.dtgvCategoriaArticolo.Size = new System.Drawing.Size(1159, 569);
            this.dtgvCategoriaArticolo.TabIndex = 3;
            this.dtgvCategoriaArticolo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvCategoriaArticolo_CellDoubleClick);
            this.dtgvCategoriaArticolo.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.LocazioneMouse);
            this.dtgvCategoriaArticolo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtgvCategoriaArticolo_KeyUp_1);
            // 
            // cmsInfo
            // 
            this.cmsInfo.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.cmsInfo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modificaToolStripMenuItem,
            this.eliminaToolStripMenuItem});
            this.cmsInfo.Name = "cmsInfo";
            this.cmsInfo.Size = new System.Drawing.Size(124, 48);
            // 
            // modificaToolStripMenuItem
            // 
            this.modificaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.modificaToolStripMenuItem.Image = global::KeyContab_V6.Properties.Resources.edit_20px;
            this.modificaToolStripMenuItem.Name = "modificaToolStripMenuItem";
            this.modificaToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.modificaToolStripMenuItem.Text = "Modifica";
            this.modificaToolStripMenuItem.Click += new System.EventHandler(this.modificaToolStripMenuItem_Click);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.eliminaToolStripMenuItem.Image = global::KeyContab_V6.Properties.Resources.Delete_30Redpx;
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            this.eliminaToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.eliminaToolStripMenuItem.Text = "Elimina";
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // cmsSeleziona
            // 
            this.cmsSeleziona.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.cmsSeleziona.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsSeleziona.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selezionaToolStripMenuItem});
            this.cmsSeleziona.Name = "cmsSeleziona";
            this.cmsSeleziona.Size = new System.Drawing.Size(130, 26);
            // 
            // selezionaToolStripMenuItem
            // 
            this.selezionaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.selezionaToolStripMenuItem.Image = global::KeyContab_V6.Properties.Resources.ok_25px;
            this.selezionaToolStripMenuItem.Name = "selezionaToolStripMenuItem";
            this.selezionaToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.selezionaToolStripMenuItem.Text = "Seleziona";
            this.selezionaToolStripMenuItem.Click += new System.EventHandler(this.selezionaToolStripMenuItem_Click);
            // 
            // frmArticoloCategoriaRic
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
            this.Name = "frmArticoloCategoriaRic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca (Art. Categoria)";
            this.Load += new System.EventHandler(this.frmArticoloCategoriaRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmArticoloCategoriaRic_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvCategoriaArticolo)).EndInit();
            this.cmsInfo.ResumeLayout(false);
            this.cmsSeleziona.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.TextBox txbFiltriDescrizione;
        private System.Windows.Forms.Label IDCodiceArticolo;
        private System.Windows.Forms.TextBox txbFiltriIdCategoriaArticolo;
        private System.Windows.Forms.Panel panel2;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvCategoriaArticolo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.ContextMenuStrip cmsInfo;
        private System.Windows.Forms.ToolStripMenuItem modificaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsSeleziona;
        private System.Windows.Forms.ToolStripMenuItem selezionaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnImportaXML;
    }
}
