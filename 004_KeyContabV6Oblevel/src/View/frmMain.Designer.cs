namespace KeyContab_V6_Oblevel.View;

partial class frmMain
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
        this.pnlMenu = new System.Windows.Forms.Panel();
        this.btnImportaXML = new System.Windows.Forms.Button();
        this.btnEsportaXML = new System.Windows.Forms.Button();
        this.pnlSubMenuArchivio = new System.Windows.Forms.Panel();
        this.btnFase = new System.Windows.Forms.Button();
        this.btnArchivio = new System.Windows.Forms.Button();
        this.btnImportazione = new System.Windows.Forms.Button();
        this.btnLogout = new System.Windows.Forms.Button();
        this.pnlBarraTitolo = new System.Windows.Forms.Panel();
        this.pctbUtente = new System.Windows.Forms.PictureBox();
        this.lblNomeProgramma = new System.Windows.Forms.Label();
        this.lblNomeForm = new System.Windows.Forms.Label();
        this.lblNomeUtente = new System.Windows.Forms.Label();
        this.pnlContenitoreTastiForm = new System.Windows.Forms.Panel();
        this.pctUtente = new System.Windows.Forms.PictureBox();
        this.pctMin = new System.Windows.Forms.PictureBox();
        this.pctMaxRes = new System.Windows.Forms.PictureBox();
        this.pctCloseApp = new System.Windows.Forms.PictureBox();
        this.pnlMenuLaterale = new System.Windows.Forms.Panel();
        this.pnlContenitore = new System.Windows.Forms.Panel();
        this.timerUtente = new System.Windows.Forms.Timer(this.components);
        this.TimerChiusura = new System.Windows.Forms.Timer(this.components);
        this.cmsUser = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.utentiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.utentiConnessiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.btnImpostazioniSpring = new System.Windows.Forms.ToolStripMenuItem();
        this.impostazioniMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.impostazioniPercorsiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.permessiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.TimerDisconnessioneForzata = new System.Windows.Forms.Timer(this.components);
        this.KeyContab = new System.Windows.Forms.NotifyIcon(this.components);
        this.pnlMenu.SuspendLayout();
        this.pnlSubMenuArchivio.SuspendLayout();
        this.pnlBarraTitolo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pctbUtente)).BeginInit();
        this.pnlContenitoreTastiForm.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pctUtente)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pctMin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pctMaxRes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).BeginInit();
        this.pnlMenuLaterale.SuspendLayout();
        this.cmsUser.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlMenu
        // 
        this.pnlMenu.AutoScroll = true;
        this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
        this.pnlMenu.Controls.Add(this.btnImportaXML);
        this.pnlMenu.Controls.Add(this.btnEsportaXML);
        this.pnlMenu.Controls.Add(this.pnlSubMenuArchivio);
        this.pnlMenu.Controls.Add(this.btnArchivio);
        this.pnlMenu.Controls.Add(this.btnImportazione);
        this.pnlMenu.Controls.Add(this.btnLogout);
        this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlMenu.Location = new System.Drawing.Point(0, 0);
        this.pnlMenu.Name = "pnlMenu";
        this.pnlMenu.Size = new System.Drawing.Size(242, 696);
        this.pnlMenu.TabIndex = 0;
        // 
        // btnImportaXML
        // 
        this.btnImportaXML.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnImportaXML.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnImportaXML.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        this.btnImportaXML.FlatAppearance.BorderSize = 0;
        this.btnImportaXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnImportaXML.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnImportaXML.ForeColor = System.Drawing.SystemColors.ButtonFace;
        this.btnImportaXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnImportaXML.Location = new System.Drawing.Point(0, 104);
        this.btnImportaXML.Name = "btnImportaXML";
        this.btnImportaXML.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
        this.btnImportaXML.Size = new System.Drawing.Size(242, 52);
        this.btnImportaXML.TabIndex = 22;
        this.btnImportaXML.TabStop = false;
        this.btnImportaXML.Text = "      Importazione CSV";
        this.btnImportaXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnImportaXML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnImportaXML.UseVisualStyleBackColor = true;
        this.btnImportaXML.Click += new System.EventHandler(this.btnImportaXML_Click);
        // 
        // btnEsportaXML
        // 
        this.btnEsportaXML.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnEsportaXML.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnEsportaXML.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        this.btnEsportaXML.FlatAppearance.BorderSize = 0;
        this.btnEsportaXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnEsportaXML.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnEsportaXML.ForeColor = System.Drawing.SystemColors.ButtonFace;
        this.btnEsportaXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnEsportaXML.Location = new System.Drawing.Point(0, 52);
        this.btnEsportaXML.Name = "btnEsportaXML";
        this.btnEsportaXML.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
        this.btnEsportaXML.Size = new System.Drawing.Size(242, 52);
        this.btnEsportaXML.TabIndex = 21;
        this.btnEsportaXML.TabStop = false;
        this.btnEsportaXML.Text = "      Esportazione XML";
        this.btnEsportaXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnEsportaXML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnEsportaXML.UseVisualStyleBackColor = true;
        this.btnEsportaXML.Click += new System.EventHandler(this.btnEsportaXML_Click);
        // 
        // pnlSubMenuArchivio
        // 
        this.pnlSubMenuArchivio.Controls.Add(this.btnFase);
        this.pnlSubMenuArchivio.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.pnlSubMenuArchivio.Location = new System.Drawing.Point(0, 534);
        this.pnlSubMenuArchivio.Name = "pnlSubMenuArchivio";
        this.pnlSubMenuArchivio.Size = new System.Drawing.Size(242, 58);
        this.pnlSubMenuArchivio.TabIndex = 20;
        // 
        // btnFase
        // 
        this.btnFase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
        this.btnFase.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnFase.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.btnFase.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        this.btnFase.FlatAppearance.BorderSize = 0;
        this.btnFase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnFase.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnFase.ForeColor = System.Drawing.SystemColors.ButtonFace;
        this.btnFase.Image = ((System.Drawing.Image)(resources.GetObject("btnFase.Image")));
        this.btnFase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnFase.Location = new System.Drawing.Point(0, 3);
        this.btnFase.Name = "btnFase";
        this.btnFase.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
        this.btnFase.Size = new System.Drawing.Size(242, 55);
        this.btnFase.TabIndex = 26;
        this.btnFase.TabStop = false;
        this.btnFase.Text = "Fase";
        this.btnFase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnFase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnFase.UseVisualStyleBackColor = false;
        this.btnFase.Click += new System.EventHandler(this.btnFase_Click);
        // 
        // btnArchivio
        // 
        this.btnArchivio.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnArchivio.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.btnArchivio.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        this.btnArchivio.FlatAppearance.BorderSize = 0;
        this.btnArchivio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnArchivio.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnArchivio.ForeColor = System.Drawing.SystemColors.ButtonFace;
        this.btnArchivio.Image = ((System.Drawing.Image)(resources.GetObject("btnArchivio.Image")));
        this.btnArchivio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnArchivio.Location = new System.Drawing.Point(0, 592);
        this.btnArchivio.Name = "btnArchivio";
        this.btnArchivio.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
        this.btnArchivio.Size = new System.Drawing.Size(242, 52);
        this.btnArchivio.TabIndex = 19;
        this.btnArchivio.TabStop = false;
        this.btnArchivio.Text = "      Archivio";
        this.btnArchivio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnArchivio.UseVisualStyleBackColor = true;
        this.btnArchivio.Click += new System.EventHandler(this.btnArchivio_Click);
        // 
        // btnImportazione
        // 
        this.btnImportazione.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnImportazione.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnImportazione.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        this.btnImportazione.FlatAppearance.BorderSize = 0;
        this.btnImportazione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnImportazione.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnImportazione.ForeColor = System.Drawing.SystemColors.ButtonFace;
        this.btnImportazione.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnImportazione.Location = new System.Drawing.Point(0, 0);
        this.btnImportazione.Name = "btnImportazione";
        this.btnImportazione.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
        this.btnImportazione.Size = new System.Drawing.Size(242, 52);
        this.btnImportazione.TabIndex = 18;
        this.btnImportazione.TabStop = false;
        this.btnImportazione.Text = "      Importa Dati Esolver";
        this.btnImportazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnImportazione.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnImportazione.UseVisualStyleBackColor = true;
        this.btnImportazione.Click += new System.EventHandler(this.btnImportazione_Click);
        // 
        // btnLogout
        // 
        this.btnLogout.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnLogout.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.btnLogout.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        this.btnLogout.FlatAppearance.BorderSize = 0;
        this.btnLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnLogout.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnLogout.ForeColor = System.Drawing.SystemColors.ButtonFace;
        this.btnLogout.Image = ((System.Drawing.Image)(resources.GetObject("btnLogout.Image")));
        this.btnLogout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnLogout.Location = new System.Drawing.Point(0, 644);
        this.btnLogout.Name = "btnLogout";
        this.btnLogout.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
        this.btnLogout.Size = new System.Drawing.Size(242, 52);
        this.btnLogout.TabIndex = 16;
        this.btnLogout.TabStop = false;
        this.btnLogout.Text = "      Esci";
        this.btnLogout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnLogout.UseVisualStyleBackColor = true;
        this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
        // 
        // pnlBarraTitolo
        // 
        this.pnlBarraTitolo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(144)))));
        this.pnlBarraTitolo.Controls.Add(this.pctbUtente);
        this.pnlBarraTitolo.Controls.Add(this.lblNomeProgramma);
        this.pnlBarraTitolo.Controls.Add(this.lblNomeForm);
        this.pnlBarraTitolo.Controls.Add(this.lblNomeUtente);
        this.pnlBarraTitolo.Controls.Add(this.pnlContenitoreTastiForm);
        this.pnlBarraTitolo.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlBarraTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.pnlBarraTitolo.Location = new System.Drawing.Point(0, 0);
        this.pnlBarraTitolo.Name = "pnlBarraTitolo";
        this.pnlBarraTitolo.Size = new System.Drawing.Size(1386, 36);
        this.pnlBarraTitolo.TabIndex = 1;
        this.pnlBarraTitolo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
        // 
        // pctbUtente
        // 
        this.pctbUtente.Dock = System.Windows.Forms.DockStyle.Left;
        this.pctbUtente.Image = ((System.Drawing.Image)(resources.GetObject("pctbUtente.Image")));
        this.pctbUtente.Location = new System.Drawing.Point(0, 0);
        this.pctbUtente.Name = "pctbUtente";
        this.pctbUtente.Size = new System.Drawing.Size(51, 36);
        this.pctbUtente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pctbUtente.TabIndex = 14;
        this.pctbUtente.TabStop = false;
        this.pctbUtente.DoubleClick += new System.EventHandler(this.pctbUtente_DoubleClick);
        this.pctbUtente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
        // 
        // lblNomeProgramma
        // 
        this.lblNomeProgramma.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lblNomeProgramma.AutoSize = true;
        this.lblNomeProgramma.Location = new System.Drawing.Point(1156, 11);
        this.lblNomeProgramma.Name = "lblNomeProgramma";
        this.lblNomeProgramma.Size = new System.Drawing.Size(102, 15);
        this.lblNomeProgramma.TabIndex = 0;
        this.lblNomeProgramma.Text = "KeyContab 6.0";
        this.lblNomeProgramma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lblNomeProgramma.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
        // 
        // lblNomeForm
        // 
        this.lblNomeForm.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.lblNomeForm.AutoSize = true;
        this.lblNomeForm.Location = new System.Drawing.Point(695, 11);
        this.lblNomeForm.Name = "lblNomeForm";
        this.lblNomeForm.Size = new System.Drawing.Size(88, 15);
        this.lblNomeForm.TabIndex = 0;
        this.lblNomeForm.Text = "NOME FORM";
        this.lblNomeForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lblNomeForm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
        // 
        // lblNomeUtente
        // 
        this.lblNomeUtente.AutoSize = true;
        this.lblNomeUtente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblNomeUtente.Location = new System.Drawing.Point(60, 13);
        this.lblNomeUtente.Name = "lblNomeUtente";
        this.lblNomeUtente.Size = new System.Drawing.Size(138, 12);
        this.lblNomeUtente.TabIndex = 0;
        this.lblNomeUtente.Text = "UTENTE NON LOGGATO";
        this.lblNomeUtente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
        // 
        // pnlContenitoreTastiForm
        // 
        this.pnlContenitoreTastiForm.Controls.Add(this.pctUtente);
        this.pnlContenitoreTastiForm.Controls.Add(this.pctMin);
        this.pnlContenitoreTastiForm.Controls.Add(this.pctMaxRes);
        this.pnlContenitoreTastiForm.Controls.Add(this.pctCloseApp);
        this.pnlContenitoreTastiForm.Dock = System.Windows.Forms.DockStyle.Right;
        this.pnlContenitoreTastiForm.Location = new System.Drawing.Point(1264, 0);
        this.pnlContenitoreTastiForm.Name = "pnlContenitoreTastiForm";
        this.pnlContenitoreTastiForm.Size = new System.Drawing.Size(122, 36);
        this.pnlContenitoreTastiForm.TabIndex = 12;
        // 
        // pctUtente
        // 
        this.pctUtente.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pctUtente.Dock = System.Windows.Forms.DockStyle.Right;
        this.pctUtente.Image = ((System.Drawing.Image)(resources.GetObject("pctUtente.Image")));
        this.pctUtente.ImageLocation = "";
        this.pctUtente.InitialImage = null;
        this.pctUtente.Location = new System.Drawing.Point(2, 0);
        this.pctUtente.Name = "pctUtente";
        this.pctUtente.Size = new System.Drawing.Size(30, 36);
        this.pctUtente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pctUtente.TabIndex = 15;
        this.pctUtente.TabStop = false;
        this.pctUtente.Click += new System.EventHandler(this.pctUtente_Click);
        // 
        // pctMin
        // 
        this.pctMin.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pctMin.Dock = System.Windows.Forms.DockStyle.Right;
        this.pctMin.Image = ((System.Drawing.Image)(resources.GetObject("pctMin.Image")));
        this.pctMin.ImageLocation = "";
        this.pctMin.InitialImage = null;
        this.pctMin.Location = new System.Drawing.Point(32, 0);
        this.pctMin.Name = "pctMin";
        this.pctMin.Size = new System.Drawing.Size(30, 36);
        this.pctMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pctMin.TabIndex = 14;
        this.pctMin.TabStop = false;
        this.pctMin.Click += new System.EventHandler(this.pctMin_Click);
        // 
        // pctMaxRes
        // 
        this.pctMaxRes.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pctMaxRes.Dock = System.Windows.Forms.DockStyle.Right;
        this.pctMaxRes.Image = ((System.Drawing.Image)(resources.GetObject("pctMaxRes.Image")));
        this.pctMaxRes.ImageLocation = "";
        this.pctMaxRes.InitialImage = null;
        this.pctMaxRes.Location = new System.Drawing.Point(62, 0);
        this.pctMaxRes.Name = "pctMaxRes";
        this.pctMaxRes.Size = new System.Drawing.Size(30, 36);
        this.pctMaxRes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pctMaxRes.TabIndex = 13;
        this.pctMaxRes.TabStop = false;
        this.pctMaxRes.Click += new System.EventHandler(this.pctMaxRes_Click);
        // 
        // pctCloseApp
        // 
        this.pctCloseApp.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pctCloseApp.Dock = System.Windows.Forms.DockStyle.Right;
        this.pctCloseApp.Image = ((System.Drawing.Image)(resources.GetObject("pctCloseApp.Image")));
        this.pctCloseApp.ImageLocation = "";
        this.pctCloseApp.InitialImage = null;
        this.pctCloseApp.Location = new System.Drawing.Point(92, 0);
        this.pctCloseApp.Name = "pctCloseApp";
        this.pctCloseApp.Size = new System.Drawing.Size(30, 36);
        this.pctCloseApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pctCloseApp.TabIndex = 12;
        this.pctCloseApp.TabStop = false;
        this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
        // 
        // pnlMenuLaterale
        // 
        this.pnlMenuLaterale.Controls.Add(this.pnlMenu);
        this.pnlMenuLaterale.Dock = System.Windows.Forms.DockStyle.Left;
        this.pnlMenuLaterale.Location = new System.Drawing.Point(0, 36);
        this.pnlMenuLaterale.Name = "pnlMenuLaterale";
        this.pnlMenuLaterale.Size = new System.Drawing.Size(242, 696);
        this.pnlMenuLaterale.TabIndex = 100;
        // 
        // pnlContenitore
        // 
        this.pnlContenitore.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlContenitore.Location = new System.Drawing.Point(242, 36);
        this.pnlContenitore.Name = "pnlContenitore";
        this.pnlContenitore.Size = new System.Drawing.Size(1144, 696);
        this.pnlContenitore.TabIndex = 3;
        // 
        // timerUtente
        // 
        this.timerUtente.Enabled = true;
        this.timerUtente.Tick += new System.EventHandler(this.timerUtente_Tick);
        // 
        // TimerChiusura
        // 
        this.TimerChiusura.Interval = 180000;
        this.TimerChiusura.Tick += new System.EventHandler(this.TimerChiusura_Tick);
        // 
        // cmsUser
        // 
        this.cmsUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
        this.cmsUser.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmsUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.utentiToolStripMenuItem,
        this.utentiConnessiToolStripMenuItem,
        this.btnImpostazioniSpring,
        this.impostazioniMailToolStripMenuItem,
        this.impostazioniPercorsiToolStripMenuItem,
        this.permessiToolStripMenuItem});
        this.cmsUser.Name = "cmsUser";
        this.cmsUser.Size = new System.Drawing.Size(210, 136);
        // 
        // utentiToolStripMenuItem
        // 
        this.utentiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
        this.utentiToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.utentiToolStripMenuItem.Name = "utentiToolStripMenuItem";
        this.utentiToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
        this.utentiToolStripMenuItem.Text = "Utenti";
        this.utentiToolStripMenuItem.Click += new System.EventHandler(this.utentiToolStripMenuItem_Click);
        // 
        // utentiConnessiToolStripMenuItem
        // 
        this.utentiConnessiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
        this.utentiConnessiToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.utentiConnessiToolStripMenuItem.Name = "utentiConnessiToolStripMenuItem";
        this.utentiConnessiToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
        this.utentiConnessiToolStripMenuItem.Text = "Utenti Connessi";
        this.utentiConnessiToolStripMenuItem.Click += new System.EventHandler(this.utentiConnessiToolStripMenuItem_Click);
        // 
        // btnImpostazioniSpring
        // 
        this.btnImpostazioniSpring.ForeColor = System.Drawing.SystemColors.Control;
        this.btnImpostazioniSpring.Name = "btnImpostazioniSpring";
        this.btnImpostazioniSpring.Size = new System.Drawing.Size(209, 22);
        this.btnImpostazioniSpring.Text = "Impostazioni ESOLVER";
        this.btnImpostazioniSpring.Click += new System.EventHandler(this.btnImpostazioniSpring_Click);
        // 
        // impostazioniMailToolStripMenuItem
        // 
        this.impostazioniMailToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
        this.impostazioniMailToolStripMenuItem.Name = "impostazioniMailToolStripMenuItem";
        this.impostazioniMailToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
        this.impostazioniMailToolStripMenuItem.Text = "Impostazioni Mail";
        this.impostazioniMailToolStripMenuItem.Click += new System.EventHandler(this.impostazioniMailToolStripMenuItem_Click);
        // 
        // impostazioniPercorsiToolStripMenuItem
        // 
        this.impostazioniPercorsiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
        this.impostazioniPercorsiToolStripMenuItem.Name = "impostazioniPercorsiToolStripMenuItem";
        this.impostazioniPercorsiToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
        this.impostazioniPercorsiToolStripMenuItem.Text = "Impostazioni Percorsi";
        this.impostazioniPercorsiToolStripMenuItem.Click += new System.EventHandler(this.impostazioniPercorsiToolStripMenuItem_Click);
        // 
        // permessiToolStripMenuItem
        // 
        this.permessiToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
        this.permessiToolStripMenuItem.Name = "permessiToolStripMenuItem";
        this.permessiToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
        this.permessiToolStripMenuItem.Text = "Permessi";
        this.permessiToolStripMenuItem.Click += new System.EventHandler(this.permessiToolStripMenuItem_Click);
        // 
        // TimerDisconnessioneForzata
        // 
        this.TimerDisconnessioneForzata.Interval = 6000;
        this.TimerDisconnessioneForzata.Tick += new System.EventHandler(this.TimerDisconnessioneForzata_Tick);
        // 
        // KeyContab
        // 
        this.KeyContab.Text = "KeyContab";
        this.KeyContab.Visible = true;
        this.KeyContab.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.KeyContab_MouseDoubleClick);
        // 
        // frmMain
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1386, 732);
        this.Controls.Add(this.pnlContenitore);
        this.Controls.Add(this.pnlMenuLaterale);
        this.Controls.Add(this.pnlBarraTitolo);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.IsMdiContainer = true;
        this.KeyPreview = true;
        this.Name = "frmMain";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "KeyContab_6.0";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.frmMain_Load);
        this.pnlMenu.ResumeLayout(false);
        this.pnlSubMenuArchivio.ResumeLayout(false);
        this.pnlBarraTitolo.ResumeLayout(false);
        this.pnlBarraTitolo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pctbUtente)).EndInit();
        this.pnlContenitoreTastiForm.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pctUtente)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pctMin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pctMaxRes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).EndInit();
        this.pnlMenuLaterale.ResumeLayout(false);
        this.cmsUser.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel pnlMenu;
    private System.Windows.Forms.Panel pnlBarraTitolo;
    private System.Windows.Forms.Panel pnlContenitoreTastiForm;
    private System.Windows.Forms.Panel pnlMenuLaterale;
    private System.Windows.Forms.Panel pnlContenitore;
    private System.Windows.Forms.Label lblNomeUtente;
    private System.Windows.Forms.Timer timerUtente;
    private System.Windows.Forms.Label lblNomeForm;
    private System.Windows.Forms.Label lblNomeProgramma;
    private System.Windows.Forms.Timer TimerChiusura;
    private System.Windows.Forms.ContextMenuStrip cmsUser;
    private System.Windows.Forms.ToolStripMenuItem utentiConnessiToolStripMenuItem;
    private System.Windows.Forms.Timer TimerDisconnessioneForzata;
    private System.Windows.Forms.NotifyIcon KeyContab;
    private System.Windows.Forms.ToolStripMenuItem btnImpostazioniSpring;
    private System.Windows.Forms.ToolStripMenuItem utentiToolStripMenuItem;
    private System.Windows.Forms.Button btnLogout;
    private System.Windows.Forms.PictureBox pctUtente;
    private System.Windows.Forms.PictureBox pctMin;
    private System.Windows.Forms.PictureBox pctMaxRes;
    private System.Windows.Forms.PictureBox pctCloseApp;
    private System.Windows.Forms.PictureBox pctbUtente;
    private System.Windows.Forms.ToolStripMenuItem permessiToolStripMenuItem;
    private System.Windows.Forms.Button btnImportazione;
    private System.Windows.Forms.Button btnArchivio;
    private System.Windows.Forms.Panel pnlSubMenuArchivio;
    private System.Windows.Forms.Button btnFase;
    private System.Windows.Forms.ToolStripMenuItem impostazioniMailToolStripMenuItem;
    private System.Windows.Forms.Button btnEsportaXML;
    private System.Windows.Forms.ToolStripMenuItem impostazioniPercorsiToolStripMenuItem;
    private System.Windows.Forms.Button btnImportaXML;
}
