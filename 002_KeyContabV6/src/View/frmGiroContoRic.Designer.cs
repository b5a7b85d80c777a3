namespace KeyContab_V6.View
{
    partial class frmGiroContoRic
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGiroContoRic));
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
            this.cmbFiltriFamigliaAvere = new System.Windows.Forms.ComboBox();
            this.cmbFiltriFamigliaDare = new System.Windows.Forms.ComboBox();
            this.lblDataFttura = new System.Windows.Forms.Label();
            this.lblFiltriFamigliaDare = new System.Windows.Forms.Label();
            this.lblFiltriNumeroGiroConto = new System.Windows.Forms.Label();
            this.txbFiltriCodiceGiroConto = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvGiroConto = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.TimerColorazione = new System.Windows.Forms.Timer(this.components);
            this.pnlMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvGiroConto)).BeginInit();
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
            this.pnlFiltri.Controls.Add(this.cmbFiltriFamigliaAvere);
            this.pnlFiltri.Controls.Add(this.cmbFiltriFamigliaDare);
            this.pnlFiltri.Controls.Add(this.lblDataFttura);
            this.pnlFiltri.Controls.Add(this.lblFiltriFamigliaDare);
            this.pnlFiltri.Controls.Add(this.lblFiltriNumeroGiroConto);
            this.pnlFiltri.Controls.Add(this.txbFiltriCodiceGiroConto);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 57);
            this.pnlFiltri.TabIndex = 5;
            // 
            // cmbFiltriFamigliaAvere
            // 
            this.cmbFiltriFamigliaAvere.FormattingEnabled = true;
            this.cmbFiltriFamigliaAvere.Items.AddRange(new object[] {
            "Cliente",
            "Fornitore",
            "Banca"});
            this.cmbFiltriFamigliaAvere.Location = new System.Drawing.Point(343, 18);
            this.cmbFiltriFamigliaAvere.Name = "cmbFiltriFamigliaAvere";
            this.cmbFiltriFamigliaAvere.Size = new System.Drawing.Size(162, 22);
            this.cmbFiltriFamigliaAvere.TabIndex = 4;
            this.cmbFiltriFamigliaAvere.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            // 
            // cmbFiltriFamigliaDare
            // 
            this.cmbFiltriFamigliaDare.FormattingEnabled = true;
            this.cmbFiltriFamigliaDare.Items.AddRange(new object[] {
            "Cliente",
            "Fornitore",
            "Banca"});
            this.cmbFiltriFamigliaDare.Location = new System.Drawing.Point(177, 18);
            this.cmbFiltriFamigliaDare.Name = "cmbFiltriFamigliaDare";
            this.cmbFiltriFamigliaDare.Size = new System.Drawing.Size(162, 22);
            this.cmbFiltriFamigliaDare.TabIndex = 3;
            this.cmbFiltriFamigliaDare.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            // 
            // lblDataFttura
            // 
            this.lblDataFttura.AutoSize = true;
            this.lblDataFttura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDataFttura.Location = new System.Drawing.Point(343, 5);
            this.lblDataFttura.Name = "lblDataFttura";
            this.lblDataFttura.Size = new System.Drawing.Size(94, 14);
            this.lblDataFttura.TabIndex = 0;
            this.lblDataFttura.Text = "Famiglia Avere";
            // 
            // lblFiltriFamigliaDare
            // 
            this.lblFiltriFamigliaDare.AutoSize = true;
            this.lblFiltriFamigliaDare.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFiltriFamigliaDare.Location = new System.Drawing.Point(176, 5);
            this.lblFiltriFamigliaDare.Name = "lblFiltriFamigliaDare";
            this.lblFiltriFamigliaDare.Size = new System.Drawing.Size(87, 14);
            this.lblFiltriFamigliaDare.TabIndex = 0;
            this.lblFiltriFamigliaDare.Text = "Famiglia Dare";
            this.lblFiltriFamigliaDare.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblFiltriNumeroGiroConto
            // 
            this.lblFiltriNumeroGiroConto.AutoSize = true;
            this.lblFiltriNumeroGiroConto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFiltriNumeroGiroConto.Location = new System.Drawing.Point(12, 5);
            this.lblFiltriNumeroGiroConto.Name = "lblFiltriNumeroGiroConto";
            this.lblFiltriNumeroGiroConto.Size = new System.Drawing.Size(110, 14);
            this.lblFiltriNumeroGiroConto.TabIndex = 0;
            this.lblFiltriNumeroGiroConto.Text = "Codice GiroConto";
            // 
            // txbFiltriCodiceGiroConto
            // 
            this.txbFiltriCodiceGiroConto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCodiceGiroConto.Location = new System.Drawing.Point(12, 19);
            this.txbFiltriCodiceGiroConto.Name = "txbFiltriCodiceGiroConto";
            this.txbFiltriCodiceGiroConto.Size = new System.Drawing.Size(161, 21);
            this.txbFiltriCodiceGiroConto.TabIndex = 2;
            this.txbFiltriCodiceGiroConto.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtgvGiroConto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1179, 607);
            this.panel1.TabIndex = 6;
            // 
            // dtgvGiroConto
            // 
            this.dtgvGiroConto.AllowUserToAddRows = false;
            this.dtgvGiroConto.AllowUserToDeleteRows = false;
            this.dtgvGiroConto.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvGiroConto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvGiroConto.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvGiroConto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvGiroConto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvGiroConto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvGiroConto.EnableHeadersVisualStyles = false;
            this.dtgvGiroConto.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvGiroConto.Location = new System.Drawing.Point(0, 0);
            this.dtgvGiroConto.Name = "dtgvGiroConto";
            this.dtgvGiroConto.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvGiroConto.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvGiroConto.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvGiroConto.RowTemplate.Height = 25;
            this.dtgvGiroConto.Size = new System.Drawing.Size(1179, 607);
            this.dtgvGiroConto.TabIndex = 4;
            this.dtgvGiroConto.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgvGiroConto_CellMouseDoubleClick);
            this.dtgvGiroConto.Sorted += new System.EventHandler(this.dtgvGiroConto_Sorted);
            this.dtgvGiroConto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtgvGiroConto_KeyUp);
            // 
            // TimerColorazione
            // 
            this.TimerColorazione.Enabled = true;
            this.TimerColorazione.Interval = 750;
            this.TimerColorazione.Tick += new System.EventHandler(this.TimerColorazione_Tick);
            // 
            // frmGiroContoRic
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
            this.Name = "frmGiroContoRic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca (Giro Conto)";
            this.Load += new System.EventHandler(this.frmGiroContoRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGiroContoRic_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvGiroConto)).EndInit();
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
        private System.Windows.Forms.Label lblDataFttura;
        private System.Windows.Forms.Label lblFiltriFamigliaDare;
        private System.Windows.Forms.Label lblFiltriNumeroGiroConto;
        private System.Windows.Forms.TextBox txbFiltriCodiceGiroConto;
        private System.Windows.Forms.Panel panel1;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvGiroConto;
        private System.Windows.Forms.ComboBox cmbFiltriFamigliaAvere;
        private System.Windows.Forms.ComboBox cmbFiltriFamigliaDare;
        private System.Windows.Forms.Timer TimerColorazione;
        private System.Windows.Forms.ToolStripButton btnImportaXML;
    }
}
