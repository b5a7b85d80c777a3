namespace KeyContab_V6.View
{
    partial class frmGiroConto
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

        private System.Windows.Forms.Label NuovaEtichetta(string testo, int x, int y)
        {
            var etichetta = new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(x, y), Text = testo };
            this.pnlDati.Controls.Add(etichetta);
            return etichetta;
        }

        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnSalva = new System.Windows.Forms.ToolStripButton();
            this.btnContabilizza = new System.Windows.Forms.ToolStripButton();
            this.btnAnnullaContabilizzazione = new System.Windows.Forms.ToolStripButton();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.pnlDati = new System.Windows.Forms.Panel();
            this.lblCodiceGiroConto = new System.Windows.Forms.Label();
            this.lblStato = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.dtpScadenza = new System.Windows.Forms.DateTimePicker();
            this.cmbFamigliaDare = new System.Windows.Forms.ComboBox();
            this.txbCodiceDare = new System.Windows.Forms.TextBox();
            this.lblDescrizioneDare = new System.Windows.Forms.Label();
            this.cmbFamigliaAvere = new System.Windows.Forms.ComboBox();
            this.txbCodiceAvere = new System.Windows.Forms.TextBox();
            this.lblDescrizioneAvere = new System.Windows.Forms.Label();
            this.txbDescrizione = new System.Windows.Forms.TextBox();
            this.txbImporto = new System.Windows.Forms.TextBox();
            this.txbFlag = new System.Windows.Forms.TextBox();
            this.txbRiferimento = new System.Windows.Forms.TextBox();
            this.lblSaldoBanca = new System.Windows.Forms.Label();
            this.lblSospesi = new System.Windows.Forms.Label();
            this.dtgvSospesi = new System.Windows.Forms.DataGridView();
            this.toolStrip.SuspendLayout();
            this.pnlDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSospesi)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSalva,
            this.btnContabilizza,
            this.btnAnnullaContabilizzazione,
            this.btnChiudiForm});
            this.toolStrip.Name = "toolStrip";
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Text = "F3 = Salva";
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            this.btnContabilizza.Name = "btnContabilizza";
            this.btnContabilizza.Text = "F5 = Contabilizza";
            this.btnContabilizza.Click += new System.EventHandler(this.btnContabilizza_Click);
            this.btnAnnullaContabilizzazione.Name = "btnAnnullaContabilizzazione";
            this.btnAnnullaContabilizzazione.Text = "F7 = Annulla Contabilizzazione";
            this.btnAnnullaContabilizzazione.Click += new System.EventHandler(this.btnAnnullaContabilizzazione_Click);
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnChiudiForm.Name = "btnChiudiForm";
            this.btnChiudiForm.Text = "Esc = Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // pnlDati
            // 
            this.pnlDati.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDati.Name = "pnlDati";
            this.pnlDati.Size = new System.Drawing.Size(1180, 250);
            this.lblCodiceGiroConto.AutoSize = true;
            this.lblCodiceGiroConto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblCodiceGiroConto.Location = new System.Drawing.Point(12, 10);
            this.lblCodiceGiroConto.Name = "lblCodiceGiroConto";
            this.lblStato.AutoSize = true;
            this.lblStato.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblStato.Location = new System.Drawing.Point(300, 10);
            this.lblStato.Name = "lblStato";
            NuovaEtichetta("Data", 12, 45);
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(12, 63);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(130, 22);
            this.dtpData.TabIndex = 0;
            NuovaEtichetta("Scadenza", 160, 45);
            this.dtpScadenza.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpScadenza.Location = new System.Drawing.Point(160, 63);
            this.dtpScadenza.Name = "dtpScadenza";
            this.dtpScadenza.ShowCheckBox = true;
            this.dtpScadenza.Size = new System.Drawing.Size(150, 22);
            this.dtpScadenza.TabIndex = 1;
            NuovaEtichetta("Importo", 330, 45);
            this.txbImporto.Location = new System.Drawing.Point(330, 63);
            this.txbImporto.Name = "txbImporto";
            this.txbImporto.Size = new System.Drawing.Size(120, 22);
            this.txbImporto.TabIndex = 2;
            this.txbImporto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            NuovaEtichetta("Flag", 470, 45);
            this.txbFlag.Location = new System.Drawing.Point(470, 63);
            this.txbFlag.MaxLength = 10;
            this.txbFlag.Name = "txbFlag";
            this.txbFlag.Size = new System.Drawing.Size(60, 22);
            this.txbFlag.TabIndex = 3;
            NuovaEtichetta("Riferimento Documento", 550, 45);
            this.txbRiferimento.Location = new System.Drawing.Point(550, 63);
            this.txbRiferimento.Name = "txbRiferimento";
            this.txbRiferimento.Size = new System.Drawing.Size(180, 22);
            this.txbRiferimento.TabIndex = 4;
            NuovaEtichetta("Famiglia Dare", 12, 95);
            this.cmbFamigliaDare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFamigliaDare.Items.AddRange(new object[] { "Cliente", "Fornitore", "Banca" });
            this.cmbFamigliaDare.Location = new System.Drawing.Point(12, 113);
            this.cmbFamigliaDare.Name = "cmbFamigliaDare";
            this.cmbFamigliaDare.Size = new System.Drawing.Size(130, 22);
            this.cmbFamigliaDare.TabIndex = 5;
            this.cmbFamigliaDare.SelectedIndexChanged += new System.EventHandler(this.Conto_Changed);
            NuovaEtichetta("Codice Dare (F1 = Ricerca)", 160, 95);
            this.txbCodiceDare.Location = new System.Drawing.Point(160, 113);
            this.txbCodiceDare.Name = "txbCodiceDare";
            this.txbCodiceDare.Size = new System.Drawing.Size(150, 22);
            this.txbCodiceDare.TabIndex = 6;
            this.txbCodiceDare.TextChanged += new System.EventHandler(this.Conto_Changed);
            this.txbCodiceDare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodice_KeyUp);
            this.lblDescrizioneDare.AutoSize = true;
            this.lblDescrizioneDare.Location = new System.Drawing.Point(330, 116);
            this.lblDescrizioneDare.Name = "lblDescrizioneDare";
            NuovaEtichetta("Famiglia Avere", 12, 145);
            this.cmbFamigliaAvere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFamigliaAvere.Items.AddRange(new object[] { "Cliente", "Fornitore", "Banca" });
            this.cmbFamigliaAvere.Location = new System.Drawing.Point(12, 163);
            this.cmbFamigliaAvere.Name = "cmbFamigliaAvere";
            this.cmbFamigliaAvere.Size = new System.Drawing.Size(130, 22);
            this.cmbFamigliaAvere.TabIndex = 7;
            this.cmbFamigliaAvere.SelectedIndexChanged += new System.EventHandler(this.Conto_Changed);
            NuovaEtichetta("Codice Avere (F1 = Ricerca)", 160, 145);
            this.txbCodiceAvere.Location = new System.Drawing.Point(160, 163);
            this.txbCodiceAvere.Name = "txbCodiceAvere";
            this.txbCodiceAvere.Size = new System.Drawing.Size(150, 22);
            this.txbCodiceAvere.TabIndex = 8;
            this.txbCodiceAvere.TextChanged += new System.EventHandler(this.Conto_Changed);
            this.txbCodiceAvere.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodice_KeyUp);
            this.lblDescrizioneAvere.AutoSize = true;
            this.lblDescrizioneAvere.Location = new System.Drawing.Point(330, 166);
            this.lblDescrizioneAvere.Name = "lblDescrizioneAvere";
            NuovaEtichetta("Descrizione", 12, 195);
            this.txbDescrizione.Location = new System.Drawing.Point(12, 213);
            this.txbDescrizione.MaxLength = 255;
            this.txbDescrizione.Name = "txbDescrizione";
            this.txbDescrizione.Size = new System.Drawing.Size(718, 22);
            this.txbDescrizione.TabIndex = 9;
            this.lblSaldoBanca.AutoSize = true;
            this.lblSaldoBanca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSaldoBanca.Location = new System.Drawing.Point(760, 116);
            this.lblSaldoBanca.Name = "lblSaldoBanca";
            this.pnlDati.Controls.Add(this.lblCodiceGiroConto);
            this.pnlDati.Controls.Add(this.lblStato);
            this.pnlDati.Controls.Add(this.dtpData);
            this.pnlDati.Controls.Add(this.dtpScadenza);
            this.pnlDati.Controls.Add(this.txbImporto);
            this.pnlDati.Controls.Add(this.txbFlag);
            this.pnlDati.Controls.Add(this.txbRiferimento);
            this.pnlDati.Controls.Add(this.cmbFamigliaDare);
            this.pnlDati.Controls.Add(this.txbCodiceDare);
            this.pnlDati.Controls.Add(this.lblDescrizioneDare);
            this.pnlDati.Controls.Add(this.cmbFamigliaAvere);
            this.pnlDati.Controls.Add(this.txbCodiceAvere);
            this.pnlDati.Controls.Add(this.lblDescrizioneAvere);
            this.pnlDati.Controls.Add(this.txbDescrizione);
            this.pnlDati.Controls.Add(this.lblSaldoBanca);
            // 
            // lblSospesi
            // 
            this.lblSospesi.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSospesi.Name = "lblSospesi";
            this.lblSospesi.Size = new System.Drawing.Size(1180, 22);
            this.lblSospesi.Text = "Documenti sospesi (doppio click per sceglierne uno)";
            // 
            // dtgvSospesi
            // 
            this.dtgvSospesi.AllowUserToAddRows = false;
            this.dtgvSospesi.AllowUserToDeleteRows = false;
            this.dtgvSospesi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgvSospesi.BackgroundColor = System.Drawing.Color.White;
            this.dtgvSospesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvSospesi.Name = "dtgvSospesi";
            this.dtgvSospesi.ReadOnly = true;
            this.dtgvSospesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgvSospesi.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvSospesi_CellDoubleClick);
            // 
            // frmGiroConto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 600);
            this.Controls.Add(this.dtgvSospesi);
            this.Controls.Add(this.lblSospesi);
            this.Controls.Add(this.pnlDati);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmGiroConto";
            this.Text = "Giro Conto";
            this.Load += new System.EventHandler(this.frmGiroConto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGiroConto_KeyUp);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlDati.ResumeLayout(false);
            this.pnlDati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSospesi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnSalva;
        private System.Windows.Forms.ToolStripButton btnContabilizza;
        private System.Windows.Forms.ToolStripButton btnAnnullaContabilizzazione;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlDati;
        private System.Windows.Forms.Label lblCodiceGiroConto;
        private System.Windows.Forms.Label lblStato;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.DateTimePicker dtpScadenza;
        private System.Windows.Forms.ComboBox cmbFamigliaDare;
        private System.Windows.Forms.TextBox txbCodiceDare;
        private System.Windows.Forms.Label lblDescrizioneDare;
        private System.Windows.Forms.ComboBox cmbFamigliaAvere;
        private System.Windows.Forms.TextBox txbCodiceAvere;
        private System.Windows.Forms.Label lblDescrizioneAvere;
        private System.Windows.Forms.TextBox txbDescrizione;
        private System.Windows.Forms.TextBox txbImporto;
        private System.Windows.Forms.TextBox txbFlag;
        private System.Windows.Forms.TextBox txbRiferimento;
        private System.Windows.Forms.Label lblSaldoBanca;
        private System.Windows.Forms.Label lblSospesi;
        private System.Windows.Forms.DataGridView dtgvSospesi;
    }
}
