namespace KeyContab_V6.View
{
    partial class frmPlanningInserimento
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

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanningInserimento));
            panel1 = new System.Windows.Forms.Panel();
            lblNomeUtente = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel17 = new System.Windows.Forms.Panel();
            txbNomeEvento = new System.Windows.Forms.TextBox();
            panel5 = new System.Windows.Forms.Panel();
            txbLuogoAppuntamento = new System.Windows.Forms.TextBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            dtpOraInizio = new System.Windows.Forms.DateTimePicker();
            dtpOraFine = new System.Windows.Forms.DateTimePicker();
            btnSalvaAppuntamento = new KeyComponent.Component.RJButton();
            btnAnnulla = new KeyComponent.Component.RJButton();
            lblRcordami = new System.Windows.Forms.Label();
            checkRicordami = new KeyComponent.Component.RJToggleButtom(components);
            lblInizio = new System.Windows.Forms.Label();
            lblFine = new System.Windows.Forms.Label();
            lblTitoloPartecipanti = new System.Windows.Forms.Label();
            btnInserisciPartecipante = new KeyComponent.Component.RJButton();
            KeyContab = new System.Windows.Forms.NotifyIcon(components);
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel1.Controls.Add(lblNomeUtente);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(575, 25);
            panel1.TabIndex = 0;
            // 
            // lblNomeUtente
            // 
            lblNomeUtente.AutoSize = true;
            lblNomeUtente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            lblNomeUtente.ForeColor = System.Drawing.SystemColors.ButtonFace;
            lblNomeUtente.Location = new System.Drawing.Point(12, 7);
            lblNomeUtente.Name = "lblNomeUtente";
            lblNomeUtente.Size = new System.Drawing.Size(82, 14);
            lblNomeUtente.TabIndex = 0;
            lblNomeUtente.Text = "Nome Utente";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 316);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(575, 5);
            panel2.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel3.Dock = System.Windows.Forms.DockStyle.Left;
            panel3.Location = new System.Drawing.Point(0, 25);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(5, 291);
            panel3.TabIndex = 2;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel4.Dock = System.Windows.Forms.DockStyle.Right;
            panel4.Location = new System.Drawing.Point(570, 25);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(5, 291);
            panel4.TabIndex = 3;
            // 
            // panel17
            // 
            panel17.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel17.Location = new System.Drawing.Point(93, 58);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(413, 3);
            panel17.TabIndex = 115;
            // 
            // txbNomeEvento
            // 
            txbNomeEvento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txbNomeEvento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbNomeEvento.Location = new System.Drawing.Point(93, 43);
            txbNomeEvento.Name = "txbNomeEvento";
            txbNomeEvento.PlaceholderText = "Nome Appuntamento";
            txbNomeEvento.Size = new System.Drawing.Size(413, 16);
            txbNomeEvento.TabIndex = 114;
            txbNomeEvento.Enter += ColorazioneVerde;
            txbNomeEvento.Leave += ColorazioneBianco;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel5.Location = new System.Drawing.Point(93, 101);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(413, 3);
            panel5.TabIndex = 118;
            // 
            // txbLuogoAppuntamento
            // 
            txbLuogoAppuntamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txbLuogoAppuntamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbLuogoAppuntamento.Location = new System.Drawing.Point(93, 86);
            txbLuogoAppuntamento.Name = "txbLuogoAppuntamento";
            txbLuogoAppuntamento.PlaceholderText = "Luogo Appuntamento";
            txbLuogoAppuntamento.Size = new System.Drawing.Size(413, 16);
            txbLuogoAppuntamento.TabIndex = 117;
            txbLuogoAppuntamento.Enter += ColorazioneVerde;
            txbLuogoAppuntamento.Leave += ColorazioneBianco;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = (System.Drawing.Image)resources.GetObject("pictureBox1.BackgroundImage");
            pictureBox1.Location = new System.Drawing.Point(63, 80);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(24, 24);
            pictureBox1.TabIndex = 122;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImage = (System.Drawing.Image)resources.GetObject("pictureBox2.BackgroundImage");
            pictureBox2.Location = new System.Drawing.Point(63, 125);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(24, 24);
            pictureBox2.TabIndex = 123;
            pictureBox2.TabStop = false;
            // 
            // dtpOraInizio
            // 
            dtpOraInizio.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            dtpOraInizio.Location = new System.Drawing.Point(93, 128);
            dtpOraInizio.Name = "dtpOraInizio";
            dtpOraInizio.Size = new System.Drawing.Size(200, 21);
            dtpOraInizio.TabIndex = 124;
            // 
            // dtpOraFine
            // 
            dtpOraFine.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            dtpOraFine.Location = new System.Drawing.Point(299, 128);
            dtpOraFine.Name = "dtpOraFine";
            dtpOraFine.Size = new System.Drawing.Size(207, 21);
            dtpOraFine.TabIndex = 125;
            // 
            // btnSalvaAppuntamento
            // 
            btnSalvaAppuntamento.BackColor = System.Drawing.SystemColors.Control;
            btnSalvaAppuntamento.BackgroundColor = System.Drawing.SystemColors.Control;
            btnSalvaAppuntamento.BorderColor = System.Drawing.Color.FromArgb(36, 32, 41);
            btnSalvaAppuntamento.BorderRadius = 15;
            btnSalvaAppuntamento.BorderSize = 3;
            btnSalvaAppuntamento.FlatAppearance.BorderSize = 0;
            btnSalvaAppuntamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSalvaAppuntamento.ForeColor = System.Drawing.Color.Black;
            btnSalvaAppuntamento.Location = new System.Drawing.Point(202, 227);
            btnSalvaAppuntamento.Name = "btnSalvaAppuntamento";
            btnSalvaAppuntamento.Size = new System.Drawing.Size(150, 40);
            btnSalvaAppuntamento.TabIndex = 126;
            btnSalvaAppuntamento.Text = "Salva";
            btnSalvaAppuntamento.TextColor = System.Drawing.Color.Black;
            btnSalvaAppuntamento.UseVisualStyleBackColor = false;
            btnSalvaAppuntamento.Click += btnSalvaAppuntamento_Click;
            // 
            // btnAnnulla
            // 
            btnAnnulla.BackColor = System.Drawing.SystemColors.Control;
            btnAnnulla.BackgroundColor = System.Drawing.SystemColors.Control;
            btnAnnulla.BorderColor = System.Drawing.Color.Red;
            btnAnnulla.BorderRadius = 15;
            btnAnnulla.BorderSize = 3;
            btnAnnulla.FlatAppearance.BorderSize = 0;
            btnAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAnnulla.ForeColor = System.Drawing.Color.Black;
            btnAnnulla.Location = new System.Drawing.Point(202, 269);
            btnAnnulla.Name = "btnAnnulla";
            btnAnnulla.Size = new System.Drawing.Size(150, 40);
            btnAnnulla.TabIndex = 127;
            btnAnnulla.Text = "Annulla";
            btnAnnulla.TextColor = System.Drawing.Color.Black;
            btnAnnulla.UseVisualStyleBackColor = false;
            btnAnnulla.Click += btnAnnulla_Click;
            // 
            // lblRcordami
            // 
            lblRcordami.AutoSize = true;
            lblRcordami.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblRcordami.Location = new System.Drawing.Point(502, 28);
            lblRcordami.Name = "lblRcordami";
            lblRcordami.Size = new System.Drawing.Size(62, 12);
            lblRcordami.TabIndex = 128;
            lblRcordami.Text = "Ricordami";
            // 
            // checkRicordami
            // 
            checkRicordami.AutoSize = true;
            checkRicordami.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            checkRicordami.Location = new System.Drawing.Point(519, 43);
            checkRicordami.MinimumSize = new System.Drawing.Size(45, 22);
            checkRicordami.Name = "checkRicordami";
            checkRicordami.OffBackColor = System.Drawing.Color.IndianRed;
            checkRicordami.OffToggleColor = System.Drawing.Color.Gainsboro;
            checkRicordami.OnBackColor = System.Drawing.Color.YellowGreen;
            checkRicordami.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            checkRicordami.Size = new System.Drawing.Size(45, 22);
            checkRicordami.TabIndex = 129;
            checkRicordami.UseVisualStyleBackColor = true;
            // 
            // lblInizio
            // 
            lblInizio.AutoSize = true;
            lblInizio.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            lblInizio.ForeColor = System.Drawing.Color.DimGray;
            lblInizio.Location = new System.Drawing.Point(93, 116);
            lblInizio.Name = "lblInizio";
            lblInizio.Size = new System.Drawing.Size(34, 12);
            lblInizio.TabIndex = 130;
            lblInizio.Text = "Inizio";
            // 
            // lblFine
            // 
            lblFine.AutoSize = true;
            lblFine.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            lblFine.ForeColor = System.Drawing.Color.DimGray;
            lblFine.Location = new System.Drawing.Point(299, 116);
            lblFine.Name = "lblFine";
            lblFine.Size = new System.Drawing.Size(29, 12);
            lblFine.TabIndex = 131;
            lblFine.Text = "Fine";
            // 
            // lblTitoloPartecipanti
            // 
            lblTitoloPartecipanti.AutoSize = true;
            lblTitoloPartecipanti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            lblTitoloPartecipanti.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            lblTitoloPartecipanti.Location = new System.Drawing.Point(6, 269);
            lblTitoloPartecipanti.Name = "lblTitoloPartecipanti";
            lblTitoloPartecipanti.Size = new System.Drawing.Size(77, 14);
            lblTitoloPartecipanti.TabIndex = 1;
            lblTitoloPartecipanti.Text = "Partecipanti";
            lblTitoloPartecipanti.Visible = false;
            // 
            // btnInserisciPartecipante
            // 
            btnInserisciPartecipante.BackColor = System.Drawing.SystemColors.Control;
            btnInserisciPartecipante.BackgroundColor = System.Drawing.SystemColors.Control;
            btnInserisciPartecipante.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnInserisciPartecipante.BackgroundImage");
            btnInserisciPartecipante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnInserisciPartecipante.BorderColor = System.Drawing.Color.YellowGreen;
            btnInserisciPartecipante.BorderRadius = 15;
            btnInserisciPartecipante.BorderSize = 3;
            btnInserisciPartecipante.FlatAppearance.BorderSize = 0;
            btnInserisciPartecipante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnInserisciPartecipante.ForeColor = System.Drawing.Color.Black;
            btnInserisciPartecipante.Location = new System.Drawing.Point(29, 285);
            btnInserisciPartecipante.Name = "btnInserisciPartecipante";
            btnInserisciPartecipante.Size = new System.Drawing.Size(30, 25);
            btnInserisciPartecipante.TabIndex = 133;
            btnInserisciPartecipante.TextColor = System.Drawing.Color.Black;
            btnInserisciPartecipante.UseVisualStyleBackColor = false;
            btnInserisciPartecipante.Visible = false;
            btnInserisciPartecipante.Click += btnInserisciPartecipante_Click;
            // 
            // KeyContab
            // 
            KeyContab.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            KeyContab.Icon = (System.Drawing.Icon)resources.GetObject("KeyContab.Icon");
            KeyContab.Text = "KeyContab";
            KeyContab.Visible = true;
            // 
            // frmPlanningInserimento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(575, 321);
            Controls.Add(lblTitoloPartecipanti);
            Controls.Add(btnInserisciPartecipante);
            Controls.Add(lblFine);
            Controls.Add(lblInizio);
            Controls.Add(checkRicordami);
            Controls.Add(lblRcordami);
            Controls.Add(btnAnnulla);
            Controls.Add(btnSalvaAppuntamento);
            Controls.Add(dtpOraFine);
            Controls.Add(dtpOraInizio);
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox1);
            Controls.Add(panel5);
            Controls.Add(txbLuogoAppuntamento);
            Controls.Add(panel17);
            Controls.Add(txbNomeEvento);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmPlanningInserimento";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Planning";
            Load += frmPlanningInserimento_Load;
            KeyUp += frmPlanningInserimento_KeyUp;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblNomeUtente;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox txbNomeEvento;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txbLuogoAppuntamento;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DateTimePicker dtpOraInizio;
        private System.Windows.Forms.DateTimePicker dtpOraFine;
        private KeyComponent.Component.RJButton btnSalvaAppuntamento;
        private KeyComponent.Component.RJButton btnAnnulla;
        private System.Windows.Forms.Label lblRcordami;
        private KeyComponent.Component.RJToggleButtom checkRicordami;
        private System.Windows.Forms.Label lblInizio;
        private System.Windows.Forms.Label lblFine;
        private System.Windows.Forms.Label lblTitoloPartecipanti;
        private KeyComponent.Component.RJButton btnInserisciPartecipante;
        private System.Windows.Forms.NotifyIcon KeyContab;
    }
}
