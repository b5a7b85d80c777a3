namespace KeyContab_V6.View
{
    partial class frmDipendente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDipendente));
            pnlMenuOrdiniFor = new Panel();
            tlsMenu = new ToolStrip();
            btnEdit = new ToolStripButton();
            btnSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnPrint = new ToolStripButton();
            btnMail = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnClosing = new ToolStripButton();
            btnExportCSV = new ToolStripButton();
            panel1 = new Panel();
            panel25 = new Panel();
            lblCodiceDipendente = new Label();
            txbCodiceDipendente = new TextBox();
            tabAnnotazioni = new TabPage();
            panel14 = new Panel();
            label2 = new Label();
            label1 = new Label();
            txbAnnotazioni = new TextBox();
            tabPage1 = new TabPage();
            txbChiamanteComCittCap = new TextBox();
            panel2 = new Panel();
            panel7 = new Panel();
            panel24 = new Panel();
            panel23 = new Panel();
            panel22 = new Panel();
            panel21 = new Panel();
            lblCellulare = new Label();
            lblPec = new Label();
            txbPec = new TextBox();
            lblTelefono = new Label();
            txbTelefono = new TextBox();
            txbEmail = new TextBox();
            lblMail = new Label();
            txbCellulare = new TextBox();
            panel4 = new Panel();
            panel20 = new Panel();
            panel19 = new Panel();
            lblCosto = new Label();
            txbCostoDipendente = new TextBox();
            panel12 = new Panel();
            lblCodiceFiscale = new Label();
            txbCodiceFiscale = new TextBox();
            panel6 = new Panel();
            lblDatiFiscali = new Label();
            panel5 = new Panel();
            panel18 = new Panel();
            panel17 = new Panel();
            panel16 = new Panel();
            panel11 = new Panel();
            panel10 = new Panel();
            panel9 = new Panel();
            panel8 = new Panel();
            panel34 = new Panel();
            lblCognome = new Label();
            txbCognome = new TextBox();
            lblNumCivico = new Label();
            txbNumCivico = new TextBox();
            panel13 = new Panel();
            lblPaese = new Label();
            txbPaese = new TextBox();
            lblProvincia = new Label();
            txbProvincia = new TextBox();
            lblCittà = new Label();
            txbCitta = new TextBox();
            lblCAP = new Label();
            txbCAP = new TextBox();
            lblIndirizzo = new Label();
            txbIndirizzo = new TextBox();
            lblNome = new Label();
            txbNome = new TextBox();
            panel3 = new Panel();
            lblContatti = new Label();
            lblAnagrafica = new Label();
            tabFornitore = new TabControl();
            pnlMenuOrdiniFor.SuspendLayout();
            tlsMenu.SuspendLayout();
            panel1.SuspendLayout();
            tabAnnotazioni.SuspendLayout();
            panel14.SuspendLayout();
            tabPage1.SuspendLayout();
            panel2.SuspendLayout();
            panel7.SuspendLayout();
            panel4.SuspendLayout();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            tabFornitore.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMenuOrdiniFor
            // 
            pnlMenuOrdiniFor.Controls.Add(tlsMenu);
            pnlMenuOrdiniFor.Dock = DockStyle.Top;
            pnlMenuOrdiniFor.Location = new Point(0, 0);
            pnlMenuOrdiniFor.Name = "pnlMenuOrdiniFor";
            pnlMenuOrdiniFor.Size = new Size(1175, 32);
            pnlMenuOrdiniFor.TabIndex = 32;
            // 
            // tlsMenu
            // 
            tlsMenu.Dock = DockStyle.Fill;
            tlsMenu.Items.AddRange(new ToolStripItem[] { btnEdit, btnSave, toolStripSeparator1, btnPrint, btnMail, toolStripSeparator2, btnClosing, btnExportCSV });
            tlsMenu.Location = new Point(0, 0);
            tlsMenu.Name = "tlsMenu";
            tlsMenu.Size = new Size(1175, 32);
            tlsMenu.TabIndex = 0;
            tlsMenu.Text = "toolStrip1";
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(29, 29);
            btnEdit.Text = "F7 = Modifica";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnSave
            // 
            btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSave.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageScaling = ToolStripItemImageScaling.None;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(29, 29);
            btnSave.Text = "F5 = Salva";
            btnSave.Click += btnSave_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 32);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPrint.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnPrint.Image = (Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageScaling = ToolStripItemImageScaling.None;
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(29, 29);
            btnPrint.Text = "F12 = Stampa";
            btnPrint.Click += btnPrint_Click;
            // 
            // btnMail
            // 
            btnMail.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnMail.Enabled = false;
            btnMail.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnMail.Image = (Image)resources.GetObject("btnMail.Image");
            btnMail.ImageScaling = ToolStripItemImageScaling.None;
            btnMail.ImageTransparentColor = Color.Magenta;
            btnMail.Name = "btnMail";
            btnMail.Size = new Size(29, 29);
            btnMail.Text = "F3 = Invia Mail";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 32);
            // 
            // btnClosing
            // 
            btnClosing.Alignment = ToolStripItemAlignment.Right;
            btnClosing.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnClosing.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnClosing.Image = (Image)resources.GetObject("btnClosing.Image");
            btnClosing.ImageScaling = ToolStripItemImageScaling.None;
            btnClosing.ImageTransparentColor = Color.Magenta;
            btnClosing.Name = "btnClosing";
            btnClosing.Size = new Size(29, 29);
            btnClosing.Text = "Esc = Chiudi";
            btnClosing.Click += btnClosing_Click;
            // 
            // btnExportCSV
            // 
            btnExportCSV.Alignment = ToolStripItemAlignment.Right;
            btnExportCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportCSV.Enabled = false;
            btnExportCSV.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnExportCSV.Image = (Image)resources.GetObject("btnExportCSV.Image");
            btnExportCSV.ImageScaling = ToolStripItemImageScaling.None;
            btnExportCSV.ImageTransparentColor = Color.Magenta;
            btnExportCSV.Name = "btnExportCSV";
            btnExportCSV.Size = new Size(29, 29);
            btnExportCSV.Text = "F11 = Esporta CSV";
            // 
            // panel1
            // 
            panel1.Controls.Add(panel25);
            panel1.Controls.Add(lblCodiceDipendente);
            panel1.Controls.Add(txbCodiceDipendente);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 32);
            panel1.Name = "panel1";
            panel1.Size = new Size(1175, 64);
            panel1.TabIndex = 33;
            // 
            // panel25
            // 
            panel25.BackColor = Color.FromArgb(36, 32, 41);
            panel25.Location = new Point(478, 39);
            panel25.Name = "panel25";
            panel25.Size = new Size(260, 3);
            panel25.TabIndex = 93;
            // 
            // lblCodiceDipendente
            // 
            lblCodiceDipendente.AutoSize = true;
            lblCodiceDipendente.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblCodiceDipendente.Location = new Point(552, 9);
            lblCodiceDipendente.Name = "lblCodiceDipendente";
            lblCodiceDipendente.Size = new Size(118, 14);
            lblCodiceDipendente.TabIndex = 0;
            lblCodiceDipendente.Text = "Codice Dipendente";
            // 
            // txbCodiceDipendente
            // 
            txbCodiceDipendente.BorderStyle = BorderStyle.None;
            txbCodiceDipendente.Enabled = false;
            txbCodiceDipendente.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbCodiceDipendente.Location = new Point(478, 26);
            txbCodiceDipendente.Name = "txbCodiceDipendente";
            txbCodiceDipendente.Size = new Size(261, 14);
            txbCodiceDipendente.TabIndex = 54;
            txbCodiceDipendente.TabStop = false;
            txbCodiceDipendente.TextAlign = HorizontalAlignment.Center;
            txbCodiceDipendente.TextChanged += CaricaDipendente;
            // 
            // tabAnnotazioni
            // 
            tabAnnotazioni.BackColor = SystemColors.Control;
            tabAnnotazioni.Controls.Add(panel14);
            tabAnnotazioni.Controls.Add(txbAnnotazioni);
            tabAnnotazioni.Location = new Point(4, 23);
            tabAnnotazioni.Name = "tabAnnotazioni";
            tabAnnotazioni.Padding = new Padding(3);
            tabAnnotazioni.Size = new Size(1167, 569);
            tabAnnotazioni.TabIndex = 2;
            tabAnnotazioni.Text = "Annotazioni";
            // 
            // panel14
            // 
            panel14.BackColor = Color.FromArgb(36, 32, 41);
            panel14.Controls.Add(label2);
            panel14.Controls.Add(label1);
            panel14.Dock = DockStyle.Top;
            panel14.Location = new Point(3, 3);
            panel14.Name = "panel14";
            panel14.Size = new Size(1161, 15);
            panel14.TabIndex = 19;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label2.ForeColor = SystemColors.HighlightText;
            label2.Location = new Point(564, 0);
            label2.Name = "label2";
            label2.Size = new Size(74, 14);
            label2.TabIndex = 57;
            label2.Text = "Annotazioni";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            label1.ForeColor = SystemColors.HighlightText;
            label1.Location = new Point(581, -42);
            label1.Name = "label1";
            label1.Size = new Size(33, 14);
            label1.TabIndex = 56;
            label1.Text = "Sedi";
            // 
            // txbAnnotazioni
            // 
            txbAnnotazioni.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbAnnotazioni.Location = new Point(148, 24);
            txbAnnotazioni.Multiline = true;
            txbAnnotazioni.Name = "txbAnnotazioni";
            txbAnnotazioni.Size = new Size(921, 342);
            txbAnnotazioni.TabIndex = 18;
            txbAnnotazioni.Enter += txbNomeSocietà_Enter;
            txbAnnotazioni.Leave += txbNomeSocietà_Leave;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.Control;
            tabPage1.Controls.Add(txbChiamanteComCittCap);
            tabPage1.Controls.Add(panel2);
            tabPage1.ForeColor = SystemColors.Control;
            tabPage1.Location = new Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(1167, 569);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Anagrafica";
            // 
            // txbChiamanteComCittCap
            // 
            txbChiamanteComCittCap.Location = new Point(10, 498);
            txbChiamanteComCittCap.Name = "txbChiamanteComCittCap";
            txbChiamanteComCittCap.Size = new Size(185, 21);
            txbChiamanteComCittCap.TabIndex = 0;
            txbChiamanteComCittCap.Visible = false;
            txbChiamanteComCittCap.TextChanged += txbChiamanteComCittCap_TextChanged;
            // 
            // panel2
            // 
            panel2.Controls.Add(panel7);
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(panel3);
            panel2.ForeColor = Color.Black;
            panel2.Location = new Point(7, 6);
            panel2.Name = "panel2";
            panel2.Size = new Size(1154, 474);
            panel2.TabIndex = 34;
            // 
            // panel7
            // 
            panel7.Controls.Add(panel24);
            panel7.Controls.Add(panel23);
            panel7.Controls.Add(panel22);
            panel7.Controls.Add(panel21);
            panel7.Controls.Add(lblCellulare);
            panel7.Controls.Add(lblPec);
            panel7.Controls.Add(txbPec);
            panel7.Controls.Add(lblTelefono);
            panel7.Controls.Add(txbTelefono);
            panel7.Controls.Add(txbEmail);
            panel7.Controls.Add(lblMail);
            panel7.Controls.Add(txbCellulare);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(618, 15);
            panel7.Name = "panel7";
            panel7.Size = new Size(536, 139);
            panel7.TabIndex = 57;
            // 
            // panel24
            // 
            panel24.BackColor = Color.FromArgb(36, 32, 41);
            panel24.Location = new Point(274, 99);
            panel24.Name = "panel24";
            panel24.Size = new Size(259, 2);
            panel24.TabIndex = 95;
            // 
            // panel23
            // 
            panel23.BackColor = Color.FromArgb(36, 32, 41);
            panel23.Location = new Point(275, 36);
            panel23.Name = "panel23";
            panel23.Size = new Size(259, 2);
            panel23.TabIndex = 94;
            // 
            // panel22
            // 
            panel22.BackColor = Color.FromArgb(36, 32, 41);
            panel22.Location = new Point(8, 99);
            panel22.Name = "panel22";
            panel22.Size = new Size(259, 2);
            panel22.TabIndex = 93;
            // 
            // panel21
            // 
            panel21.BackColor = Color.FromArgb(36, 32, 41);
            panel21.Location = new Point(8, 36);
            panel21.Name = "panel21";
            panel21.Size = new Size(259, 2);
            panel21.TabIndex = 92;
            // 
            // lblCellulare
            // 
            lblCellulare.AutoSize = true;
            lblCellulare.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblCellulare.Location = new Point(273, 4);
            lblCellulare.Name = "lblCellulare";
            lblCellulare.Size = new Size(58, 14);
            lblCellulare.TabIndex = 0;
            lblCellulare.Text = "Cellulare";
            // 
            // lblPec
            // 
            lblPec.AutoSize = true;
            lblPec.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblPec.Location = new Point(273, 68);
            lblPec.Name = "lblPec";
            lblPec.Size = new Size(29, 14);
            lblPec.TabIndex = 0;
            lblPec.Text = "Pec";
            // 
            // txbPec
            // 
            txbPec.BorderStyle = BorderStyle.None;
            txbPec.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbPec.Location = new Point(273, 84);
            txbPec.MaxLength = 60;
            txbPec.Name = "txbPec";
            txbPec.Size = new Size(260, 14);
            txbPec.TabIndex = 14;
            txbPec.TextChanged += CampoModificato;
            txbPec.Enter += txbNomeSocietà_Enter;
            txbPec.Leave += txbNomeSocietà_Leave;
            // 
            // lblTelefono
            // 
            lblTelefono.AutoSize = true;
            lblTelefono.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblTelefono.Location = new Point(8, 5);
            lblTelefono.Name = "lblTelefono";
            lblTelefono.Size = new Size(57, 14);
            lblTelefono.TabIndex = 0;
            lblTelefono.Text = "Telefono";
            // 
            // txbTelefono
            // 
            txbTelefono.BorderStyle = BorderStyle.None;
            txbTelefono.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbTelefono.Location = new Point(8, 21);
            txbTelefono.MaxLength = 15;
            txbTelefono.Name = "txbTelefono";
            txbTelefono.Size = new Size(259, 14);
            txbTelefono.TabIndex = 11;
            txbTelefono.TextChanged += CampoModificato;
            txbTelefono.Enter += txbNomeSocietà_Enter;
            txbTelefono.Leave += txbNomeSocietà_Leave;
            // 
            // txbEmail
            // 
            txbEmail.BorderStyle = BorderStyle.None;
            txbEmail.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbEmail.Location = new Point(8, 84);
            txbEmail.MaxLength = 60;
            txbEmail.Name = "txbEmail";
            txbEmail.Size = new Size(259, 14);
            txbEmail.TabIndex = 13;
            txbEmail.TextChanged += CampoModificato;
            txbEmail.Enter += txbNomeSocietà_Enter;
            txbEmail.Leave += txbNomeSocietà_Leave;
            // 
            // lblMail
            // 
            lblMail.AutoSize = true;
            lblMail.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblMail.Location = new Point(8, 69);
            lblMail.Name = "lblMail";
            lblMail.Size = new Size(82, 14);
            lblMail.TabIndex = 0;
            lblMail.Text = "Indirizzo Mail";
            // 
            // txbCellulare
            // 
            txbCellulare.BorderStyle = BorderStyle.None;
            txbCellulare.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbCellulare.Location = new Point(273, 21);
            txbCellulare.MaxLength = 15;
            txbCellulare.Name = "txbCellulare";
            txbCellulare.Size = new Size(260, 14);
            txbCellulare.TabIndex = 12;
            txbCellulare.TextChanged += CampoModificato;
            txbCellulare.Enter += txbNomeSocietà_Enter;
            txbCellulare.Leave += txbNomeSocietà_Leave;
            // 
            // panel4
            // 
            panel4.Controls.Add(panel20);
            panel4.Controls.Add(panel19);
            panel4.Controls.Add(lblCosto);
            panel4.Controls.Add(txbCostoDipendente);
            panel4.Controls.Add(panel12);
            panel4.Controls.Add(lblCodiceFiscale);
            panel4.Controls.Add(txbCodiceFiscale);
            panel4.Controls.Add(panel6);
            panel4.Controls.Add(panel5);
            panel4.Dock = DockStyle.Left;
            panel4.Location = new Point(0, 15);
            panel4.Name = "panel4";
            panel4.Size = new Size(618, 459);
            panel4.TabIndex = 56;
            // 
            // panel20
            // 
            panel20.BackColor = Color.FromArgb(36, 32, 41);
            panel20.Location = new Point(6, 335);
            panel20.Name = "panel20";
            panel20.Size = new Size(311, 2);
            panel20.TabIndex = 92;
            // 
            // panel19
            // 
            panel19.BackColor = Color.FromArgb(36, 32, 41);
            panel19.Location = new Point(6, 280);
            panel19.Name = "panel19";
            panel19.Size = new Size(311, 2);
            panel19.TabIndex = 91;
            // 
            // lblCosto
            // 
            lblCosto.AutoSize = true;
            lblCosto.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblCosto.Location = new Point(6, 305);
            lblCosto.Name = "lblCosto";
            lblCosto.Size = new Size(159, 14);
            lblCosto.TabIndex = 0;
            lblCosto.Text = "Costo Per Ora Dipendente";
            lblCosto.TextAlign = ContentAlignment.TopCenter;
            // 
            // txbCostoDipendente
            // 
            txbCostoDipendente.BorderStyle = BorderStyle.None;
            txbCostoDipendente.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbCostoDipendente.Location = new Point(6, 322);
            txbCostoDipendente.MaxLength = 16;
            txbCostoDipendente.Name = "txbCostoDipendente";
            txbCostoDipendente.Size = new Size(311, 14);
            txbCostoDipendente.TabIndex = 10;
            txbCostoDipendente.TextAlign = HorizontalAlignment.Right;
            txbCostoDipendente.TextChanged += CampoModificato;
            txbCostoDipendente.TextChanged += txbCostoDipendente_TextChanged;
            txbCostoDipendente.Enter += txbEnterNumeric;
            txbCostoDipendente.Leave += txbNomeSocietà_Leave;
            // 
            // panel12
            // 
            panel12.BackColor = Color.FromArgb(36, 32, 41);
            panel12.Dock = DockStyle.Right;
            panel12.Location = new Point(613, 236);
            panel12.Name = "panel12";
            panel12.Size = new Size(5, 223);
            panel12.TabIndex = 73;
            // 
            // lblCodiceFiscale
            // 
            lblCodiceFiscale.AutoSize = true;
            lblCodiceFiscale.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblCodiceFiscale.Location = new Point(6, 249);
            lblCodiceFiscale.Name = "lblCodiceFiscale";
            lblCodiceFiscale.Size = new Size(92, 14);
            lblCodiceFiscale.TabIndex = 0;
            lblCodiceFiscale.Text = "Codice Fiscale";
            lblCodiceFiscale.TextAlign = ContentAlignment.TopCenter;
            // 
            // txbCodiceFiscale
            // 
            txbCodiceFiscale.BorderStyle = BorderStyle.None;
            txbCodiceFiscale.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbCodiceFiscale.Location = new Point(6, 266);
            txbCodiceFiscale.MaxLength = 16;
            txbCodiceFiscale.Name = "txbCodiceFiscale";
            txbCodiceFiscale.Size = new Size(311, 14);
            txbCodiceFiscale.TabIndex = 9;
            txbCodiceFiscale.TextChanged += CampoModificato;
            txbCodiceFiscale.Enter += txbNomeSocietà_Enter;
            txbCodiceFiscale.Leave += txbNomeSocietà_Leave;
            // 
            // panel6
            // 
            panel6.BackColor = Color.FromArgb(36, 32, 41);
            panel6.Controls.Add(lblDatiFiscali);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 221);
            panel6.Name = "panel6";
            panel6.Size = new Size(618, 15);
            panel6.TabIndex = 1;
            // 
            // lblDatiFiscali
            // 
            lblDatiFiscali.Anchor = AnchorStyles.Left;
            lblDatiFiscali.AutoSize = true;
            lblDatiFiscali.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblDatiFiscali.ForeColor = SystemColors.HighlightText;
            lblDatiFiscali.Location = new Point(6, 0);
            lblDatiFiscali.Name = "lblDatiFiscali";
            lblDatiFiscali.Size = new Size(70, 14);
            lblDatiFiscali.TabIndex = 0;
            lblDatiFiscali.Text = "Dati Fiscali";
            // 
            // panel5
            // 
            panel5.Controls.Add(panel18);
            panel5.Controls.Add(panel17);
            panel5.Controls.Add(panel16);
            panel5.Controls.Add(panel11);
            panel5.Controls.Add(panel10);
            panel5.Controls.Add(panel9);
            panel5.Controls.Add(panel8);
            panel5.Controls.Add(panel34);
            panel5.Controls.Add(lblCognome);
            panel5.Controls.Add(txbCognome);
            panel5.Controls.Add(lblNumCivico);
            panel5.Controls.Add(txbNumCivico);
            panel5.Controls.Add(panel13);
            panel5.Controls.Add(lblPaese);
            panel5.Controls.Add(txbPaese);
            panel5.Controls.Add(lblProvincia);
            panel5.Controls.Add(txbProvincia);
            panel5.Controls.Add(lblCittà);
            panel5.Controls.Add(txbCitta);
            panel5.Controls.Add(lblCAP);
            panel5.Controls.Add(txbCAP);
            panel5.Controls.Add(lblIndirizzo);
            panel5.Controls.Add(txbIndirizzo);
            panel5.Controls.Add(lblNome);
            panel5.Controls.Add(txbNome);
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(618, 221);
            panel5.TabIndex = 0;
            // 
            // panel18
            // 
            panel18.BackColor = Color.FromArgb(36, 32, 41);
            panel18.Location = new Point(172, 114);
            panel18.Name = "panel18";
            panel18.Size = new Size(311, 2);
            panel18.TabIndex = 93;
            // 
            // panel17
            // 
            panel17.BackColor = Color.FromArgb(36, 32, 41);
            panel17.Location = new Point(3, 155);
            panel17.Name = "panel17";
            panel17.Size = new Size(162, 2);
            panel17.TabIndex = 92;
            // 
            // panel16
            // 
            panel16.BackColor = Color.FromArgb(36, 32, 41);
            panel16.Location = new Point(489, 114);
            panel16.Name = "panel16";
            panel16.Size = new Size(115, 2);
            panel16.TabIndex = 91;
            // 
            // panel11
            // 
            panel11.BackColor = Color.FromArgb(36, 32, 41);
            panel11.Location = new Point(3, 114);
            panel11.Name = "panel11";
            panel11.Size = new Size(163, 2);
            panel11.TabIndex = 90;
            // 
            // panel10
            // 
            panel10.BackColor = Color.FromArgb(36, 32, 41);
            panel10.Location = new Point(489, 73);
            panel10.Name = "panel10";
            panel10.Size = new Size(115, 2);
            panel10.TabIndex = 89;
            // 
            // panel9
            // 
            panel9.BackColor = Color.FromArgb(36, 32, 41);
            panel9.Location = new Point(3, 73);
            panel9.Name = "panel9";
            panel9.Size = new Size(480, 2);
            panel9.TabIndex = 88;
            // 
            // panel8
            // 
            panel8.BackColor = Color.FromArgb(36, 32, 41);
            panel8.Location = new Point(323, 31);
            panel8.Name = "panel8";
            panel8.Size = new Size(281, 2);
            panel8.TabIndex = 87;
            // 
            // panel34
            // 
            panel34.BackColor = Color.FromArgb(36, 32, 41);
            panel34.Location = new Point(3, 31);
            panel34.Name = "panel34";
            panel34.Size = new Size(314, 2);
            panel34.TabIndex = 86;
            // 
            // lblCognome
            // 
            lblCognome.AutoSize = true;
            lblCognome.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblCognome.Location = new Point(323, 3);
            lblCognome.Name = "lblCognome";
            lblCognome.Size = new Size(63, 14);
            lblCognome.TabIndex = 0;
            lblCognome.Text = "Cognome";
            // 
            // txbCognome
            // 
            txbCognome.BorderStyle = BorderStyle.None;
            txbCognome.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbCognome.Location = new Point(323, 17);
            txbCognome.MaxLength = 30;
            txbCognome.Name = "txbCognome";
            txbCognome.Size = new Size(281, 14);
            txbCognome.TabIndex = 2;
            txbCognome.TextChanged += CampoModificato;
            txbCognome.Enter += txbNomeSocietà_Enter;
            txbCognome.Leave += txbNomeSocietà_Leave;
            // 
            // lblNumCivico
            // 
            lblNumCivico.AutoSize = true;
            lblNumCivico.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblNumCivico.Location = new Point(489, 44);
            lblNumCivico.Name = "lblNumCivico";
            lblNumCivico.Size = new Size(92, 14);
            lblNumCivico.TabIndex = 0;
            lblNumCivico.Text = "Numero Civico";
            // 
            // txbNumCivico
            // 
            txbNumCivico.BorderStyle = BorderStyle.None;
            txbNumCivico.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbNumCivico.Location = new Point(489, 59);
            txbNumCivico.MaxLength = 6;
            txbNumCivico.Name = "txbNumCivico";
            txbNumCivico.Size = new Size(115, 14);
            txbNumCivico.TabIndex = 4;
            txbNumCivico.TextChanged += CampoModificato;
            txbNumCivico.Enter += txbNomeSocietà_Enter;
            txbNumCivico.Leave += txbNomeSocietà_Leave;
            // 
            // panel13
            // 
            panel13.BackColor = Color.FromArgb(36, 32, 41);
            panel13.Dock = DockStyle.Right;
            panel13.Location = new Point(613, 0);
            panel13.Name = "panel13";
            panel13.Size = new Size(5, 221);
            panel13.TabIndex = 74;
            // 
            // lblPaese
            // 
            lblPaese.AutoSize = true;
            lblPaese.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblPaese.Location = new Point(3, 125);
            lblPaese.Name = "lblPaese";
            lblPaese.Size = new Size(43, 14);
            lblPaese.TabIndex = 0;
            lblPaese.Text = "Paese";
            // 
            // txbPaese
            // 
            txbPaese.BorderStyle = BorderStyle.None;
            txbPaese.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbPaese.Location = new Point(3, 142);
            txbPaese.MaxLength = 2;
            txbPaese.Name = "txbPaese";
            txbPaese.Size = new Size(162, 14);
            txbPaese.TabIndex = 8;
            txbPaese.TextChanged += CampoModificato;
            txbPaese.Enter += txbNomeSocietà_Enter;
            txbPaese.Leave += txbNomeSocietà_Leave;
            // 
            // lblProvincia
            // 
            lblProvincia.AutoSize = true;
            lblProvincia.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblProvincia.Location = new Point(489, 85);
            lblProvincia.Name = "lblProvincia";
            lblProvincia.Size = new Size(24, 14);
            lblProvincia.TabIndex = 0;
            lblProvincia.Text = "Pr.";
            // 
            // txbProvincia
            // 
            txbProvincia.BorderStyle = BorderStyle.None;
            txbProvincia.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbProvincia.Location = new Point(489, 100);
            txbProvincia.MaxLength = 2;
            txbProvincia.Name = "txbProvincia";
            txbProvincia.Size = new Size(115, 14);
            txbProvincia.TabIndex = 7;
            txbProvincia.TextChanged += CampoModificato;
            txbProvincia.Enter += ColorazioneTxbRicerca;
            txbProvincia.KeyUp += txbCAP_KeyUp;
            txbProvincia.Leave += txbNomeSocietà_Leave;
            // 
            // lblCittà
            // 
            lblCittà.AutoSize = true;
            lblCittà.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblCittà.Location = new Point(172, 85);
            lblCittà.Name = "lblCittà";
            lblCittà.Size = new Size(34, 14);
            lblCittà.TabIndex = 0;
            lblCittà.Text = "Città";
            // 
            // txbCitta
            // 
            txbCitta.BorderStyle = BorderStyle.None;
            txbCitta.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbCitta.Location = new Point(172, 100);
            txbCitta.MaxLength = 40;
            txbCitta.Name = "txbCitta";
            txbCitta.Size = new Size(311, 14);
            txbCitta.TabIndex = 6;
            txbCitta.TextChanged += CampoModificato;
            txbCitta.Enter += ColorazioneTxbRicerca;
            txbCitta.KeyUp += txbCAP_KeyUp;
            txbCitta.Leave += txbNomeSocietà_Leave;
            // 
            // lblCAP
            // 
            lblCAP.AutoSize = true;
            lblCAP.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblCAP.Location = new Point(3, 84);
            lblCAP.Name = "lblCAP";
            lblCAP.Size = new Size(33, 14);
            lblCAP.TabIndex = 0;
            lblCAP.Text = "CAP";
            // 
            // txbCAP
            // 
            txbCAP.BorderStyle = BorderStyle.None;
            txbCAP.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbCAP.Location = new Point(3, 100);
            txbCAP.MaxLength = 5;
            txbCAP.Name = "txbCAP";
            txbCAP.Size = new Size(163, 14);
            txbCAP.TabIndex = 5;
            txbCAP.TextChanged += CampoModificato;
            txbCAP.Enter += ColorazioneTxbRicerca;
            txbCAP.KeyUp += txbCAP_KeyUp;
            txbCAP.Leave += txbNomeSocietà_Leave;
            // 
            // lblIndirizzo
            // 
            lblIndirizzo.AutoSize = true;
            lblIndirizzo.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblIndirizzo.Location = new Point(3, 44);
            lblIndirizzo.Name = "lblIndirizzo";
            lblIndirizzo.Size = new Size(56, 14);
            lblIndirizzo.TabIndex = 0;
            lblIndirizzo.Text = "Indirizzo";
            // 
            // txbIndirizzo
            // 
            txbIndirizzo.BorderStyle = BorderStyle.None;
            txbIndirizzo.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbIndirizzo.Location = new Point(3, 59);
            txbIndirizzo.MaxLength = 50;
            txbIndirizzo.Name = "txbIndirizzo";
            txbIndirizzo.Size = new Size(480, 14);
            txbIndirizzo.TabIndex = 3;
            txbIndirizzo.TextChanged += CampoModificato;
            txbIndirizzo.Enter += txbNomeSocietà_Enter;
            txbIndirizzo.Leave += txbNomeSocietà_Leave;
            // 
            // lblNome
            // 
            lblNome.AutoSize = true;
            lblNome.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblNome.Location = new Point(3, 3);
            lblNome.Name = "lblNome";
            lblNome.Size = new Size(41, 14);
            lblNome.TabIndex = 0;
            lblNome.Text = "Nome";
            // 
            // txbNome
            // 
            txbNome.BorderStyle = BorderStyle.None;
            txbNome.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbNome.Location = new Point(3, 17);
            txbNome.MaxLength = 20;
            txbNome.Name = "txbNome";
            txbNome.Size = new Size(314, 14);
            txbNome.TabIndex = 1;
            txbNome.TextChanged += CampoModificato;
            txbNome.Enter += txbNomeSocietà_Enter;
            txbNome.Leave += txbNomeSocietà_Leave;
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(36, 32, 41);
            panel3.Controls.Add(lblContatti);
            panel3.Controls.Add(lblAnagrafica);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(1154, 15);
            panel3.TabIndex = 0;
            // 
            // lblContatti
            // 
            lblContatti.Anchor = AnchorStyles.Left;
            lblContatti.AutoSize = true;
            lblContatti.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblContatti.ForeColor = SystemColors.HighlightText;
            lblContatti.Location = new Point(626, 0);
            lblContatti.Name = "lblContatti";
            lblContatti.Size = new Size(52, 14);
            lblContatti.TabIndex = 0;
            lblContatti.Text = "Contatti";
            // 
            // lblAnagrafica
            // 
            lblAnagrafica.Anchor = AnchorStyles.Left;
            lblAnagrafica.AutoSize = true;
            lblAnagrafica.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblAnagrafica.ForeColor = SystemColors.HighlightText;
            lblAnagrafica.Location = new Point(5, 1);
            lblAnagrafica.Name = "lblAnagrafica";
            lblAnagrafica.Size = new Size(71, 14);
            lblAnagrafica.TabIndex = 56;
            lblAnagrafica.Text = "Anagrafica";
            // 
            // tabFornitore
            // 
            tabFornitore.Controls.Add(tabPage1);
            tabFornitore.Controls.Add(tabAnnotazioni);
            tabFornitore.Dock = DockStyle.Fill;
            tabFornitore.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            tabFornitore.Location = new Point(0, 96);
            tabFornitore.Name = "tabFornitore";
            tabFornitore.SelectedIndex = 0;
            tabFornitore.Size = new Size(1175, 596);
            tabFornitore.TabIndex = 35;
            // 
            // frmDipendente
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1175, 692);
            Controls.Add(tabFornitore);
            Controls.Add(panel1);
            Controls.Add(pnlMenuOrdiniFor);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmDipendente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dipendente";
            Load += frmDipendente_Load;
            KeyUp += frmDipendente_KeyUp;
            pnlMenuOrdiniFor.ResumeLayout(false);
            pnlMenuOrdiniFor.PerformLayout();
            tlsMenu.ResumeLayout(false);
            tlsMenu.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tabAnnotazioni.ResumeLayout(false);
            tabAnnotazioni.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            panel2.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tabFornitore.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Panel pnlMenuOrdiniFor;
        private ToolStrip tlsMenu;
        private ToolStripButton btnEdit;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnPrint;
        private ToolStripButton btnMail;
        private ToolStripButton btnExportCSV;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClosing;
        private Panel panel1;
        private Label lblCodiceDipendente;
        private TextBox txbCodiceDipendente;
        private TabPage tabAnnotazioni;
        private Panel panel14;
        private Label label2;
        private Label label1;
        private TextBox txbAnnotazioni;
        private TabPage tabPage1;
        private TextBox txbChiamanteComCittCap;
        private Panel panel2;
        private Panel panel7;
        private Label lblCellulare;
        private Label lblPec;
        private TextBox txbPec;
        private Label lblTelefono;
        private TextBox txbTelefono;
        private TextBox txbEmail;
        private Label lblMail;
        private TextBox txbCellulare;
        private Panel panel4;
        private Panel panel12;
        private Label lblCodiceFiscale;
        private TextBox txbCodiceFiscale;
        private Panel panel6;
        private Label lblDatiFiscali;
        private Panel panel5;
        private Panel panel13;
        private Label lblPaese;
        private TextBox txbPaese;
        private Label lblProvincia;
        private TextBox txbProvincia;
        private Label lblCittà;
        private TextBox txbCitta;
        private Label lblCAP;
        private TextBox txbCAP;
        private Label lblIndirizzo;
        private TextBox txbIndirizzo;
        private Label lblNome;
        private TextBox txbNome;
        private Panel panel3;
        private Label lblContatti;
        private Label lblAnagrafica;
        private TabControl tabFornitore;
        private Label lblCosto;
        private TextBox txbCostoDipendente;
        private Label lblNumCivico;
        private TextBox txbNumCivico;
        private Label lblCognome;
        private TextBox txbCognome;
        private Panel panel24;
        private Panel panel23;
        private Panel panel22;
        private Panel panel21;
        private Panel panel20;
        private Panel panel19;
        private Panel panel18;
        private Panel panel17;
        private Panel panel16;
        private Panel panel11;
        private Panel panel10;
        private Panel panel9;
        private Panel panel8;
        private Panel panel34;
        private Panel panel25;
    }
}
