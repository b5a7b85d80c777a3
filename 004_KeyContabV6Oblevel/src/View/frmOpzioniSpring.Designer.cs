namespace KeyContab_V6_Oblevel.View
{
    partial class frmOpzioniSpring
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
            this.lblServer = new System.Windows.Forms.Label();
            this.txbServer = new System.Windows.Forms.TextBox();
            this.lblCatalogo = new System.Windows.Forms.Label();
            this.txbCatalogo = new System.Windows.Forms.TextBox();
            this.chkAuthSql = new System.Windows.Forms.CheckBox();
            this.lblUtente = new System.Windows.Forms.Label();
            this.txbUtente = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txbPassword = new System.Windows.Forms.TextBox();
            this.btnSalva = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(12, 9);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(120, 15);
            this.lblServer.TabIndex = 0;
            this.lblServer.Text = "Server";
            // 
            // txbServer
            // 
            this.txbServer.Location = new System.Drawing.Point(12, 27);
            this.txbServer.Name = "txbServer";
            this.txbServer.Size = new System.Drawing.Size(229, 23);
            this.txbServer.TabIndex = 1;
            // 
            // lblCatalogo
            // 
            this.lblCatalogo.AutoSize = true;
            this.lblCatalogo.Location = new System.Drawing.Point(12, 63);
            this.lblCatalogo.Name = "lblCatalogo";
            this.lblCatalogo.Size = new System.Drawing.Size(120, 15);
            this.lblCatalogo.TabIndex = 2;
            this.lblCatalogo.Text = "Catalogo";
            // 
            // txbCatalogo
            // 
            this.txbCatalogo.Location = new System.Drawing.Point(12, 81);
            this.txbCatalogo.Name = "txbCatalogo";
            this.txbCatalogo.Size = new System.Drawing.Size(229, 23);
            this.txbCatalogo.TabIndex = 3;
            // 
            // chkAuthSql
            // 
            this.chkAuthSql.Location = new System.Drawing.Point(12, 117);
            this.chkAuthSql.Name = "chkAuthSql";
            this.chkAuthSql.Size = new System.Drawing.Size(229, 23);
            this.chkAuthSql.TabIndex = 4;
            this.chkAuthSql.Text = "Autenticazione SQL";
            this.chkAuthSql.UseVisualStyleBackColor = true;
            this.chkAuthSql.CheckedChanged += new System.EventHandler(this.chkAuthSql_CheckedChanged);
            // 
            // lblUtente
            // 
            this.lblUtente.AutoSize = true;
            this.lblUtente.Location = new System.Drawing.Point(12, 153);
            this.lblUtente.Name = "lblUtente";
            this.lblUtente.Size = new System.Drawing.Size(120, 15);
            this.lblUtente.TabIndex = 5;
            this.lblUtente.Text = "Utente";
            // 
            // txbUtente
            // 
            this.txbUtente.Location = new System.Drawing.Point(12, 171);
            this.txbUtente.Name = "txbUtente";
            this.txbUtente.Size = new System.Drawing.Size(229, 23);
            this.txbUtente.TabIndex = 6;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 207);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(120, 15);
            this.lblPassword.TabIndex = 7;
            this.lblPassword.Text = "Password";
            // 
            // txbPassword
            // 
            this.txbPassword.Location = new System.Drawing.Point(12, 225);
            this.txbPassword.Name = "txbPassword";
            this.txbPassword.Size = new System.Drawing.Size(229, 23);
            this.txbPassword.TabIndex = 8;
            this.txbPassword.UseSystemPasswordChar = true;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(12, 261);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(75, 23);
            this.btnSalva.TabIndex = 9;
            this.btnSalva.Text = "Salva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // frmOpzioniSpring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 301);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txbServer);
            this.Controls.Add(this.lblCatalogo);
            this.Controls.Add(this.txbCatalogo);
            this.Controls.Add(this.chkAuthSql);
            this.Controls.Add(this.lblUtente);
            this.Controls.Add(this.txbUtente);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txbPassword);
            this.Controls.Add(this.btnSalva);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmOpzioniSpring";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni ESOLVER";
            this.Load += new System.EventHandler(this.frmOpzioniSpring_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txbServer;
        private System.Windows.Forms.Label lblCatalogo;
        private System.Windows.Forms.TextBox txbCatalogo;
        private System.Windows.Forms.CheckBox chkAuthSql;
        private System.Windows.Forms.Label lblUtente;
        private System.Windows.Forms.TextBox txbUtente;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txbPassword;
        private System.Windows.Forms.Button btnSalva;
    }
}
