namespace KeyContab_V6_Login.View
{
    partial class frmLogin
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
            this.pnlTitolo = new System.Windows.Forms.Panel();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblChiudi = new System.Windows.Forms.Label();
            this.pnlAccesso = new System.Windows.Forms.Panel();
            this.lblAzienda = new System.Windows.Forms.Label();
            this.cmbAzienda = new System.Windows.Forms.ComboBox();
            this.lblAnno = new System.Windows.Forms.Label();
            this.cmbAnno = new System.Windows.Forms.ComboBox();
            this.lblUtente = new System.Windows.Forms.Label();
            this.cmbUtente = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnAccedi = new KeyComponent.Component.RJButton();
            this.btnRegistrati = new KeyComponent.Component.RJButton();
            this.btnCambiaPassword = new KeyComponent.Component.RJButton();
            this.btnAggiornamento = new KeyComponent.Component.RJButton();
            this.pnlUtente = new System.Windows.Forms.Panel();
            this.lblTitoloUtente = new System.Windows.Forms.Label();
            this.lblNomeUtente = new System.Windows.Forms.Label();
            this.txtNomeUtente = new System.Windows.Forms.TextBox();
            this.lblNuovaPassword = new System.Windows.Forms.Label();
            this.txtNuovaPassword = new System.Windows.Forms.TextBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.chkAvvisoMail = new System.Windows.Forms.CheckBox();
            this.btnAnnulla = new KeyComponent.Component.RJButton();
            this.btnConferma = new KeyComponent.Component.RJButton();
            this.pnlImpostazioni = new System.Windows.Forms.Panel();
            this.lblTitoloImpostazioni = new System.Windows.Forms.Label();
            this.lblTipoDB = new System.Windows.Forms.Label();
            this.cmbTipoDB = new System.Windows.Forms.ComboBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblIstanza = new System.Windows.Forms.Label();
            this.txtIstanza = new System.Windows.Forms.TextBox();
            this.lblUtenteDB = new System.Windows.Forms.Label();
            this.txtUtenteDB = new System.Windows.Forms.TextBox();
            this.lblPasswordDB = new System.Windows.Forms.Label();
            this.txtPasswordDB = new System.Windows.Forms.TextBox();
            this.lblServerPath = new System.Windows.Forms.Label();
            this.txtServerPath = new System.Windows.Forms.TextBox();
            this.lblStartProject = new System.Windows.Forms.Label();
            this.txtStartProject = new System.Windows.Forms.TextBox();
            this.btnSalvaImpostazioni = new KeyComponent.Component.RJButton();
            this.pnlTitolo.SuspendLayout();
            this.pnlAccesso.SuspendLayout();
            this.pnlUtente.SuspendLayout();
            this.pnlImpostazioni.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitolo
            // 
            this.pnlTitolo.Controls.Add(this.lblTitolo);
            this.pnlTitolo.Controls.Add(this.lblChiudi);
            this.pnlTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitolo.Location = new System.Drawing.Point(0, 0);
            this.pnlTitolo.Name = "pnlTitolo";
            this.pnlTitolo.Size = new System.Drawing.Size(420, 30);
            this.pnlTitolo.TabIndex = 0;
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitolo.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTitolo.Location = new System.Drawing.Point(7, 7);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Text = "KeyContab V6 - Accesso";
            // 
            // lblChiudi
            // 
            this.lblChiudi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblChiudi.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblChiudi.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblChiudi.Name = "lblChiudi";
            this.lblChiudi.Size = new System.Drawing.Size(30, 30);
            this.lblChiudi.Text = "X";
            this.lblChiudi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblChiudi.Click += new System.EventHandler(this.lblChiudi_Click);
            // 
            // pnlAccesso
            // 
            this.pnlAccesso.Controls.Add(this.lblAzienda);
            this.pnlAccesso.Controls.Add(this.cmbAzienda);
            this.pnlAccesso.Controls.Add(this.lblAnno);
            this.pnlAccesso.Controls.Add(this.cmbAnno);
            this.pnlAccesso.Controls.Add(this.lblUtente);
            this.pnlAccesso.Controls.Add(this.cmbUtente);
            this.pnlAccesso.Controls.Add(this.lblPassword);
            this.pnlAccesso.Controls.Add(this.txtPassword);
            this.pnlAccesso.Controls.Add(this.btnAccedi);
            this.pnlAccesso.Controls.Add(this.btnRegistrati);
            this.pnlAccesso.Controls.Add(this.btnCambiaPassword);
            this.pnlAccesso.Controls.Add(this.btnAggiornamento);
            this.pnlAccesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAccesso.Name = "pnlAccesso";
            this.pnlAccesso.TabIndex = 1;
            // 
            // lblAzienda
            // 
            this.lblAzienda.AutoSize = true;
            this.lblAzienda.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblAzienda.Location = new System.Drawing.Point(20, 23);
            this.lblAzienda.Name = "lblAzienda";
            this.lblAzienda.Text = "Azienda";
            // 
            // cmbAzienda
            // 
            this.cmbAzienda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAzienda.Location = new System.Drawing.Point(140, 20);
            this.cmbAzienda.Name = "cmbAzienda";
            this.cmbAzienda.Size = new System.Drawing.Size(260, 22);
            this.cmbAzienda.TabIndex = 0;
            this.cmbAzienda.SelectedIndexChanged += new System.EventHandler(this.cmbAzienda_SelectedIndexChanged);
            // 
            // lblAnno
            // 
            this.lblAnno.AutoSize = true;
            this.lblAnno.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblAnno.Location = new System.Drawing.Point(20, 58);
            this.lblAnno.Name = "lblAnno";
            this.lblAnno.Text = "Anno";
            // 
            // cmbAnno
            // 
            this.cmbAnno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnno.Location = new System.Drawing.Point(140, 55);
            this.cmbAnno.Name = "cmbAnno";
            this.cmbAnno.Size = new System.Drawing.Size(260, 22);
            this.cmbAnno.TabIndex = 1;
            this.cmbAnno.SelectedIndexChanged += new System.EventHandler(this.cmbAnno_SelectedIndexChanged);
            // 
            // lblUtente
            // 
            this.lblUtente.AutoSize = true;
            this.lblUtente.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblUtente.Location = new System.Drawing.Point(20, 93);
            this.lblUtente.Name = "lblUtente";
            this.lblUtente.Text = "Utente";
            // 
            // cmbUtente
            // 
            this.cmbUtente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUtente.Location = new System.Drawing.Point(140, 90);
            this.cmbUtente.Name = "cmbUtente";
            this.cmbUtente.Size = new System.Drawing.Size(260, 22);
            this.cmbUtente.TabIndex = 2;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblPassword.Location = new System.Drawing.Point(20, 128);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(140, 125);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(260, 22);
            this.txtPassword.TabIndex = 3;
            // 
            // btnAccedi
            // 
            this.btnAccedi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnAccedi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnAccedi.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnAccedi.BorderRadius = 15;
            this.btnAccedi.BorderSize = 3;
            this.btnAccedi.FlatAppearance.BorderSize = 0;
            this.btnAccedi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAccedi.ForeColor = System.Drawing.Color.White;
            this.btnAccedi.Location = new System.Drawing.Point(140, 165);
            this.btnAccedi.Name = "btnAccedi";
            this.btnAccedi.Size = new System.Drawing.Size(260, 35);
            this.btnAccedi.TabIndex = 4;
            this.btnAccedi.Text = "Accedi";
            this.btnAccedi.TextColor = System.Drawing.Color.White;
            this.btnAccedi.UseVisualStyleBackColor = false;
            this.btnAccedi.Click += new System.EventHandler(this.btnAccedi_Click);
            // 
            // btnRegistrati
            // 
            this.btnRegistrati.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnRegistrati.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnRegistrati.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnRegistrati.BorderRadius = 15;
            this.btnRegistrati.BorderSize = 3;
            this.btnRegistrati.FlatAppearance.BorderSize = 0;
            this.btnRegistrati.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegistrati.ForeColor = System.Drawing.Color.White;
            this.btnRegistrati.Location = new System.Drawing.Point(20, 215);
            this.btnRegistrati.Name = "btnRegistrati";
            this.btnRegistrati.Size = new System.Drawing.Size(185, 35);
            this.btnRegistrati.TabIndex = 5;
            this.btnRegistrati.Text = "Registrati";
            this.btnRegistrati.TextColor = System.Drawing.Color.White;
            this.btnRegistrati.UseVisualStyleBackColor = false;
            this.btnRegistrati.Click += new System.EventHandler(this.btnRegistrati_Click);
            // 
            // btnCambiaPassword
            // 
            this.btnCambiaPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnCambiaPassword.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnCambiaPassword.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnCambiaPassword.BorderRadius = 15;
            this.btnCambiaPassword.BorderSize = 3;
            this.btnCambiaPassword.FlatAppearance.BorderSize = 0;
            this.btnCambiaPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCambiaPassword.ForeColor = System.Drawing.Color.White;
            this.btnCambiaPassword.Location = new System.Drawing.Point(215, 215);
            this.btnCambiaPassword.Name = "btnCambiaPassword";
            this.btnCambiaPassword.Size = new System.Drawing.Size(185, 35);
            this.btnCambiaPassword.TabIndex = 6;
            this.btnCambiaPassword.Text = "Cambia Password";
            this.btnCambiaPassword.TextColor = System.Drawing.Color.White;
            this.btnCambiaPassword.UseVisualStyleBackColor = false;
            this.btnCambiaPassword.Click += new System.EventHandler(this.btnCambiaPassword_Click);
            // 
            // btnAggiornamento
            // 
            this.btnAggiornamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnAggiornamento.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnAggiornamento.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnAggiornamento.BorderRadius = 15;
            this.btnAggiornamento.BorderSize = 3;
            this.btnAggiornamento.FlatAppearance.BorderSize = 0;
            this.btnAggiornamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAggiornamento.ForeColor = System.Drawing.Color.White;
            this.btnAggiornamento.Location = new System.Drawing.Point(20, 260);
            this.btnAggiornamento.Name = "btnAggiornamento";
            this.btnAggiornamento.Size = new System.Drawing.Size(380, 35);
            this.btnAggiornamento.TabIndex = 7;
            this.btnAggiornamento.Text = "Aggiornamento Software";
            this.btnAggiornamento.TextColor = System.Drawing.Color.White;
            this.btnAggiornamento.UseVisualStyleBackColor = false;
            this.btnAggiornamento.Click += new System.EventHandler(this.btnAggiornamento_Click);
            // 
            // pnlUtente
            // 
            this.pnlUtente.Controls.Add(this.lblTitoloUtente);
            this.pnlUtente.Controls.Add(this.lblNomeUtente);
            this.pnlUtente.Controls.Add(this.txtNomeUtente);
            this.pnlUtente.Controls.Add(this.lblNuovaPassword);
            this.pnlUtente.Controls.Add(this.txtNuovaPassword);
            this.pnlUtente.Controls.Add(this.lblMail);
            this.pnlUtente.Controls.Add(this.txtMail);
            this.pnlUtente.Controls.Add(this.chkAvvisoMail);
            this.pnlUtente.Controls.Add(this.btnAnnulla);
            this.pnlUtente.Controls.Add(this.btnConferma);
            this.pnlUtente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUtente.Name = "pnlUtente";
            this.pnlUtente.TabIndex = 2;
            this.pnlUtente.Visible = false;
            // 
            // lblTitoloUtente
            // 
            this.lblTitoloUtente.AutoSize = true;
            this.lblTitoloUtente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitoloUtente.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTitoloUtente.Location = new System.Drawing.Point(20, 15);
            this.lblTitoloUtente.Name = "lblTitoloUtente";
            // 
            // lblNomeUtente
            // 
            this.lblNomeUtente.AutoSize = true;
            this.lblNomeUtente.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblNomeUtente.Location = new System.Drawing.Point(20, 58);
            this.lblNomeUtente.Name = "lblNomeUtente";
            this.lblNomeUtente.Text = "Nome Utente";
            // 
            // txtNomeUtente
            // 
            this.txtNomeUtente.Location = new System.Drawing.Point(170, 55);
            this.txtNomeUtente.Name = "txtNomeUtente";
            this.txtNomeUtente.Size = new System.Drawing.Size(230, 22);
            this.txtNomeUtente.TabIndex = 0;
            // 
            // lblNuovaPassword
            // 
            this.lblNuovaPassword.AutoSize = true;
            this.lblNuovaPassword.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblNuovaPassword.Location = new System.Drawing.Point(20, 93);
            this.lblNuovaPassword.Name = "lblNuovaPassword";
            this.lblNuovaPassword.Text = "Nuova Password";
            // 
            // txtNuovaPassword
            // 
            this.txtNuovaPassword.Location = new System.Drawing.Point(170, 90);
            this.txtNuovaPassword.Name = "txtNuovaPassword";
            this.txtNuovaPassword.PasswordChar = '*';
            this.txtNuovaPassword.Size = new System.Drawing.Size(230, 22);
            this.txtNuovaPassword.TabIndex = 1;
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblMail.Location = new System.Drawing.Point(20, 128);
            this.lblMail.Name = "lblMail";
            this.lblMail.Text = "Mail Personale";
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(170, 125);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(230, 22);
            this.txtMail.TabIndex = 2;
            // 
            // chkAvvisoMail
            // 
            this.chkAvvisoMail.AutoSize = true;
            this.chkAvvisoMail.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.chkAvvisoMail.Location = new System.Drawing.Point(170, 160);
            this.chkAvvisoMail.Name = "chkAvvisoMail";
            this.chkAvvisoMail.TabIndex = 3;
            this.chkAvvisoMail.Text = "Avvisi per Mail";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnAnnulla.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnAnnulla.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnAnnulla.BorderRadius = 15;
            this.btnAnnulla.BorderSize = 3;
            this.btnAnnulla.FlatAppearance.BorderSize = 0;
            this.btnAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnnulla.ForeColor = System.Drawing.Color.White;
            this.btnAnnulla.Location = new System.Drawing.Point(20, 215);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(185, 35);
            this.btnAnnulla.TabIndex = 5;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.TextColor = System.Drawing.Color.White;
            this.btnAnnulla.UseVisualStyleBackColor = false;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnConferma
            // 
            this.btnConferma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnConferma.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnConferma.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnConferma.BorderRadius = 15;
            this.btnConferma.BorderSize = 3;
            this.btnConferma.FlatAppearance.BorderSize = 0;
            this.btnConferma.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConferma.ForeColor = System.Drawing.Color.White;
            this.btnConferma.Location = new System.Drawing.Point(215, 215);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(185, 35);
            this.btnConferma.TabIndex = 4;
            this.btnConferma.Text = "Conferma";
            this.btnConferma.TextColor = System.Drawing.Color.White;
            this.btnConferma.UseVisualStyleBackColor = false;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // pnlImpostazioni
            // 
            this.pnlImpostazioni.Controls.Add(this.lblTitoloImpostazioni);
            this.pnlImpostazioni.Controls.Add(this.lblTipoDB);
            this.pnlImpostazioni.Controls.Add(this.cmbTipoDB);
            this.pnlImpostazioni.Controls.Add(this.lblServer);
            this.pnlImpostazioni.Controls.Add(this.txtServer);
            this.pnlImpostazioni.Controls.Add(this.lblIstanza);
            this.pnlImpostazioni.Controls.Add(this.txtIstanza);
            this.pnlImpostazioni.Controls.Add(this.lblUtenteDB);
            this.pnlImpostazioni.Controls.Add(this.txtUtenteDB);
            this.pnlImpostazioni.Controls.Add(this.lblPasswordDB);
            this.pnlImpostazioni.Controls.Add(this.txtPasswordDB);
            this.pnlImpostazioni.Controls.Add(this.lblServerPath);
            this.pnlImpostazioni.Controls.Add(this.txtServerPath);
            this.pnlImpostazioni.Controls.Add(this.lblStartProject);
            this.pnlImpostazioni.Controls.Add(this.txtStartProject);
            this.pnlImpostazioni.Controls.Add(this.btnSalvaImpostazioni);
            this.pnlImpostazioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImpostazioni.Name = "pnlImpostazioni";
            this.pnlImpostazioni.TabIndex = 3;
            this.pnlImpostazioni.Visible = false;
            // 
            // lblTitoloImpostazioni
            // 
            this.lblTitoloImpostazioni.AutoSize = true;
            this.lblTitoloImpostazioni.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTitoloImpostazioni.Location = new System.Drawing.Point(20, 12);
            this.lblTitoloImpostazioni.Name = "lblTitoloImpostazioni";
            this.lblTitoloImpostazioni.Text = "Server non raggiungibile: impostazioni del database";
            // 
            // lblTipoDB
            // 
            this.lblTipoDB.AutoSize = true;
            this.lblTipoDB.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTipoDB.Location = new System.Drawing.Point(20, 43);
            this.lblTipoDB.Name = "lblTipoDB";
            this.lblTipoDB.Text = "Tipo DB";
            // 
            // cmbTipoDB
            // 
            this.cmbTipoDB.Items.AddRange(new object[] { "SQL", "ACCESS" });
            this.cmbTipoDB.Location = new System.Drawing.Point(170, 40);
            this.cmbTipoDB.Name = "cmbTipoDB";
            this.cmbTipoDB.Size = new System.Drawing.Size(230, 22);
            this.cmbTipoDB.TabIndex = 0;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblServer.Location = new System.Drawing.Point(20, 75);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "IP Server/Server";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(170, 72);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(230, 22);
            this.txtServer.TabIndex = 1;
            // 
            // lblIstanza
            // 
            this.lblIstanza.AutoSize = true;
            this.lblIstanza.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblIstanza.Location = new System.Drawing.Point(20, 107);
            this.lblIstanza.Name = "lblIstanza";
            this.lblIstanza.Text = "Istanza";
            // 
            // txtIstanza
            // 
            this.txtIstanza.Location = new System.Drawing.Point(170, 104);
            this.txtIstanza.Name = "txtIstanza";
            this.txtIstanza.Size = new System.Drawing.Size(230, 22);
            this.txtIstanza.TabIndex = 2;
            // 
            // lblUtenteDB
            // 
            this.lblUtenteDB.AutoSize = true;
            this.lblUtenteDB.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblUtenteDB.Location = new System.Drawing.Point(20, 139);
            this.lblUtenteDB.Name = "lblUtenteDB";
            this.lblUtenteDB.Text = "Utente DB";
            // 
            // txtUtenteDB
            // 
            this.txtUtenteDB.Location = new System.Drawing.Point(170, 136);
            this.txtUtenteDB.Name = "txtUtenteDB";
            this.txtUtenteDB.Size = new System.Drawing.Size(230, 22);
            this.txtUtenteDB.TabIndex = 3;
            // 
            // lblPasswordDB
            // 
            this.lblPasswordDB.AutoSize = true;
            this.lblPasswordDB.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblPasswordDB.Location = new System.Drawing.Point(20, 171);
            this.lblPasswordDB.Name = "lblPasswordDB";
            this.lblPasswordDB.Text = "Password DB";
            // 
            // txtPasswordDB
            // 
            this.txtPasswordDB.Location = new System.Drawing.Point(170, 168);
            this.txtPasswordDB.Name = "txtPasswordDB";
            this.txtPasswordDB.PasswordChar = '*';
            this.txtPasswordDB.Size = new System.Drawing.Size(230, 22);
            this.txtPasswordDB.TabIndex = 4;
            // 
            // lblServerPath
            // 
            this.lblServerPath.AutoSize = true;
            this.lblServerPath.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblServerPath.Location = new System.Drawing.Point(20, 203);
            this.lblServerPath.Name = "lblServerPath";
            this.lblServerPath.Text = "Server Path";
            // 
            // txtServerPath
            // 
            this.txtServerPath.Location = new System.Drawing.Point(170, 200);
            this.txtServerPath.Name = "txtServerPath";
            this.txtServerPath.Size = new System.Drawing.Size(230, 22);
            this.txtServerPath.TabIndex = 5;
            // 
            // lblStartProject
            // 
            this.lblStartProject.AutoSize = true;
            this.lblStartProject.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblStartProject.Location = new System.Drawing.Point(20, 235);
            this.lblStartProject.Name = "lblStartProject";
            this.lblStartProject.Text = "Start Project";
            // 
            // txtStartProject
            // 
            this.txtStartProject.Location = new System.Drawing.Point(170, 232);
            this.txtStartProject.Name = "txtStartProject";
            this.txtStartProject.Size = new System.Drawing.Size(230, 22);
            this.txtStartProject.TabIndex = 6;
            // 
            // btnSalvaImpostazioni
            // 
            this.btnSalvaImpostazioni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnSalvaImpostazioni.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.btnSalvaImpostazioni.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnSalvaImpostazioni.BorderRadius = 15;
            this.btnSalvaImpostazioni.BorderSize = 3;
            this.btnSalvaImpostazioni.FlatAppearance.BorderSize = 0;
            this.btnSalvaImpostazioni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaImpostazioni.ForeColor = System.Drawing.Color.White;
            this.btnSalvaImpostazioni.Location = new System.Drawing.Point(170, 266);
            this.btnSalvaImpostazioni.Name = "btnSalvaImpostazioni";
            this.btnSalvaImpostazioni.Size = new System.Drawing.Size(230, 35);
            this.btnSalvaImpostazioni.TabIndex = 7;
            this.btnSalvaImpostazioni.Text = "Salva e Riprova";
            this.btnSalvaImpostazioni.TextColor = System.Drawing.Color.White;
            this.btnSalvaImpostazioni.UseVisualStyleBackColor = false;
            this.btnSalvaImpostazioni.Click += new System.EventHandler(this.btnSalvaImpostazioni_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnAccedi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.ClientSize = new System.Drawing.Size(420, 340);
            this.Controls.Add(this.pnlAccesso);
            this.Controls.Add(this.pnlUtente);
            this.Controls.Add(this.pnlImpostazioni);
            this.Controls.Add(this.pnlTitolo);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KeyContab V6";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.pnlTitolo.ResumeLayout(false);
            this.pnlTitolo.PerformLayout();
            this.pnlAccesso.ResumeLayout(false);
            this.pnlAccesso.PerformLayout();
            this.pnlUtente.ResumeLayout(false);
            this.pnlUtente.PerformLayout();
            this.pnlImpostazioni.ResumeLayout(false);
            this.pnlImpostazioni.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTitolo;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblChiudi;
        private System.Windows.Forms.Panel pnlAccesso;
        private System.Windows.Forms.Label lblAzienda;
        private System.Windows.Forms.ComboBox cmbAzienda;
        private System.Windows.Forms.Label lblAnno;
        private System.Windows.Forms.ComboBox cmbAnno;
        private System.Windows.Forms.Label lblUtente;
        private System.Windows.Forms.ComboBox cmbUtente;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private KeyComponent.Component.RJButton btnAccedi;
        private KeyComponent.Component.RJButton btnRegistrati;
        private KeyComponent.Component.RJButton btnCambiaPassword;
        private KeyComponent.Component.RJButton btnAggiornamento;
        private System.Windows.Forms.Panel pnlUtente;
        private System.Windows.Forms.Label lblTitoloUtente;
        private System.Windows.Forms.Label lblNomeUtente;
        private System.Windows.Forms.TextBox txtNomeUtente;
        private System.Windows.Forms.Label lblNuovaPassword;
        private System.Windows.Forms.TextBox txtNuovaPassword;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.TextBox txtMail;
        private System.Windows.Forms.CheckBox chkAvvisoMail;
        private KeyComponent.Component.RJButton btnAnnulla;
        private KeyComponent.Component.RJButton btnConferma;
        private System.Windows.Forms.Panel pnlImpostazioni;
        private System.Windows.Forms.Label lblTitoloImpostazioni;
        private System.Windows.Forms.Label lblTipoDB;
        private System.Windows.Forms.ComboBox cmbTipoDB;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblIstanza;
        private System.Windows.Forms.TextBox txtIstanza;
        private System.Windows.Forms.Label lblUtenteDB;
        private System.Windows.Forms.TextBox txtUtenteDB;
        private System.Windows.Forms.Label lblPasswordDB;
        private System.Windows.Forms.TextBox txtPasswordDB;
        private System.Windows.Forms.Label lblServerPath;
        private System.Windows.Forms.TextBox txtServerPath;
        private System.Windows.Forms.Label lblStartProject;
        private System.Windows.Forms.TextBox txtStartProject;
        private KeyComponent.Component.RJButton btnSalvaImpostazioni;
    }
}
