namespace KeyContab_V6.View
{
    partial class frmAvviso
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAvviso));
            this.cmbUtenti = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txbPcDestinatario = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txbMessaggio = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnInviaAvviso = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txbDataScadenza = new System.Windows.Forms.TextBox();
            this.dtpDataScadenza = new System.Windows.Forms.DateTimePicker();
            this.cbScadenza = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txbLivelloDestinazione = new KeyComponent.Component.PersTextBoxOnlyNum(System.Drawing.Color.Black);
            this.SuspendLayout();
            // 
            // cmbUtenti
            // 
            this.cmbUtenti.FormattingEnabled = true;
            this.cmbUtenti.Location = new System.Drawing.Point(12, 42);
            this.cmbUtenti.Name = "cmbUtenti";
            this.cmbUtenti.Size = new System.Drawing.Size(140, 23);
            this.cmbUtenti.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Utente Destinatario";
            // 
            // txbPcDestinatario
            // 
            this.txbPcDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbPcDestinatario.Location = new System.Drawing.Point(245, 45);
            this.txbPcDestinatario.Name = "txbPcDestinatario";
            this.txbPcDestinatario.Size = new System.Drawing.Size(140, 16);
            this.txbPcDestinatario.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(245, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 2);
            this.panel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Pc Destinatario";
            // 
            // txbMessaggio
            // 
            this.txbMessaggio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbMessaggio.Location = new System.Drawing.Point(15, 188);
            this.txbMessaggio.Multiline = true;
            this.txbMessaggio.Name = "txbMessaggio";
            this.txbMessaggio.Size = new System.Drawing.Size(373, 151);
            this.txbMessaggio.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Messaggio";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(15, 337);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(373, 2);
            this.panel2.TabIndex = 7;
            // 
            // btnInviaAvviso
            // 
            this.btnInviaAvviso.Location = new System.Drawing.Point(175, 369);
            this.btnInviaAvviso.Name = "btnInviaAvviso";
            this.btnInviaAvviso.Size = new System.Drawing.Size(75, 23);
            this.btnInviaAvviso.TabIndex = 8;
            this.btnInviaAvviso.Text = "INVIA";
            this.btnInviaAvviso.UseVisualStyleBackColor = true;
            this.btnInviaAvviso.Click += new System.EventHandler(this.btnInviaAvviso_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(28, 140);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 2);
            this.panel3.TabIndex = 10;
            // 
            // txbDataScadenza
            // 
            this.txbDataScadenza.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbDataScadenza.Enabled = false;
            this.txbDataScadenza.Location = new System.Drawing.Point(28, 125);
            this.txbDataScadenza.Name = "txbDataScadenza";
            this.txbDataScadenza.Size = new System.Drawing.Size(140, 16);
            this.txbDataScadenza.TabIndex = 9;
            // 
            // dtpDataScadenza
            // 
            this.dtpDataScadenza.Location = new System.Drawing.Point(165, 119);
            this.dtpDataScadenza.Name = "dtpDataScadenza";
            this.dtpDataScadenza.Size = new System.Drawing.Size(18, 23);
            this.dtpDataScadenza.TabIndex = 12;
            this.dtpDataScadenza.ValueChanged += new System.EventHandler(this.dtpDataScadenza_ValueChanged);
            // 
            // cbScadenza
            // 
            this.cbScadenza.AutoSize = true;
            this.cbScadenza.Location = new System.Drawing.Point(15, 100);
            this.cbScadenza.Name = "cbScadenza";
            this.cbScadenza.Size = new System.Drawing.Size(113, 19);
            this.cbScadenza.TabIndex = 13;
            this.cbScadenza.Text = "Scadenza Avviso";
            this.cbScadenza.UseVisualStyleBackColor = true;
            this.cbScadenza.CheckedChanged += new System.EventHandler(this.cbScadenza_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(245, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 15);
            this.label4.TabIndex = 15;
            this.label4.Text = "Livello Utente Destinazione";
            // 
            // txbLivelloDestinazione
            // 
            this.txbLivelloDestinazione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbLivelloDestinazione.Location = new System.Drawing.Point(245, 126);
            this.txbLivelloDestinazione.Name = "txbLivelloDestinazione";
            this.txbLivelloDestinazione.Size = new System.Drawing.Size(140, 16);
            this.txbLivelloDestinazione.TabIndex = 16;
            // 
            // frmAvviso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 404);
            this.Controls.Add(this.txbLivelloDestinazione);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbScadenza);
            this.Controls.Add(this.dtpDataScadenza);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.txbDataScadenza);
            this.Controls.Add(this.btnInviaAvviso);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txbMessaggio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txbPcDestinatario);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbUtenti);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAvviso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmInvioAvviso";
            this.Load += new System.EventHandler(this.frmAvvisoInvio_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox cmbUtenti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbPcDestinatario;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbMessaggio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnInviaAvviso;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txbDataScadenza;
        private System.Windows.Forms.DateTimePicker dtpDataScadenza;
        private System.Windows.Forms.CheckBox cbScadenza;
        private System.Windows.Forms.Label label4;
        private KeyComponent.Component.PersTextBoxOnlyNum txbLivelloDestinazione;
    }
}
