namespace KeyContab_V6.View
{
    partial class frmPreventivoClienteRic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreventivoClienteRic));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            this.btnImportaXML = new System.Windows.Forms.ToolStripButton();
            this.btnDuplica = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.dtpFiltriDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblDataFttura = new System.Windows.Forms.Label();
            this.lblFiltriCodiceCliente = new System.Windows.Forms.Label();
            this.txbFiltriNomeSocietà = new System.Windows.Forms.TextBox();
            this.lblNumPreventivo = new System.Windows.Forms.Label();
            this.txbFiltriNumeroPreventivo = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvPreventivoCliente = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.TimerColorazione = new System.Windows.Forms.Timer(this.components);
            this.cmsInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modificaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicaPreventivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvPreventivoCliente)).BeginInit();
            this.cmsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.toolStrip);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1179, 32);
            this.pnlMenu.TabIndex = 2;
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
            this.btnImportaXML,
            this.btnDuplica});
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
            // btnDuplica
            // 
            this.btnDuplica.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDuplica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDuplica.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplica.Image")));
            this.btnDuplica.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDuplica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDuplica.Name = "btnDuplica";
            this.btnDuplica.Size = new System.Drawing.Size(28, 29);
            this.btnDuplica.Text = "Duplica";
            this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.panel2);
            this.pnlFiltri.Controls.Add(this.panel37);
            this.pnlFiltri.Controls.Add(this.dtpFiltriDataDal);
            this.pnlFiltri.Controls.Add(this.lblDataFttura);
            this.pnlFiltri.Controls.Add(this.lblFiltriCodiceCliente);
            this.pnlFiltri.Controls.Add(this.txbFiltriNomeSocietà);
            this.pnlFiltri.Controls.Add(this.lblNumPreventivo);
            this.pnlFiltri.Controls.Add(this.txbFiltriNumeroPreventivo);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 58);
            this.pnlFiltri.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel2.Location = new System.Drawing.Point(179, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(191, 2);
            this.panel2.TabIndex = 129;
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel37.Location = new System.Drawing.Point(12, 35);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(161, 2);
            this.panel37.TabIndex = 128;
            // 
            // dtpFiltriDataDal
            // 
            this.dtpFiltriDataDal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpFiltriDataDal.Location = new System.Drawing.Point(376, 18);
            this.dtpFiltriDataDal.Name = "dtpFiltriDataDal";
            this.dtpFiltriDataDal.Size = new System.Drawing.Size(200, 21);
            this.dtpFiltriDataDal.TabIndex = 3;
            this.dtpFiltriDataDal.ValueChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            // 
            // lblDataFttura
            // 
            this.lblDataFttura.AutoSize = true;
            this.lblDataFttura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDataFttura.Location = new System.Drawing.Point(376, 4);
            this.lblDataFttura.Name = "lblDataFttura";
            this.lblDataFttura.Size = new System.Drawing.Size(80, 14);
            this.lblDataFttura.TabIndex = 50;
            this.lblDataFttura.Text = "A Partire Dal";
            // 
            // lblFiltriCodiceCliente
            // 
            this.lblFiltriCodiceCliente.AutoSize = true;
            this.lblFiltriCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFiltriCodiceCliente.Location = new System.Drawing.Point(178, 7);
            this.lblFiltriCodiceCliente.Name = "lblFiltriCodiceCliente";
            this.lblFiltriCodiceCliente.Size = new System.Drawing.Size(130, 14);
            this.lblFiltriCodiceCliente.TabIndex = 49;
            this.lblFiltriCodiceCliente.Text = "Nome Società Cliente";
            // 
            // txbFiltriNomeSocietà
            // 
            this.txbFiltriNomeSocietà.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriNomeSocietà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriNomeSocietà.Location = new System.Drawing.Point(178, 21);
            this.txbFiltriNomeSocietà.Name = "txbFiltriNomeSocietà";
            this.txbFiltriNomeSocietà.Size = new System.Drawing.Size(191, 14);
            this.txbFiltriNomeSocietà.TabIndex = 1;
            this.txbFiltriNomeSocietà.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriNomeSocietà.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriNomeSocietà.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // lblNumPreventivo
            // 
            this.lblNumPreventivo.AutoSize = true;
            this.lblNumPreventivo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNumPreventivo.Location = new System.Drawing.Point(12, 7);
            this.lblNumPreventivo.Name = "lblNumPreventivo";
            this.lblNumPreventivo.Size = new System.Drawing.Size(118, 14);
            this.lblNumPreventivo.TabIndex = 47;
            this.lblNumPreventivo.Text = "Numero Preventivo";
            // 
            // txbFiltriNumeroPreventivo
            // 
            this.txbFiltriNumeroPreventivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriNumeroPreventivo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriNumeroPreventivo.Location = new System.Drawing.Point(12, 21);
            this.txbFiltriNumeroPreventivo.Name = "txbFiltriNumeroPreventivo";
            this.txbFiltriNumeroPreventivo.Size = new System.Drawing.Size(161, 14);
            this.txbFiltriNumeroPreventivo.TabIndex = 2;
            this.txbFiltriNumeroPreventivo.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriNumeroPreventivo.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriNumeroPreventivo.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtgvPreventivoCliente);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1179, 606);
            this.panel1.TabIndex = 4;
            // 
            // dtgvPreventivoCliente
            // 
            this.dtgvPreventivoCliente.AllowUserToAddRows = false;
            this.dtgvPreventivoCliente.AllowUserToDeleteRows = false;
            this.dtgvPreventivoCliente.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvPreventivoCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvPreventivoCliente.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvPreventivoCliente.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvPreventivoCliente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvPreventivoCliente.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvPreventivoCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvPreventivoCliente.EnableHeadersVisualStyles = false;
            this.dtgvPreventivoCliente.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvPreventivoCliente.Location = new System.Drawing.Point(0, 0);
            this.dtgvPreventivoCliente.Name = "dtgvPreventivoCliente";
            this.dtgvPreventivoCliente.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvPreventivoCliente.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvPreventivoCliente.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgvPreventivoCliente.RowTemplate.Height = 25;
            this.dtgvPreventivoCliente.Size = new System.Drawing.Size(1179, 606);
            this.dtgvPreventivoCliente.TabIndex = 4;
            this.dtgvPreventivoCliente.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvPreventivoCliente_CellDoubleClick);
            this.dtgvPreventivoCliente.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.LocazioneMouse);
            this.dtgvPreventivoCliente.Sorted += new System.EventHandler(this.dtgvPreventivoCliente_Sorted);
            this.dtgvPreventivoCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtgvPreventivoCliente_KeyUp);
            // 
            // TimerColorazione
            // 
            this.TimerColorazione.Enabled = true;
            this.TimerColorazione.Interval = 750;
            this.TimerColorazione.Tick += new System.EventHandler(this.TimerColorazione_Tick);
            // 
            // cmsInfo
            // 
            this.cmsInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.cmsInfo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modificaToolStripMenuItem,
            this.eliminaToolStripMenuItem,
            this.duplicaPreventivoToolStripMenuItem});
            this.cmsInfo.Name = "cmsInfo";
            this.cmsInfo.Size = new System.Drawing.Size(184, 70);
            // 
            // modificaToolStripMenuItem
            // 
            this.modificaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            this.modificaToolStripMenuItem.Image = global::KeyContab_V6.Properties.Resources.edit_20px;
            this.modificaToolStripMenuItem.Name = "modificaToolStripMenuItem";
            this.modificaToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.modificaToolStripMenuItem.Text = "Modifica";
            this.modificaToolStripMenuItem.Click += new System.EventHandler(this.modificaToolStripMenuItem_Click);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.eliminaToolStripMenuItem.Image = global::KeyContab_V6.Properties.Resources.Delete_30Redpx;
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            this.eliminaToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.eliminaToolStripMenuItem.Text = "Elimina";
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // duplicaPreventivoToolStripMenuItem
            // 
            this.duplicaPreventivoToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.duplicaPreventivoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("duplicaPreventivoToolStripMenuItem.Image")));
            this.duplicaPreventivoToolStripMenuItem.Name = "duplicaPreventivoToolStripMenuItem";
            this.duplicaPreventivoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.duplicaPreventivoToolStripMenuItem.Text = "Duplica Preventivo";
            this.duplicaPreventivoToolStripMenuItem.Click += new System.EventHandler(this.duplicaPreventivoToolStripMenuItem_Click);
            // 
            // frmPreventivoClienteRic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 696);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPreventivoClienteRic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca (Preventivo)";
            this.Load += new System.EventHandler(this.frmPreventivoClienteRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPreventivoClienteRic_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvPreventivoCliente)).EndInit();
            this.cmsInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblFiltriCodiceCliente;
        private System.Windows.Forms.TextBox txbFiltriNomeSocietà;
        private System.Windows.Forms.Label lblNumPreventivo;
        private System.Windows.Forms.TextBox txbFiltriNumeroPreventivo;
        private System.Windows.Forms.Panel panel1;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvPreventivoCliente;
        private System.Windows.Forms.DateTimePicker dtpFiltriDataDal;
        private System.Windows.Forms.Label lblDataFttura;
        private System.Windows.Forms.Timer TimerColorazione;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.ContextMenuStrip cmsInfo;
        private System.Windows.Forms.ToolStripMenuItem modificaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicaPreventivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnImportaXML;
        private System.Windows.Forms.ToolStripButton btnDuplica;
    }
}
