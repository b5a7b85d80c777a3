namespace KeyContab_V6.View
{
    partial class frmClienteRic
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClienteRic));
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
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaXmlXsd = new System.Windows.Forms.ToolStripButton();
            this.btnAddToPIva = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblAnnotazioni = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txbFiltriAnnotazioni = new System.Windows.Forms.TextBox();
            this.lblCategoriaCliente = new System.Windows.Forms.Label();
            this.lblCodiceFiscale = new System.Windows.Forms.Label();
            this.lblCittà = new System.Windows.Forms.Label();
            this.lblNomeSocietà = new System.Windows.Forms.Label();
            this.lblCodiceCliente = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txbFiltriCategoriaCliente = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblClienteDisabilitato = new System.Windows.Forms.Label();
            this.chkFiltriClienteDisabilitato = new KeyComponent.Component.RJToggleButtom(this.components);
            this.txbFiltriCodiceCliente = new System.Windows.Forms.TextBox();
            this.txbFiltriCittà = new System.Windows.Forms.TextBox();
            this.txbFiltriCodiceFiscale = new System.Windows.Forms.TextBox();
            this.txbFiltriNomeSocietà = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvClienti = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.cmsInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modificaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSeleziona = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvClienti)).BeginInit();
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
            this.pnlMenu.TabIndex = 3;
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
            this.btnPrint,
            this.btnEsportaXmlXsd,
            this.btnAddToPIva});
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
            this.btnChiudiForm.Text = "Chiudi";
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
            // btnEsportaXmlXsd
            // 
            this.btnEsportaXmlXsd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnEsportaXmlXsd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEsportaXmlXsd.Image = ((System.Drawing.Image)(resources.GetObject("btnEsportaXmlXsd.Image")));
            this.btnEsportaXmlXsd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEsportaXmlXsd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEsportaXmlXsd.Name = "btnEsportaXmlXsd";
            this.btnEsportaXmlXsd.Size = new System.Drawing.Size(29, 29);
            this.btnEsportaXmlXsd.Text = "F9 = Esporta XML/XSD";
            this.btnEsportaXmlXsd.Click += new System.EventHandler(this.btnEsportaXmlXsd_Click);
            // 
            // btnAddToPIva
            // 
            this.btnAddToPIva.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAddToPIva.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddToPIva.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAddToPIva.Image = ((System.Drawing.Image)(resources.GetObject("btnAddToPIva.Image")));
            this.btnAddToPIva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAddToPIva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddToPIva.Name = "btnAddToPIva";
            this.btnAddToPIva.Size = new System.Drawing.Size(28, 29);
            this.btnAddToPIva.Text = "Aggiungi Da Partita Iva";
            this.btnAddToPIva.Click += new System.EventHandler(this.btnAddToPIva_Click);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.lblAnnotazioni);
            this.pnlFiltri.Controls.Add(this.panel7);
            this.pnlFiltri.Controls.Add(this.txbFiltriAnnotazioni);
            this.pnlFiltri.Controls.Add(this.lblCategoriaCliente);
            this.pnlFiltri.Controls.Add(this.lblCodiceFiscale);
            this.pnlFiltri.Controls.Add(this.lblCittà);
            this.pnlFiltri.Controls.Add(this.lblNomeSocietà);
            this.pnlFiltri.Controls.Add(this.lblCodiceCliente);
            this.pnlFiltri.Controls.Add(this.panel6);
            this.pnlFiltri.Controls.Add(this.txbFiltriCategoriaCliente);
            this.pnlFiltri.Controls.Add(this.panel5);
            this.pnlFiltri.Controls.Add(this.panel4);
            this.pnlFiltri.Controls.Add(this.panel3);
            this.pnlFiltri.Controls.Add(this.panel2);
            this.pnlFiltri.Controls.Add(this.lblClienteDisabilitato);
            this.pnlFiltri.Controls.Add(this.chkFiltriClienteDisabilitato);
            this.pnlFiltri.Controls.Add(this.txbFiltriCodiceCliente);
            this.pnlFiltri.Controls.Add(this.txbFiltriCittà);
            this.pnlFiltri.Controls.Add(this.txbFiltriCodiceFiscale);
            this.pnlFiltri.Controls.Add(this.txbFiltriNomeSocietà);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1159, 51);
            this.pnlFiltri.TabIndex = 4;
            // 
            // lblAnnotazioni
            // 
            this.lblAnnotazioni.AutoSize = true;
            this.lblAnnotazioni.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAnnotazioni.Location = new System.Drawing.Point(856, 12);
            this.lblAnnotazioni.Name = "lblAnnotazioni";
            this.lblAnnotazioni.Size = new System.Drawing.Size(74, 14);
            this.lblAnnotazioni.TabIndex = 21;
            this.lblAnnotazioni.Text = "Annotazioni";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel7.Location = new System.Drawing.Point(856, 40);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(161, 2);
            this.panel7.TabIndex = 20;
            // 
            // txbFiltriAnnotazioni
            // 
            this.txbFiltriAnnotazioni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriAnnotazioni.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriAnnotazioni.Location = new System.Drawing.Point(856, 27);
            this.txbFiltriAnnotazioni.Name = "txbFiltriAnnotazioni";
            this.txbFiltriAnnotazioni.Size = new System.Drawing.Size(161, 14);
            this.txbFiltriAnnotazioni.TabIndex = 19;
            this.txbFiltriAnnotazioni.TextChanged += new System.EventHandler(this.txbFiltriCodiceCliente_TextChanged);
            this.txbFiltriAnnotazioni.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriAnnotazioni.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // lblCategoriaCliente
            // 
            this.lblCategoriaCliente.AutoSize = true;
            this.lblCategoriaCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCategoriaCliente.Location = new System.Drawing.Point(689, 13);
            this.lblCategoriaCliente.Name = "lblCategoriaCliente";
            this.lblCategoriaCliente.Size = new System.Drawing.Size(107, 14);
            this.lblCategoriaCliente.TabIndex = 18;
            this.lblCategoriaCliente.Text = "Categoria Cliente";
            // 
            // lblCodiceFiscale
            // 
            this.lblCodiceFiscale.AutoSize = true;
            this.lblCodiceFiscale.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodiceFiscale.Location = new System.Drawing.Point(522, 13);
            this.lblCodiceFiscale.Name = "lblCodiceFiscale";
            this.lblCodiceFiscale.Size = new System.Drawing.Size(92, 14);
            this.lblCodiceFiscale.TabIndex = 17;
            this.lblCodiceFiscale.Text = "Codice Fiscale";
            // 
            // lblCittà
            // 
            this.lblCittà.AutoSize = true;
            this.lblCittà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCittà.Location = new System.Drawing.Point(355, 13);
            this.lblCittà.Name = "lblCittà";
            this.lblCittà.Size = new System.Drawing.Size(34, 14);
            this.lblCittà.TabIndex = 16;
            this.lblCittà.Text = "Città";
            // 
            // lblNomeSocietà
            // 
            this.lblNomeSocietà.AutoSize = true;
            this.lblNomeSocietà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNomeSocietà.Location = new System.Drawing.Point(188, 13);
            this.lblNomeSocietà.Name = "lblNomeSocietà";
            this.lblNomeSocietà.Size = new System.Drawing.Size(87, 14);
            this.lblNomeSocietà.TabIndex = 15;
            this.lblNomeSocietà.Text = "Nome Società";
            // 
            // lblCodiceCliente
            // 
            this.lblCodiceCliente.AutoSize = true;
            this.lblCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodiceCliente.Location = new System.Drawing.Point(21, 13);
            this.lblCodiceCliente.Name = "lblCodiceCliente";
            this.lblCodiceCliente.Size = new System.Drawing.Size(91, 14);
            this.lblCodiceCliente.TabIndex = 14;
            this.lblCodiceCliente.Text = "Codice Cliente";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel6.Location = new System.Drawing.Point(689, 40);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(161, 2);
            this.panel6.TabIndex = 13;
            // 
            // txbFiltriCategoriaCliente
            // 
            this.txbFiltriCategoriaCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriCategoriaCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCategoriaCliente.Location = new System.Drawing.Point(689, 27);
            this.txbFiltriCategoriaCliente.Name = "txbFiltriCategoriaCliente";
            this.txbFiltriCategoriaCliente.Size = new System.Drawing.Size(161, 14);
            this.txbFiltriCategoriaCliente.TabIndex = 12;
            this.txbFiltriCategoriaCliente.TextChanged += new System.EventHandler(this.txbFiltriCodiceCliente_TextChanged);
            this.txbFiltriCategoriaCliente.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriCategoriaCliente.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel5.Location = new System.Drawing.Point(522, 40);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(161, 2);
            this.panel5.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel4.Location = new System.Drawing.Point(355, 40);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(161, 2);
            this.panel4.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel3.Location = new System.Drawing.Point(188, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(161, 2);
            this.panel3.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel2.Location = new System.Drawing.Point(21, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(161, 2);
            this.panel2.TabIndex = 7;
            // 
            // lblClienteDisabilitato
            // 
            this.lblClienteDisabilitato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteDisabilitato.AutoSize = true;
            this.lblClienteDisabilitato.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblClienteDisabilitato.Location = new System.Drawing.Point(1083, 5);
            this.lblClienteDisabilitato.Name = "lblClienteDisabilitato";
            this.lblClienteDisabilitato.Size = new System.Drawing.Size(72, 14);
            this.lblClienteDisabilitato.TabIndex = 6;
            this.lblClienteDisabilitato.Text = "Disabilitato";
            // 
            // chkFiltriClienteDisabilitato
            // 
            this.chkFiltriClienteDisabilitato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFiltriClienteDisabilitato.AutoSize = true;
            this.chkFiltriClienteDisabilitato.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFiltriClienteDisabilitato.Location = new System.Drawing.Point(1098, 21);
            this.chkFiltriClienteDisabilitato.MinimumSize = new System.Drawing.Size(45, 22);
            this.chkFiltriClienteDisabilitato.Name = "chkFiltriClienteDisabilitato";
            this.chkFiltriClienteDisabilitato.OffBackColor = System.Drawing.Color.IndianRed;
            this.chkFiltriClienteDisabilitato.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.chkFiltriClienteDisabilitato.OnBackColor = System.Drawing.Color.YellowGreen;
            this.chkFiltriClienteDisabilitato.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.chkFiltriClienteDisabilitato.Size = new System.Drawing.Size(45, 22);
            this.chkFiltriClienteDisabilitato.TabIndex = 5;
            this.chkFiltriClienteDisabilitato.UseVisualStyleBackColor = true;
            this.chkFiltriClienteDisabilitato.CheckedChanged += new System.EventHandler(this.txbFiltriCodiceCliente_TextChanged);
            // 
            // txbFiltriCodiceCliente
            // 
            this.txbFiltriCodiceCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCodiceCliente.Location = new System.Drawing.Point(21, 27);
            this.txbFiltriCodiceCliente.Name = "txbFiltriCodiceCliente";
            this.txbFiltriCodiceCliente.Size = new System.Drawing.Size(161, 14);
            this.txbFiltriCodiceCliente.TabIndex = 3;
            this.txbFiltriCodiceCliente.TextChanged += new System.EventHandler(this.txbFiltriCodiceCliente_TextChanged);
            this.txbFiltriCodiceCliente.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriCodiceCliente.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // txbFiltriCittà
            // 
            this.txbFiltriCittà.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriCittà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCittà.Location = new System.Drawing.Point(355, 27);
            this.txbFiltriCittà.Name = "txbFiltriCittà";
            this.txbFiltriCittà.Size = new System.Drawing.Size(161, 14);
            this.txbFiltriCittà.TabIndex = 2;
            this.txbFiltriCittà.TextChanged += new System.EventHandler(this.txbFiltriCodiceCliente_TextChanged);
            this.txbFiltriCittà.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriCittà.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // txbFiltriCodiceFiscale
            // 
            this.txbFiltriCodiceFiscale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriCodiceFiscale.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCodiceFiscale.Location = new System.Drawing.Point(522, 27);
            this.txbFiltriCodiceFiscale.Name = "txbFiltriCodiceFiscale";
            this.txbFiltriCodiceFiscale.Size = new System.Drawing.Size(161, 14);
            this.txbFiltriCodiceFiscale.TabIndex = 4;
            this.txbFiltriCodiceFiscale.TextChanged += new System.EventHandler(this.txbFiltriCodiceCliente_TextChanged);
            this.txbFiltriCodiceFiscale.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriCodiceFiscale.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // txbFiltriNomeSocietà
            // 
            this.txbFiltriNomeSocietà.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbFiltriNomeSocietà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriNomeSocietà.Location = new System.Drawing.Point(188, 27);
            this.txbFiltriNomeSocietà.Name = "txbFiltriNomeSocietà";
            this.txbFiltriNomeSocietà.Size = new System.Drawing.Size(161, 14);
            this.txbFiltriNomeSocietà.TabIndex = 1;
            this.txbFiltriNomeSocietà.TextChanged += new System.EventHandler(this.txbFiltriCodiceCliente_TextChanged);
            this.txbFiltriNomeSocietà.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriNomeSocietà.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1159, 570);
            this.panel1.TabIndex = 5;
            // 
            // dtgvClienti
            // 
            this.dtgvClienti.AllowUserToAddRows = false;
            this.dtgvClienti.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dtgvClienti.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvClienti.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvClienti.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvClienti.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvClienti.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvClienti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvClienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvClienti.EnableHeadersVisualStyles = false;
            this.dtgvClienti.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvClienti.Location = new System.Drawing.Point(0, 83);
            this.dtgvClienti.Name = "dtgvClienti";
            this.dtgvClienti.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvClienti.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvClienti.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgvClienti.RowTemplate.Height = 25;
            this.dtgvClienti.Size = new System.Drawing.Size(1159, 570);
            this.dtgvClienti.TabIndex = 5;
            this.dtgvClienti.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvClienti_CellDoubleClick);
            this.dtgvClienti.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.LocazioneMouse);
            this.dtgvClienti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgvClienti_KeyUp);
            // 
            // cmsInfo
            // 
            this.cmsInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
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
            this.cmsSeleziona.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.cmsSeleziona.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmsSeleziona.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmsSeleziona.Name = "cmsInfo";
            this.cmsSeleziona.Size = new System.Drawing.Size(130, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem1.Image = global::KeyContab_V6.Properties.Resources.ok_25px;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem1.Text = "Seleziona";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // frmClienteRic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1159, 653);
            this.Controls.Add(this.dtgvClienti);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmClienteRic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca (Cliente)";
            this.Load += new System.EventHandler(this.frmClienteRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmClienteRic_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvClienti)).EndInit();
            this.cmsInfo.ResumeLayout(false);
            this.cmsSeleziona.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.TextBox txbFiltriCittà;
        private System.Windows.Forms.TextBox txbFiltriCodiceFiscale;
        private System.Windows.Forms.TextBox txbFiltriNomeSocietà;
        private System.Windows.Forms.Panel panel1;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvClienti;
        private System.Windows.Forms.TextBox txbFiltriCodiceCliente;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnEsportaXmlXsd;
        private KeyComponent.Component.RJToggleButtom chkFiltriClienteDisabilitato;
        private System.Windows.Forms.ToolStripButton btnAddToPIva;
        private System.Windows.Forms.Label lblClienteDisabilitato;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txbFiltriCategoriaCliente;
        private System.Windows.Forms.ContextMenuStrip cmsInfo;
        private System.Windows.Forms.ToolStripMenuItem modificaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsSeleziona;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Label lblCategoriaCliente;
        private System.Windows.Forms.Label lblCodiceFiscale;
        private System.Windows.Forms.Label lblCittà;
        private System.Windows.Forms.Label lblNomeSocietà;
        private System.Windows.Forms.Label lblCodiceCliente;
        private System.Windows.Forms.Label lblAnnotazioni;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txbFiltriAnnotazioni;
    }
}
