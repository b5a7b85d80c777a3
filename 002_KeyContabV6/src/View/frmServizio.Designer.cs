namespace KeyContab_V6.View
{
    partial class frmServizio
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.lblDatabaseOrigine = new System.Windows.Forms.Label();
            this.txbDatabaseOrigine = new System.Windows.Forms.TextBox();
            this.lblDatabaseDestinazione = new System.Windows.Forms.Label();
            this.txbDatabaseDestinazione = new System.Windows.Forms.TextBox();
            this.lblConnessioneAccess = new System.Windows.Forms.Label();
            this.txbConnessioneAccess = new System.Windows.Forms.TextBox();
            this.chkSelezionaTutte = new System.Windows.Forms.CheckBox();
            this.clbTabelle = new System.Windows.Forms.CheckedListBox();
            this.btnCopiaTabelle = new System.Windows.Forms.Button();
            this.btnImportaAccess = new System.Windows.Forms.Button();
            this.btnControlloConformita = new System.Windows.Forms.Button();
            this.btnConfrontaDatabase = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDatabaseOrigine
            // 
            this.lblDatabaseOrigine.Location = new System.Drawing.Point(12, 14);
            this.lblDatabaseOrigine.Name = "lblDatabaseOrigine";
            this.lblDatabaseOrigine.Size = new System.Drawing.Size(130, 20);
            this.lblDatabaseOrigine.TabIndex = 0;
            this.lblDatabaseOrigine.Text = "Database origine";
            // 
            // txbDatabaseOrigine
            // 
            this.txbDatabaseOrigine.Location = new System.Drawing.Point(150, 10);
            this.txbDatabaseOrigine.Name = "txbDatabaseOrigine";
            this.txbDatabaseOrigine.Size = new System.Drawing.Size(200, 22);
            this.txbDatabaseOrigine.TabIndex = 1;
            // 
            // lblDatabaseDestinazione
            // 
            this.lblDatabaseDestinazione.Location = new System.Drawing.Point(12, 44);
            this.lblDatabaseDestinazione.Name = "lblDatabaseDestinazione";
            this.lblDatabaseDestinazione.Size = new System.Drawing.Size(130, 20);
            this.lblDatabaseDestinazione.TabIndex = 2;
            this.lblDatabaseDestinazione.Text = "Database destinazione";
            // 
            // txbDatabaseDestinazione
            // 
            this.txbDatabaseDestinazione.Location = new System.Drawing.Point(150, 40);
            this.txbDatabaseDestinazione.Name = "txbDatabaseDestinazione";
            this.txbDatabaseDestinazione.Size = new System.Drawing.Size(200, 22);
            this.txbDatabaseDestinazione.TabIndex = 3;
            // 
            // lblConnessioneAccess
            // 
            this.lblConnessioneAccess.Location = new System.Drawing.Point(12, 74);
            this.lblConnessioneAccess.Name = "lblConnessioneAccess";
            this.lblConnessioneAccess.Size = new System.Drawing.Size(130, 20);
            this.lblConnessioneAccess.TabIndex = 4;
            this.lblConnessioneAccess.Text = "Connessione Access";
            // 
            // txbConnessioneAccess
            // 
            this.txbConnessioneAccess.Location = new System.Drawing.Point(150, 70);
            this.txbConnessioneAccess.Name = "txbConnessioneAccess";
            this.txbConnessioneAccess.Size = new System.Drawing.Size(360, 22);
            this.txbConnessioneAccess.TabIndex = 5;
            // 
            // chkSelezionaTutte
            // 
            this.chkSelezionaTutte.Location = new System.Drawing.Point(12, 102);
            this.chkSelezionaTutte.Name = "chkSelezionaTutte";
            this.chkSelezionaTutte.Size = new System.Drawing.Size(200, 22);
            this.chkSelezionaTutte.TabIndex = 6;
            this.chkSelezionaTutte.Text = "Tutte le tabelle";
            this.chkSelezionaTutte.CheckedChanged += new System.EventHandler(this.chkSelezionaTutte_CheckedChanged);
            // 
            // clbTabelle
            // 
            this.clbTabelle.Location = new System.Drawing.Point(12, 128);
            this.clbTabelle.Name = "clbTabelle";
            this.clbTabelle.Size = new System.Drawing.Size(338, 300);
            this.clbTabelle.TabIndex = 7;
            this.clbTabelle.CheckOnClick = true;
            // 
            // btnCopiaTabelle
            // 
            this.btnCopiaTabelle.Location = new System.Drawing.Point(370, 128);
            this.btnCopiaTabelle.Name = "btnCopiaTabelle";
            this.btnCopiaTabelle.Size = new System.Drawing.Size(150, 32);
            this.btnCopiaTabelle.TabIndex = 8;
            this.btnCopiaTabelle.Text = "Copia tabelle SQL";
            this.btnCopiaTabelle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiaTabelle.Click += new System.EventHandler(this.btnCopiaTabelle_Click);
            // 
            // btnImportaAccess
            // 
            this.btnImportaAccess.Location = new System.Drawing.Point(370, 168);
            this.btnImportaAccess.Name = "btnImportaAccess";
            this.btnImportaAccess.Size = new System.Drawing.Size(150, 32);
            this.btnImportaAccess.TabIndex = 9;
            this.btnImportaAccess.Text = "Importa da Access";
            this.btnImportaAccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportaAccess.Click += new System.EventHandler(this.btnImportaAccess_Click);
            // 
            // btnControlloConformita
            // 
            this.btnControlloConformita.Location = new System.Drawing.Point(370, 208);
            this.btnControlloConformita.Name = "btnControlloConformita";
            this.btnControlloConformita.Size = new System.Drawing.Size(150, 32);
            this.btnControlloConformita.TabIndex = 10;
            this.btnControlloConformita.Text = "Controllo conformità";
            this.btnControlloConformita.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnControlloConformita.Click += new System.EventHandler(this.btnControlloConformita_Click);
            // 
            // btnConfrontaDatabase
            // 
            this.btnConfrontaDatabase.Location = new System.Drawing.Point(370, 248);
            this.btnConfrontaDatabase.Name = "btnConfrontaDatabase";
            this.btnConfrontaDatabase.Size = new System.Drawing.Size(150, 32);
            this.btnConfrontaDatabase.TabIndex = 11;
            this.btnConfrontaDatabase.Text = "Confronta database";
            this.btnConfrontaDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfrontaDatabase.Click += new System.EventHandler(this.btnConfrontaDatabase_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Location = new System.Drawing.Point(370, 396);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(150, 32);
            this.btnChiudi.TabIndex = 12;
            this.btnChiudi.Text = "Chiudi";
            this.btnChiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // frmServizio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(530, 440);
            this.Controls.Add(this.lblDatabaseOrigine);
            this.Controls.Add(this.txbDatabaseOrigine);
            this.Controls.Add(this.lblDatabaseDestinazione);
            this.Controls.Add(this.txbDatabaseDestinazione);
            this.Controls.Add(this.lblConnessioneAccess);
            this.Controls.Add(this.txbConnessioneAccess);
            this.Controls.Add(this.chkSelezionaTutte);
            this.Controls.Add(this.clbTabelle);
            this.Controls.Add(this.btnCopiaTabelle);
            this.Controls.Add(this.btnImportaAccess);
            this.Controls.Add(this.btnControlloConformita);
            this.Controls.Add(this.btnConfrontaDatabase);
            this.Controls.Add(this.btnChiudi);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServizio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servizio";
            this.Load += new System.EventHandler(this.frmServizio_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmServizio_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDatabaseOrigine;
        private System.Windows.Forms.TextBox txbDatabaseOrigine;
        private System.Windows.Forms.Label lblDatabaseDestinazione;
        private System.Windows.Forms.TextBox txbDatabaseDestinazione;
        private System.Windows.Forms.Label lblConnessioneAccess;
        private System.Windows.Forms.TextBox txbConnessioneAccess;
        private System.Windows.Forms.CheckBox chkSelezionaTutte;
        private System.Windows.Forms.CheckedListBox clbTabelle;
        private System.Windows.Forms.Button btnCopiaTabelle;
        private System.Windows.Forms.Button btnImportaAccess;
        private System.Windows.Forms.Button btnControlloConformita;
        private System.Windows.Forms.Button btnConfrontaDatabase;
        private System.Windows.Forms.Button btnChiudi;
    }
}
