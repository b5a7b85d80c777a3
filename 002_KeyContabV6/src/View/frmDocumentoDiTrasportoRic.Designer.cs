namespace KeyContab_V6.View
{
    partial class frmDocumentoDiTrasportoRic
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocumentoDiTrasportoRic));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            this.btnImportaXML = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblFiltriCodiceCliente = new System.Windows.Forms.Label();
            this.lblFiltriNumeroDDT = new System.Windows.Forms.Label();
            this.txbFiltriNumeroDDT = new System.Windows.Forms.TextBox();
            this.txbFiltriCodiceCliente = new System.Windows.Forms.TextBox();
            this.btnDuplica = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvDocumentoDiTrasporto = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.pnlMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvDocumentoDiTrasporto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.toolStrip);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1179, 32);
            this.pnlMenu.TabIndex = 4;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovo,
            this.btnElimina,
            this.btnDuplica,
            this.toolStripSeparator1,
            this.btnRicarica,
            this.btnChiudiForm,
            this.btnEsportaCSV,
            this.btnImportaXML});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(1179, 32);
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
            // btnDuplica
            // 
            this.btnDuplica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDuplica.Name = "btnDuplica";
            this.btnDuplica.Size = new System.Drawing.Size(55, 29);
            this.btnDuplica.Text = "Duplica";
            this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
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
            this.pnlFiltri.Controls.Add(this.lblFiltriCodiceCliente);
            this.pnlFiltri.Controls.Add(this.lblFiltriNumeroDDT);
            this.pnlFiltri.Controls.Add(this.txbFiltriNumeroDDT);
            this.pnlFiltri.Controls.Add(this.txbFiltriCodiceCliente);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 57);
            this.pnlFiltri.TabIndex = 5;
            // 
            // lblFiltriCodiceCliente
            // 
            this.lblFiltriCodiceCliente.AutoSize = true;
            this.lblFiltriCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFiltriCodiceCliente.Location = new System.Drawing.Point(176, 5);
            this.lblFiltriCodiceCliente.Name = "lblFiltriCodiceCliente";
            this.lblFiltriCodiceCliente.Size = new System.Drawing.Size(150, 14);
            this.lblFiltriCodiceCliente.TabIndex = 0;
            this.lblFiltriCodiceCliente.Text = "Codice Cliente/Fornitore";
            this.lblFiltriCodiceCliente.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFiltriNumeroDDT
            // 
            this.lblFiltriNumeroDDT.AutoSize = true;
            this.lblFiltriNumeroDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFiltriNumeroDDT.Location = new System.Drawing.Point(12, 5);
            this.lblFiltriNumeroDDT.Name = "lblFiltriNumeroDDT";
            this.lblFiltriNumeroDDT.Size = new System.Drawing.Size(110, 14);
            this.lblFiltriNumeroDDT.TabIndex = 0;
            this.lblFiltriNumeroDDT.Text = "Numero DDT";
            // 
            // txbFiltriNumeroDDT
            // 
            this.txbFiltriNumeroDDT.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriNumeroDDT.Location = new System.Drawing.Point(12, 19);
            this.txbFiltriNumeroDDT.Name = "txbFiltriNumeroDDT";
            this.txbFiltriNumeroDDT.Size = new System.Drawing.Size(161, 21);
            this.txbFiltriNumeroDDT.TabIndex = 2;
            this.txbFiltriNumeroDDT.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            // 
            // txbFiltriCodiceCliente
            // 
            this.txbFiltriCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCodiceCliente.Location = new System.Drawing.Point(177, 19);
            this.txbFiltriCodiceCliente.Name = "txbFiltriCodiceCliente";
            this.txbFiltriCodiceCliente.Size = new System.Drawing.Size(161, 21);
            this.txbFiltriCodiceCliente.TabIndex = 3;
            this.txbFiltriCodiceCliente.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtgvDocumentoDiTrasporto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1179, 607);
            this.panel1.TabIndex = 6;
            // 
            // dtgvDocumentoDiTrasporto
            // 
            this.dtgvDocumentoDiTrasporto.AllowUserToAddRows = false;
            this.dtgvDocumentoDiTrasporto.AllowUserToDeleteRows = false;
            this.dtgvDocumentoDiTrasporto.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvDocumentoDiTrasporto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvDocumentoDiTrasporto.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvDocumentoDiTrasporto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvDocumentoDiTrasporto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvDocumentoDiTrasporto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvDocumentoDiTrasporto.EnableHeadersVisualStyles = false;
            this.dtgvDocumentoDiTrasporto.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvDocumentoDiTrasporto.Location = new System.Drawing.Point(0, 0);
            this.dtgvDocumentoDiTrasporto.Name = "dtgvDocumentoDiTrasporto";
            this.dtgvDocumentoDiTrasporto.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvDocumentoDiTrasporto.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvDocumentoDiTrasporto.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvDocumentoDiTrasporto.RowTemplate.Height = 25;
            this.dtgvDocumentoDiTrasporto.Size = new System.Drawing.Size(1179, 607);
            this.dtgvDocumentoDiTrasporto.TabIndex = 4;
            this.dtgvDocumentoDiTrasporto.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgvDocumentoDiTrasporto_CellMouseDoubleClick);
                        this.dtgvDocumentoDiTrasporto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtgvDocumentoDiTrasporto_KeyUp);
            // 
            // frmDocumentoDiTrasportoRic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 696);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmDocumentoDiTrasportoRic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca (Documento Di Trasporto)";
            this.Load += new System.EventHandler(this.frmDocumentoDiTrasportoRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDocumentoDiTrasportoRic_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvDocumentoDiTrasporto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblFiltriCodiceCliente;
        private System.Windows.Forms.Label lblFiltriNumeroDDT;
        private System.Windows.Forms.TextBox txbFiltriNumeroDDT;
        private System.Windows.Forms.TextBox txbFiltriCodiceCliente;
        private System.Windows.Forms.ToolStripButton btnDuplica;
        private System.Windows.Forms.Panel panel1;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvDocumentoDiTrasporto;
        private System.Windows.Forms.ToolStripButton btnImportaXML;
    }
}
