namespace KeyContab_V6.View
{
    partial class frmOrdineProduzione
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tlsMenu = new ToolStrip();
            btnEdit = new ToolStripButton();
            btnSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnNuovaRiga = new ToolStripButton();
            btnIndietro = new ToolStripButton();
            btnAvanti = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnConverti = new ToolStripDropDownButton();
            convertiInDDTToolStripMenuItem = new ToolStripMenuItem();
            convertiInFatturaToolStripMenuItem = new ToolStripMenuItem();
            btnFormatoFPR = new ToolStripMenuItem();
            btnFormatoFPRA = new ToolStripMenuItem();
            btnFormatoFPRB = new ToolStripMenuItem();
            btnFormatoFPA = new ToolStripMenuItem();
            btnExportCSV = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            btnClosing = new ToolStripButton();
            pnlTestata = new Panel();
            lblNumOrdine = new Label();
            txbNumOrdine = new TextBox();
            lblData = new Label();
            dtpData = new DateTimePicker();
            lblMagazzino = new Label();
            cmbMagazzino = new ComboBox();
            lblCodiceCliente = new Label();
            txbCodiceCliente = new TextBox();
            lblNomeCliente = new Label();
            lblCodiceAgente = new Label();
            txbCodiceAgente = new TextBox();
            lblPagamento = new Label();
            txbIDPagamento = new TextBox();
            lblNatura = new Label();
            txbNatura = new TextBox();
            lblMacchina = new Label();
            txbMacchina = new TextBox();
            lblDescrizioneMacchina = new Label();
            lblUltimoPrezzo = new Label();
            lblDescUltimoPrezzo = new Label();
            txbChiamanteArticolo = new TextBox();
            txbChiamanteNatura = new TextBox();
            dtgvCorpoOrdine = new DataGridView();
            pnlTotali = new Panel();
            lblImponibile = new Label();
            txbImponibile = new TextBox();
            lblIva = new Label();
            txbIva = new TextBox();
            lblTotale = new Label();
            txbTotale = new TextBox();
            tlsMenu.SuspendLayout();
            pnlTestata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvCorpoOrdine).BeginInit();
            pnlTotali.SuspendLayout();
            SuspendLayout();
            // 
            // tlsMenu
            // 
            tlsMenu.Items.AddRange(new ToolStripItem[] { btnEdit, btnSave, toolStripSeparator1, btnNuovaRiga, btnIndietro, btnAvanti, toolStripSeparator2, btnConverti, btnExportCSV, toolStripSeparator3, btnClosing });
            tlsMenu.Location = new Point(0, 0);
            tlsMenu.Name = "tlsMenu";
            tlsMenu.Size = new Size(1000, 25);
            tlsMenu.TabIndex = 0;
            // 
            // btnEdit
            // 
            btnEdit.Name = "btnEdit";
            btnEdit.Text = "Modifica (F7)";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnSave
            // 
            btnSave.Name = "btnSave";
            btnSave.Text = "Salva (F5)";
            btnSave.Click += btnSave_Click;
            // 
            // btnNuovaRiga
            // 
            btnNuovaRiga.Name = "btnNuovaRiga";
            btnNuovaRiga.Text = "Nuova Riga";
            btnNuovaRiga.Click += btnNuovaRiga_Click;
            // 
            // btnIndietro
            // 
            btnIndietro.Name = "btnIndietro";
            btnIndietro.Text = "< Precedente";
            btnIndietro.Click += btnIndietro_Click;
            // 
            // btnAvanti
            // 
            btnAvanti.Name = "btnAvanti";
            btnAvanti.Text = "Successivo >";
            btnAvanti.Click += btnAvanti_Click;
            // 
            // btnConverti
            // 
            btnConverti.DropDownItems.AddRange(new ToolStripItem[] { convertiInDDTToolStripMenuItem, convertiInFatturaToolStripMenuItem });
            btnConverti.Name = "btnConverti";
            btnConverti.Text = "Converti";
            // 
            // convertiInDDTToolStripMenuItem
            // 
            convertiInDDTToolStripMenuItem.Name = "convertiInDDTToolStripMenuItem";
            convertiInDDTToolStripMenuItem.Text = "Converti in DDT";
            convertiInDDTToolStripMenuItem.Click += convertiInDDTToolStripMenuItem_Click;
            // 
            // convertiInFatturaToolStripMenuItem
            // 
            convertiInFatturaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { btnFormatoFPR, btnFormatoFPRA, btnFormatoFPRB, btnFormatoFPA });
            convertiInFatturaToolStripMenuItem.Name = "convertiInFatturaToolStripMenuItem";
            convertiInFatturaToolStripMenuItem.Text = "Converti in Fattura";
            // 
            // btnFormatoFPR
            // 
            btnFormatoFPR.Name = "btnFormatoFPR";
            btnFormatoFPR.Text = "FPR";
            btnFormatoFPR.Click += btnFormatoFPR_Click;
            // 
            // btnFormatoFPRA
            // 
            btnFormatoFPRA.Name = "btnFormatoFPRA";
            btnFormatoFPRA.Text = "FPRA";
            btnFormatoFPRA.Click += btnFormatoFPRA_Click;
            // 
            // btnFormatoFPRB
            // 
            btnFormatoFPRB.Name = "btnFormatoFPRB";
            btnFormatoFPRB.Text = "FPRB";
            btnFormatoFPRB.Click += btnFormatoFPRB_Click;
            // 
            // btnFormatoFPA
            // 
            btnFormatoFPA.Name = "btnFormatoFPA";
            btnFormatoFPA.Text = "FPA";
            btnFormatoFPA.Click += btnFormatoFPA_Click;
            // 
            // btnExportCSV
            // 
            btnExportCSV.Name = "btnExportCSV";
            btnExportCSV.Text = "Esporta CSV";
            btnExportCSV.Click += btnExportCSV_Click;
            // 
            // btnClosing
            // 
            btnClosing.Alignment = ToolStripItemAlignment.Right;
            btnClosing.Name = "btnClosing";
            btnClosing.Text = "Chiudi (Esc)";
            btnClosing.Click += btnClosing_Click;
            // 
            // pnlTestata
            // 
            pnlTestata.Controls.Add(lblNumOrdine);
            pnlTestata.Controls.Add(txbNumOrdine);
            pnlTestata.Controls.Add(lblData);
            pnlTestata.Controls.Add(dtpData);
            pnlTestata.Controls.Add(lblMagazzino);
            pnlTestata.Controls.Add(cmbMagazzino);
            pnlTestata.Controls.Add(lblCodiceCliente);
            pnlTestata.Controls.Add(txbCodiceCliente);
            pnlTestata.Controls.Add(lblNomeCliente);
            pnlTestata.Controls.Add(lblCodiceAgente);
            pnlTestata.Controls.Add(txbCodiceAgente);
            pnlTestata.Controls.Add(lblPagamento);
            pnlTestata.Controls.Add(txbIDPagamento);
            pnlTestata.Controls.Add(lblNatura);
            pnlTestata.Controls.Add(txbNatura);
            pnlTestata.Controls.Add(lblMacchina);
            pnlTestata.Controls.Add(txbMacchina);
            pnlTestata.Controls.Add(lblDescrizioneMacchina);
            pnlTestata.Controls.Add(lblUltimoPrezzo);
            pnlTestata.Controls.Add(lblDescUltimoPrezzo);
            pnlTestata.Controls.Add(txbChiamanteArticolo);
            pnlTestata.Controls.Add(txbChiamanteNatura);
            pnlTestata.Dock = DockStyle.Top;
            pnlTestata.Location = new Point(0, 25);
            pnlTestata.Name = "pnlTestata";
            pnlTestata.Size = new Size(1000, 110);
            pnlTestata.TabIndex = 1;
            // 
            // lblNumOrdine
            // 
            lblNumOrdine.AutoSize = true;
            lblNumOrdine.Location = new Point(10, 12);
            lblNumOrdine.Name = "lblNumOrdine";
            lblNumOrdine.Text = "Numero Ordine";
            // 
            // txbNumOrdine
            // 
            txbNumOrdine.Location = new Point(110, 9);
            txbNumOrdine.Name = "txbNumOrdine";
            txbNumOrdine.ReadOnly = true;
            txbNumOrdine.Size = new Size(80, 23);
            txbNumOrdine.TabIndex = 0;
            txbNumOrdine.TextChanged += txbNumOrdine_TextChanged;
            // 
            // lblData
            // 
            lblData.AutoSize = true;
            lblData.Location = new Point(210, 12);
            lblData.Name = "lblData";
            lblData.Text = "Data";
            // 
            // dtpData
            // 
            dtpData.Format = DateTimePickerFormat.Short;
            dtpData.Location = new Point(250, 9);
            dtpData.Name = "dtpData";
            dtpData.Size = new Size(110, 23);
            dtpData.TabIndex = 1;
            dtpData.ValueChanged += cmbMagazzino_TextChanged;
            // 
            // lblMagazzino
            // 
            lblMagazzino.AutoSize = true;
            lblMagazzino.Location = new Point(380, 12);
            lblMagazzino.Name = "lblMagazzino";
            lblMagazzino.Text = "Magazzino";
            // 
            // cmbMagazzino
            // 
            cmbMagazzino.Location = new Point(455, 9);
            cmbMagazzino.Name = "cmbMagazzino";
            cmbMagazzino.Size = new Size(120, 23);
            cmbMagazzino.TabIndex = 2;
            cmbMagazzino.TextChanged += cmbMagazzino_TextChanged;
            // 
            // lblCodiceCliente
            // 
            lblCodiceCliente.AutoSize = true;
            lblCodiceCliente.Location = new Point(10, 44);
            lblCodiceCliente.Name = "lblCodiceCliente";
            lblCodiceCliente.Text = "Cliente (F1)";
            // 
            // txbCodiceCliente
            // 
            txbCodiceCliente.Location = new Point(110, 41);
            txbCodiceCliente.Name = "txbCodiceCliente";
            txbCodiceCliente.Size = new Size(80, 23);
            txbCodiceCliente.TabIndex = 3;
            txbCodiceCliente.Enter += Textbox_Enter;
            txbCodiceCliente.Leave += Textbox_Leave;
            txbCodiceCliente.TextChanged += txbCodiceCliente_TextChanged;
            txbCodiceCliente.KeyUp += txbCodiceCliente_KeyUp;
            // 
            // lblNomeCliente
            // 
            lblNomeCliente.AutoSize = true;
            lblNomeCliente.Location = new Point(200, 44);
            lblNomeCliente.Name = "lblNomeCliente";
            lblNomeCliente.Text = "";
            // 
            // lblCodiceAgente
            // 
            lblCodiceAgente.AutoSize = true;
            lblCodiceAgente.Location = new Point(480, 44);
            lblCodiceAgente.Name = "lblCodiceAgente";
            lblCodiceAgente.Text = "Agente";
            // 
            // txbCodiceAgente
            // 
            txbCodiceAgente.Location = new Point(540, 41);
            txbCodiceAgente.Name = "txbCodiceAgente";
            txbCodiceAgente.Size = new Size(60, 23);
            txbCodiceAgente.TabIndex = 4;
            txbCodiceAgente.Enter += Textbox_Enter;
            txbCodiceAgente.Leave += Textbox_Leave;
            txbCodiceAgente.TextChanged += cmbMagazzino_TextChanged;
            // 
            // lblPagamento
            // 
            lblPagamento.AutoSize = true;
            lblPagamento.Location = new Point(615, 44);
            lblPagamento.Name = "lblPagamento";
            lblPagamento.Text = "Pagamento";
            // 
            // txbIDPagamento
            // 
            txbIDPagamento.Location = new Point(690, 41);
            txbIDPagamento.Name = "txbIDPagamento";
            txbIDPagamento.Size = new Size(60, 23);
            txbIDPagamento.TabIndex = 5;
            txbIDPagamento.Enter += Textbox_Enter;
            txbIDPagamento.Leave += Textbox_Leave;
            txbIDPagamento.TextChanged += cmbMagazzino_TextChanged;
            // 
            // lblNatura
            // 
            lblNatura.AutoSize = true;
            lblNatura.Location = new Point(765, 44);
            lblNatura.Name = "lblNatura";
            lblNatura.Text = "Natura";
            // 
            // txbNatura
            // 
            txbNatura.Location = new Point(815, 41);
            txbNatura.Name = "txbNatura";
            txbNatura.Size = new Size(60, 23);
            txbNatura.TabIndex = 6;
            txbNatura.Enter += Textbox_Enter;
            txbNatura.Leave += Textbox_Leave;
            txbNatura.TextChanged += cmbMagazzino_TextChanged;
            // 
            // lblMacchina
            // 
            lblMacchina.AutoSize = true;
            lblMacchina.Location = new Point(10, 76);
            lblMacchina.Name = "lblMacchina";
            lblMacchina.Text = "Macchina (F1)";
            // 
            // txbMacchina
            // 
            txbMacchina.Location = new Point(110, 73);
            txbMacchina.Name = "txbMacchina";
            txbMacchina.Size = new Size(80, 23);
            txbMacchina.TabIndex = 7;
            txbMacchina.Enter += Textbox_Enter;
            txbMacchina.Leave += Textbox_Leave;
            txbMacchina.TextChanged += txbMacchina_TextChanged;
            txbMacchina.KeyUp += txbMacchina_KeyUp;
            // 
            // lblDescrizioneMacchina
            // 
            lblDescrizioneMacchina.AutoSize = true;
            lblDescrizioneMacchina.Location = new Point(200, 76);
            lblDescrizioneMacchina.Name = "lblDescrizioneMacchina";
            lblDescrizioneMacchina.Text = "";
            // 
            // lblUltimoPrezzo
            // 
            lblUltimoPrezzo.AutoSize = true;
            lblUltimoPrezzo.Location = new Point(480, 76);
            lblUltimoPrezzo.Name = "lblUltimoPrezzo";
            lblUltimoPrezzo.Text = "Ultimo Prezzo:";
            lblUltimoPrezzo.Visible = false;
            // 
            // lblDescUltimoPrezzo
            // 
            lblDescUltimoPrezzo.AutoSize = true;
            lblDescUltimoPrezzo.Location = new Point(575, 76);
            lblDescUltimoPrezzo.Name = "lblDescUltimoPrezzo";
            lblDescUltimoPrezzo.Text = "";
            lblDescUltimoPrezzo.Visible = false;
            // 
            // txbChiamanteArticolo
            // 
            txbChiamanteArticolo.Location = new Point(-100, -100);
            txbChiamanteArticolo.Name = "txbChiamanteArticolo";
            txbChiamanteArticolo.Size = new Size(10, 23);
            txbChiamanteArticolo.TabStop = false;
            txbChiamanteArticolo.TextChanged += txbChiamanteArticolo_TextChanged;
            // 
            // txbChiamanteNatura
            // 
            txbChiamanteNatura.Location = new Point(-100, -100);
            txbChiamanteNatura.Name = "txbChiamanteNatura";
            txbChiamanteNatura.Size = new Size(10, 23);
            txbChiamanteNatura.TabStop = false;
            // dtgvCorpoOrdine
            // 
            dtgvCorpoOrdine.AllowUserToAddRows = false;
            dtgvCorpoOrdine.AllowUserToDeleteRows = false;
            dtgvCorpoOrdine.BackgroundColor = SystemColors.Control;
            dtgvCorpoOrdine.Dock = DockStyle.Fill;
            dtgvCorpoOrdine.EditMode = DataGridViewEditMode.EditOnEnter;
            dtgvCorpoOrdine.Location = new Point(0, 135);
            dtgvCorpoOrdine.Name = "dtgvCorpoOrdine";
            dtgvCorpoOrdine.Size = new Size(1000, 385);
            dtgvCorpoOrdine.TabIndex = 2;
            dtgvCorpoOrdine.CellEnter += dtgvCorpoOrdine_CellEnter;
            dtgvCorpoOrdine.CellLeave += dtgvCorpoOrdine_CellLeave;
            dtgvCorpoOrdine.CellValueChanged += dtgvCorpoOrdine_CellValueChanged;
            dtgvCorpoOrdine.DataBindingComplete += dtgvCorpoOrdine_DataBindingComplete;
            dtgvCorpoOrdine.DataError += dtgvCorpoOrdine_DataError;
            dtgvCorpoOrdine.EditingControlShowing += dtgvCorpoOrdine_EditingControlShowing;
            dtgvCorpoOrdine.RowHeaderMouseClick += dtgvCorpoOrdine_RowHeaderMouseClick;
            // 
            // pnlTotali
            // 
            pnlTotali.Controls.Add(lblImponibile);
            pnlTotali.Controls.Add(txbImponibile);
            pnlTotali.Controls.Add(lblIva);
            pnlTotali.Controls.Add(txbIva);
            pnlTotali.Controls.Add(lblTotale);
            pnlTotali.Controls.Add(txbTotale);
            pnlTotali.Dock = DockStyle.Bottom;
            pnlTotali.Location = new Point(0, 520);
            pnlTotali.Name = "pnlTotali";
            pnlTotali.Size = new Size(1000, 40);
            pnlTotali.TabIndex = 3;
            // 
            // lblImponibile
            // 
            lblImponibile.AutoSize = true;
            lblImponibile.Location = new Point(480, 12);
            lblImponibile.Name = "lblImponibile";
            lblImponibile.Text = "Imponibile";
            // 
            // txbImponibile
            // 
            txbImponibile.Location = new Point(550, 9);
            txbImponibile.Name = "txbImponibile";
            txbImponibile.ReadOnly = true;
            txbImponibile.Size = new Size(100, 23);
            txbImponibile.TextAlign = HorizontalAlignment.Right;
            // 
            // lblIva
            // 
            lblIva.AutoSize = true;
            lblIva.Location = new Point(660, 12);
            lblIva.Name = "lblIva";
            lblIva.Text = "Iva";
            // 
            // txbIva
            // 
            txbIva.Location = new Point(690, 9);
            txbIva.Name = "txbIva";
            txbIva.ReadOnly = true;
            txbIva.Size = new Size(100, 23);
            txbIva.TextAlign = HorizontalAlignment.Right;
            // 
            // lblTotale
            // 
            lblTotale.AutoSize = true;
            lblTotale.Location = new Point(800, 12);
            lblTotale.Name = "lblTotale";
            lblTotale.Text = "Totale";
            // 
            // txbTotale
            // 
            txbTotale.Location = new Point(850, 9);
            txbTotale.Name = "txbTotale";
            txbTotale.ReadOnly = true;
            txbTotale.Size = new Size(100, 23);
            txbTotale.TextAlign = HorizontalAlignment.Right;
            // 
            // frmOrdineProduzione
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 560);
            Controls.Add(dtgvCorpoOrdine);
            Controls.Add(pnlTotali);
            Controls.Add(pnlTestata);
            Controls.Add(tlsMenu);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmOrdineProduzione";
            Text = "Ordine di Produzione";
            Load += frmOrdineProduzione_Load;
            KeyUp += frmOrdineProduzione_KeyUp;
            tlsMenu.ResumeLayout(false);
            tlsMenu.PerformLayout();
            pnlTestata.ResumeLayout(false);
            pnlTestata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvCorpoOrdine).EndInit();
            pnlTotali.ResumeLayout(false);
            pnlTotali.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private ToolStrip tlsMenu;
        private ToolStripButton btnEdit;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnNuovaRiga;
        private ToolStripButton btnIndietro;
        private ToolStripButton btnAvanti;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton btnConverti;
        private ToolStripMenuItem convertiInDDTToolStripMenuItem;
        private ToolStripMenuItem convertiInFatturaToolStripMenuItem;
        private ToolStripMenuItem btnFormatoFPR;
        private ToolStripMenuItem btnFormatoFPRA;
        private ToolStripMenuItem btnFormatoFPRB;
        private ToolStripMenuItem btnFormatoFPA;
        private ToolStripButton btnExportCSV;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnClosing;
        private Panel pnlTestata;
        private Label lblNumOrdine;
        private TextBox txbNumOrdine;
        private Label lblData;
        private DateTimePicker dtpData;
        private Label lblMagazzino;
        private ComboBox cmbMagazzino;
        private Label lblCodiceCliente;
        private TextBox txbCodiceCliente;
        private Label lblNomeCliente;
        private Label lblCodiceAgente;
        private TextBox txbCodiceAgente;
        private Label lblPagamento;
        private TextBox txbIDPagamento;
        private Label lblNatura;
        private TextBox txbNatura;
        private Label lblMacchina;
        private TextBox txbMacchina;
        private Label lblDescrizioneMacchina;
        private Label lblUltimoPrezzo;
        private Label lblDescUltimoPrezzo;
        private TextBox txbChiamanteArticolo;
        private TextBox txbChiamanteNatura;
        private DataGridView dtgvCorpoOrdine;
        private Panel pnlTotali;
        private Label lblImponibile;
        private TextBox txbImponibile;
        private Label lblIva;
        private TextBox txbIva;
        private Label lblTotale;
        private TextBox txbTotale;
    }
}
