namespace KeyContab_V6_Oblevel.View
{
    partial class frmOpzioniMailInvio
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
            this.lblIndirizzoMail = new System.Windows.Forms.Label();
            this.txbIndirizzoMail = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txbPassword = new System.Windows.Forms.TextBox();
            this.lblSmtp = new System.Windows.Forms.Label();
            this.txbSmtp = new System.Windows.Forms.TextBox();
            this.lblSmtpPort = new System.Windows.Forms.Label();
            this.nudSmtpPort = new System.Windows.Forms.NumericUpDown();
            this.btnSalva = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIndirizzoMail
            // 
            this.lblIndirizzoMail.AutoSize = true;
            this.lblIndirizzoMail.Location = new System.Drawing.Point(12, 9);
            this.lblIndirizzoMail.Name = "lblIndirizzoMail";
            this.lblIndirizzoMail.Size = new System.Drawing.Size(120, 15);
            this.lblIndirizzoMail.TabIndex = 0;
            this.lblIndirizzoMail.Text = "Indirizzo Mail";
            // 
            // txbIndirizzoMail
            // 
            this.txbIndirizzoMail.Location = new System.Drawing.Point(12, 27);
            this.txbIndirizzoMail.Name = "txbIndirizzoMail";
            this.txbIndirizzoMail.Size = new System.Drawing.Size(229, 23);
            this.txbIndirizzoMail.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 63);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(120, 15);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password";
            // 
            // txbPassword
            // 
            this.txbPassword.Location = new System.Drawing.Point(12, 81);
            this.txbPassword.Name = "txbPassword";
            this.txbPassword.Size = new System.Drawing.Size(229, 23);
            this.txbPassword.TabIndex = 3;
            this.txbPassword.UseSystemPasswordChar = true;
            // 
            // lblSmtp
            // 
            this.lblSmtp.AutoSize = true;
            this.lblSmtp.Location = new System.Drawing.Point(12, 117);
            this.lblSmtp.Name = "lblSmtp";
            this.lblSmtp.Size = new System.Drawing.Size(120, 15);
            this.lblSmtp.TabIndex = 4;
            this.lblSmtp.Text = "Server SMTP";
            // 
            // txbSmtp
            // 
            this.txbSmtp.Location = new System.Drawing.Point(12, 135);
            this.txbSmtp.Name = "txbSmtp";
            this.txbSmtp.Size = new System.Drawing.Size(229, 23);
            this.txbSmtp.TabIndex = 5;
            // 
            // lblSmtpPort
            // 
            this.lblSmtpPort.AutoSize = true;
            this.lblSmtpPort.Location = new System.Drawing.Point(12, 171);
            this.lblSmtpPort.Name = "lblSmtpPort";
            this.lblSmtpPort.Size = new System.Drawing.Size(120, 15);
            this.lblSmtpPort.TabIndex = 6;
            this.lblSmtpPort.Text = "Porta SMTP";
            // 
            // nudSmtpPort
            // 
            this.nudSmtpPort.Location = new System.Drawing.Point(12, 189);
            this.nudSmtpPort.Name = "nudSmtpPort";
            this.nudSmtpPort.Size = new System.Drawing.Size(229, 23);
            this.nudSmtpPort.TabIndex = 7;
            this.nudSmtpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudSmtpPort.Value = new decimal(new int[] { 587, 0, 0, 0 });
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(12, 225);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(75, 23);
            this.btnSalva.TabIndex = 8;
            this.btnSalva.Text = "Salva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // frmOpzioniMailInvio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 265);
            this.Controls.Add(this.lblIndirizzoMail);
            this.Controls.Add(this.txbIndirizzoMail);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txbPassword);
            this.Controls.Add(this.lblSmtp);
            this.Controls.Add(this.txbSmtp);
            this.Controls.Add(this.lblSmtpPort);
            this.Controls.Add(this.nudSmtpPort);
            this.Controls.Add(this.btnSalva);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmOpzioniMailInvio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni Mail";
            this.Load += new System.EventHandler(this.frmOpzioniMailInvio_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIndirizzoMail;
        private System.Windows.Forms.TextBox txbIndirizzoMail;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txbPassword;
        private System.Windows.Forms.Label lblSmtp;
        private System.Windows.Forms.TextBox txbSmtp;
        private System.Windows.Forms.Label lblSmtpPort;
        private System.Windows.Forms.NumericUpDown nudSmtpPort;
        private System.Windows.Forms.Button btnSalva;
    }
}
