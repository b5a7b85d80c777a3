namespace KeyContab_V6.View
{
    partial class frmFatturaDifferita
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFatturaDifferita));
            pnlMenuOrdiniFor = new System.Windows.Forms.Panel();
            tlsMenu = new System.Windows.Forms.ToolStrip();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnSave = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btnClosing = new System.Windows.Forms.ToolStripButton();
            btnExportCSV = new System.Windows.Forms.ToolStripButton();
            btnIndietro = new System.Windows.Forms.ToolStripButton();
            btnAvanti = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.Panel();
            lblDati = new System.Windows.Forms.Label();
            lblConCommerciali = new System.Windows.Forms.Label();
            lblAnagraficaCliente = new System.Windows.Forms.Label();
            lblInfFiscali = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            tabDatiOrdine = new System.Windows.Forms.TabControl();
            tabOrdineAcquisto = new System.Windows.Forms.TabPage();
            panel40 = new System.Windows.Forms.Panel();
            panel39 = new System.Windows.Forms.Panel();
            panel38 = new System.Windows.Forms.Panel();
            panel37 = new System.Windows.Forms.Panel();
            panel36 = new System.Windows.Forms.Panel();
            panel15 = new System.Windows.Forms.Panel();
            lblDataOrdineAcquisto = new System.Windows.Forms.Label();
            dtpDataPA = new System.Windows.Forms.DateTimePicker();
            txbCodiceCIGPA = new System.Windows.Forms.TextBox();
            lblCodiceCIG = new System.Windows.Forms.Label();
            txbCodiceCommessPA = new System.Windows.Forms.TextBox();
            lblCodiceCommessaPA = new System.Windows.Forms.Label();
            txbIDDocumentoPA = new System.Windows.Forms.TextBox();
            lblIDDocumentoPA = new System.Windows.Forms.Label();
            txbCodiceCUPPA = new System.Windows.Forms.TextBox();
            lblCodiceCUP = new System.Windows.Forms.Label();
            txbDataPA = new System.Windows.Forms.TextBox();
            lblDataDoc = new System.Windows.Forms.Label();
            txbProgressivoPA = new System.Windows.Forms.TextBox();
            lblProgressivoInvioPa = new System.Windows.Forms.Label();
            tabPage4 = new System.Windows.Forms.TabPage();
            panel44 = new System.Windows.Forms.Panel();
            panel43 = new System.Windows.Forms.Panel();
            panel42 = new System.Windows.Forms.Panel();
            panel41 = new System.Windows.Forms.Panel();
            dtpDataConvenzione = new System.Windows.Forms.DateTimePicker();
            txbCodiceCIGConv = new System.Windows.Forms.TextBox();
            lblCodiceCIGconv = new System.Windows.Forms.Label();
            txbCodiceCommConv = new System.Windows.Forms.TextBox();
            lblCodiceCommConv = new System.Windows.Forms.Label();
            txbCodCupConv = new System.Windows.Forms.TextBox();
            lblCodiceCUPConv = new System.Windows.Forms.Label();
            txbDataConv = new System.Windows.Forms.TextBox();
            lblDataConv = new System.Windows.Forms.Label();
            txbIDDocumentoConv = new System.Windows.Forms.TextBox();
            lblIDDocumentoConv = new System.Windows.Forms.Label();
            panel16 = new System.Windows.Forms.Panel();
            lblDatConvenzione = new System.Windows.Forms.Label();
            tabFatturaCollegata = new System.Windows.Forms.TabPage();
            panel45 = new System.Windows.Forms.Panel();
            panel17 = new System.Windows.Forms.Panel();
            lblDatiFattCollegata = new System.Windows.Forms.Label();
            dtpFattColl = new System.Windows.Forms.DateTimePicker();
            txbDataFattColl = new System.Windows.Forms.TextBox();
            lblDataFattColl = new System.Windows.Forms.Label();
            txbIDDocumentoFattColl = new System.Windows.Forms.TextBox();
            lblIDDocCollegato = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            panel35 = new System.Windows.Forms.Panel();
            panel34 = new System.Windows.Forms.Panel();
            panel33 = new System.Windows.Forms.Panel();
            panel32 = new System.Windows.Forms.Panel();
            txbChiamanteNat = new System.Windows.Forms.TextBox();
            txbChiamanteIva = new System.Windows.Forms.TextBox();
            txbChiamante = new System.Windows.Forms.TextBox();
            txbDescrizionePagamento = new System.Windows.Forms.TextBox();
            txbCodiceIDPagamento = new System.Windows.Forms.TextBox();
            lblTipoPagamento = new System.Windows.Forms.Label();
            txbDescrizioneAgente = new System.Windows.Forms.TextBox();
            txbCodiceAgente = new System.Windows.Forms.TextBox();
            lblAgente = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            tabAnagraficaCliente = new System.Windows.Forms.TabControl();
            tbDati = new System.Windows.Forms.TabPage();
            panel81 = new System.Windows.Forms.Panel();
            panel80 = new System.Windows.Forms.Panel();
            panel79 = new System.Windows.Forms.Panel();
            panel78 = new System.Windows.Forms.Panel();
            panel77 = new System.Windows.Forms.Panel();
            panel76 = new System.Windows.Forms.Panel();
            panel75 = new System.Windows.Forms.Panel();
            panel74 = new System.Windows.Forms.Panel();
            lblBanca = new System.Windows.Forms.Label();
            txbCognomeCliente = new System.Windows.Forms.TextBox();
            txbProvinciaCliente = new System.Windows.Forms.TextBox();
            lblProvincia = new System.Windows.Forms.Label();
            txbCittàCliente = new System.Windows.Forms.TextBox();
            lblCittà = new System.Windows.Forms.Label();
            txbNomeCliente = new System.Windows.Forms.TextBox();
            txbCAPCliente = new System.Windows.Forms.TextBox();
            lblCAP = new System.Windows.Forms.Label();
            txbNumCivicoCliente = new System.Windows.Forms.TextBox();
            lblNumCivico = new System.Windows.Forms.Label();
            txbIndFatturazioneCliente = new System.Windows.Forms.TextBox();
            lblIndFatturazione = new System.Windows.Forms.Label();
            txbNomeSocietàCliente = new System.Windows.Forms.TextBox();
            lblNomeSocietà = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            panel88 = new System.Windows.Forms.Panel();
            panel87 = new System.Windows.Forms.Panel();
            panel86 = new System.Windows.Forms.Panel();
            panel85 = new System.Windows.Forms.Panel();
            panel84 = new System.Windows.Forms.Panel();
            panel83 = new System.Windows.Forms.Panel();
            panel82 = new System.Windows.Forms.Panel();
            txbCodiceIdentificativoCliente = new System.Windows.Forms.TextBox();
            lblCodiceIdentificativoCliente = new System.Windows.Forms.Label();
            txbPartitaIva = new System.Windows.Forms.TextBox();
            lblPartitaIvaCliente = new System.Windows.Forms.Label();
            txbTelefonoCliente = new System.Windows.Forms.TextBox();
            lblNumTelefono = new System.Windows.Forms.Label();
            txbIndirizzoMailCliente = new System.Windows.Forms.TextBox();
            lblIndirizzoMailCliente = new System.Windows.Forms.Label();
            txbFormatoFatturaCliente = new System.Windows.Forms.TextBox();
            lblFormatoFatturaCliente = new System.Windows.Forms.Label();
            txbCodiceFiscaleCliente = new System.Windows.Forms.TextBox();
            lblCodFiscaleCliente = new System.Windows.Forms.Label();
            txbPaeseCliente = new System.Windows.Forms.TextBox();
            lblPaese = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            panel31 = new System.Windows.Forms.Panel();
            panel30 = new System.Windows.Forms.Panel();
            panel29 = new System.Windows.Forms.Panel();
            panel28 = new System.Windows.Forms.Panel();
            cmbMagazzino = new System.Windows.Forms.ComboBox();
            lblMagazzino = new System.Windows.Forms.Label();
            lblDescrizioneNatura = new System.Windows.Forms.Label();
            lblDescrizioneDocumento = new System.Windows.Forms.Label();
            txbCodiceCliente = new System.Windows.Forms.TextBox();
            lblCodCliente = new System.Windows.Forms.Label();
            txbNatura = new System.Windows.Forms.TextBox();
            lblNaura = new System.Windows.Forms.Label();
            dtpData = new System.Windows.Forms.DateTimePicker();
            lblData = new System.Windows.Forms.Label();
            txbData = new System.Windows.Forms.TextBox();
            txbTipoDocumento = new System.Windows.Forms.TextBox();
            lblTipoDocumento = new System.Windows.Forms.Label();
            txbNumDocumento = new System.Windows.Forms.TextBox();
            lblNumDocumento = new System.Windows.Forms.Label();
            txbFlag = new System.Windows.Forms.TextBox();
            panel7 = new System.Windows.Forms.Panel();
            panel26 = new System.Windows.Forms.Panel();
            tabCorpoFatt = new System.Windows.Forms.TabControl();
            tabCorpoFattura = new System.Windows.Forms.TabPage();
            panel21 = new System.Windows.Forms.Panel();
            pnlAltriDatiGestionali = new System.Windows.Forms.Panel();
            dtgvAltriDatiGestionali = new KeyComponent.Component.CustomDataGridPreventivo();
            panel25 = new System.Windows.Forms.Panel();
            btnChiudiAltriDatiGestionali = new System.Windows.Forms.Button();
            lblAltriDatiGest = new System.Windows.Forms.Label();
            dtgvCorpoFattura = new KeyComponent.Component.CustomDataGridPreventivo();
            panel14 = new System.Windows.Forms.Panel();
            lblUltimPrezzo = new System.Windows.Forms.Label();
            lblUltimoPrezzo = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            lblDettaglioArticoli = new System.Windows.Forms.Label();
            tabPage6 = new System.Windows.Forms.TabPage();
            dtpDataTrasporto = new System.Windows.Forms.DateTimePicker();
            lblCapTrasporto = new System.Windows.Forms.Label();
            panel70 = new System.Windows.Forms.Panel();
            panel69 = new System.Windows.Forms.Panel();
            panel68 = new System.Windows.Forms.Panel();
            panel67 = new System.Windows.Forms.Panel();
            panel66 = new System.Windows.Forms.Panel();
            panel65 = new System.Windows.Forms.Panel();
            panel64 = new System.Windows.Forms.Panel();
            panel63 = new System.Windows.Forms.Panel();
            panel62 = new System.Windows.Forms.Panel();
            panel61 = new System.Windows.Forms.Panel();
            panel60 = new System.Windows.Forms.Panel();
            panel59 = new System.Windows.Forms.Panel();
            panel58 = new System.Windows.Forms.Panel();
            panel57 = new System.Windows.Forms.Panel();
            txbDataTrasporto = new System.Windows.Forms.TextBox();
            dtpDataOraRitiro = new System.Windows.Forms.DateTimePicker();
            txbDataOraRitiro = new System.Windows.Forms.TextBox();
            lblDescrizioneResa = new System.Windows.Forms.Label();
            txbChiamanteSede = new System.Windows.Forms.TextBox();
            btnCaricaSede = new KeyComponent.Component.RJButton();
            txbChiamanteCAP = new System.Windows.Forms.TextBox();
            lblDescrizioneVettore = new System.Windows.Forms.Label();
            lblDataTrasporto = new System.Windows.Forms.Label();
            lblDataRitiro = new System.Windows.Forms.Label();
            txbPaeseTrasporto = new System.Windows.Forms.TextBox();
            lblNazioneResa = new System.Windows.Forms.Label();
            txbProvinciaTrasporto = new System.Windows.Forms.TextBox();
            lblProvinciaResa = new System.Windows.Forms.Label();
            txbComuneTrasporto = new System.Windows.Forms.TextBox();
            lblComuneResa = new System.Windows.Forms.Label();
            txbCAPTrasporto = new System.Windows.Forms.TextBox();
            lblCapResa = new System.Windows.Forms.Label();
            txbNumCivicoTraporto = new System.Windows.Forms.TextBox();
            lblNumCivicoResa = new System.Windows.Forms.Label();
            txbIndirizzoResaTraporto = new System.Windows.Forms.TextBox();
            lblIndResa = new System.Windows.Forms.Label();
            btnCercaSede = new KeyComponent.Component.RJButton();
            txbTipoResa = new System.Windows.Forms.TextBox();
            lblTipoResa = new System.Windows.Forms.Label();
            txbPesoNetto = new System.Windows.Forms.TextBox();
            lblpesoNetto = new System.Windows.Forms.Label();
            txbPesoLordo = new System.Windows.Forms.TextBox();
            lblPesoLordo = new System.Windows.Forms.Label();
            txbUnitaDiMisura = new System.Windows.Forms.TextBox();
            lblUnitaMisuraPeso = new System.Windows.Forms.Label();
            txbDescrizione = new System.Windows.Forms.TextBox();
            lblDescrizione = new System.Windows.Forms.Label();
            txbNumeroColli = new System.Windows.Forms.TextBox();
            lblNumeroColli = new System.Windows.Forms.Label();
            txbCausaleTraporto = new System.Windows.Forms.TextBox();
            lblCausaleTrasporto = new System.Windows.Forms.Label();
            panel19 = new System.Windows.Forms.Panel();
            lblTrasportoMerci = new System.Windows.Forms.Label();
            txbCodiceVettore = new System.Windows.Forms.TextBox();
            lblCodiceVettore = new System.Windows.Forms.Label();
            tabAltriDatiGestionali = new System.Windows.Forms.TabPage();
            panel73 = new System.Windows.Forms.Panel();
            panel72 = new System.Windows.Forms.Panel();
            panel71 = new System.Windows.Forms.Panel();
            btnClearDataRifData = new System.Windows.Forms.Button();
            panel20 = new System.Windows.Forms.Panel();
            lblInfScoFisc = new System.Windows.Forms.Label();
            dtpRiferimentoData = new System.Windows.Forms.DateTimePicker();
            txbRiferimentoData = new System.Windows.Forms.TextBox();
            lblRiderimentoData = new System.Windows.Forms.Label();
            txbRiferimentoNumero = new System.Windows.Forms.TextBox();
            lblRiferimentoNumero = new System.Windows.Forms.Label();
            txbRiferimentoTesto = new System.Windows.Forms.TextBox();
            lblRifTesto = new System.Windows.Forms.Label();
            txbTipoDato = new System.Windows.Forms.TextBox();
            lblTipoDato = new System.Windows.Forms.Label();
            panel24 = new System.Windows.Forms.Panel();
            lblFatturaRegistrata = new System.Windows.Forms.Label();
            btnEsportaFatturaXML = new System.Windows.Forms.Button();
            btnRegistraFattura = new System.Windows.Forms.Button();
            btnAnnullaRegistrazioneFat = new System.Windows.Forms.Button();
            panel9 = new System.Windows.Forms.Panel();
            panel12 = new System.Windows.Forms.Panel();
            panel56 = new System.Windows.Forms.Panel();
            panel55 = new System.Windows.Forms.Panel();
            panel54 = new System.Windows.Forms.Panel();
            panel53 = new System.Windows.Forms.Panel();
            panel52 = new System.Windows.Forms.Panel();
            txbTotaleDocumento = new System.Windows.Forms.TextBox();
            lblTotaleDocumento = new System.Windows.Forms.Label();
            txbTotale = new System.Windows.Forms.TextBox();
            lblTotale = new System.Windows.Forms.Label();
            txbRitAcconto = new System.Windows.Forms.TextBox();
            lblRitAcconto = new System.Windows.Forms.Label();
            txbIva = new System.Windows.Forms.TextBox();
            lblIVA = new System.Windows.Forms.Label();
            txbImponibile = new System.Windows.Forms.TextBox();
            lblImponibile = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            lblSpAddTotali = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            tbCausale = new System.Windows.Forms.TabControl();
            tabDatiFattura = new System.Windows.Forms.TabPage();
            panel89 = new System.Windows.Forms.Panel();
            txbRiferimentoNormativo = new System.Windows.Forms.TextBox();
            lblRiferimentoNormativo = new System.Windows.Forms.Label();
            panel46 = new System.Windows.Forms.Panel();
            lblDescEsigibilitaIva = new System.Windows.Forms.Label();
            cmbCausaleFattura = new System.Windows.Forms.ComboBox();
            txbRiferimentoAmministrazione = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            cmbEsigIVA = new System.Windows.Forms.ComboBox();
            lblEsigibilitàIVA = new System.Windows.Forms.Label();
            lblCausaleDocumento = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            lblDatiFattura = new System.Windows.Forms.Label();
            tbDatiRitenuta = new System.Windows.Forms.TabPage();
            tabControl3 = new System.Windows.Forms.TabControl();
            tabPage10 = new System.Windows.Forms.TabPage();
            panel50 = new System.Windows.Forms.Panel();
            panel49 = new System.Windows.Forms.Panel();
            panel48 = new System.Windows.Forms.Panel();
            panel47 = new System.Windows.Forms.Panel();
            lblDescrizioneRitenuta = new System.Windows.Forms.Label();
            lblDescrizioneCausalePagamento = new System.Windows.Forms.Label();
            txbCausalePagamento = new System.Windows.Forms.TextBox();
            lblCausalePagamento = new System.Windows.Forms.Label();
            txbRitenutaPerc = new System.Windows.Forms.TextBox();
            lblTipoRitenuta = new System.Windows.Forms.Label();
            txbTipoRitenuta = new System.Windows.Forms.TextBox();
            lblRitenuta = new System.Windows.Forms.Label();
            txbImponibileRitenuta = new System.Windows.Forms.TextBox();
            lblImponibileRitenuta = new System.Windows.Forms.Label();
            tabBollo = new System.Windows.Forms.TabPage();
            panel51 = new System.Windows.Forms.Panel();
            panel18 = new System.Windows.Forms.Panel();
            lblBollVirt = new System.Windows.Forms.Label();
            txbImportoBollo = new System.Windows.Forms.TextBox();
            lblImportoBollo = new System.Windows.Forms.Label();
            cmbBollo = new System.Windows.Forms.ComboBox();
            lblBolloVirtuale = new System.Windows.Forms.Label();
            tabPage1 = new System.Windows.Forms.TabPage();
            dtgvCausaliDocumento = new KeyComponent.Component.CustomDataGridViewDDT();
            panel27 = new System.Windows.Forms.Panel();
            lblCausaliSecondarie = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            Timer = new System.Windows.Forms.Timer(components);
            panel22 = new System.Windows.Forms.Panel();
            panel23 = new System.Windows.Forms.Panel();
            printDocument = new System.Drawing.Printing.PrintDocument();
            printPreview = new System.Windows.Forms.PrintPreviewDialog();
            pnlMenuOrdiniFor.SuspendLayout();
            tlsMenu.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel6.SuspendLayout();
            tabDatiOrdine.SuspendLayout();
            tabOrdineAcquisto.SuspendLayout();
            panel15.SuspendLayout();
            tabPage4.SuspendLayout();
            panel16.SuspendLayout();
            tabFatturaCollegata.SuspendLayout();
            panel17.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            tabAnagraficaCliente.SuspendLayout();
            tbDati.SuspendLayout();
            tabPage2.SuspendLayout();
            panel3.SuspendLayout();
            panel7.SuspendLayout();
            panel26.SuspendLayout();
            tabCorpoFatt.SuspendLayout();
            tabCorpoFattura.SuspendLayout();
            panel21.SuspendLayout();
            pnlAltriDatiGestionali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvAltriDatiGestionali).BeginInit();
            panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvCorpoFattura).BeginInit();
            panel14.SuspendLayout();
            panel8.SuspendLayout();
            tabPage6.SuspendLayout();
            panel19.SuspendLayout();
            tabAltriDatiGestionali.SuspendLayout();
            panel20.SuspendLayout();
            panel24.SuspendLayout();
            panel9.SuspendLayout();
            panel12.SuspendLayout();
            panel13.SuspendLayout();
            panel10.SuspendLayout();
            tbCausale.SuspendLayout();
            tabDatiFattura.SuspendLayout();
            panel11.SuspendLayout();
            tbDatiRitenuta.SuspendLayout();
            tabControl3.SuspendLayout();
            tabPage10.SuspendLayout();
            tabBollo.SuspendLayout();
            panel18.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvCausaliDocumento).BeginInit();
            panel27.SuspendLayout();
            panel22.SuspendLayout();
            panel23.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMenuOrdiniFor
            // 
            pnlMenuOrdiniFor.Controls.Add(tlsMenu);
            pnlMenuOrdiniFor.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuOrdiniFor.Location = new System.Drawing.Point(0, 0);
            pnlMenuOrdiniFor.Name = "pnlMenuOrdiniFor";
            pnlMenuOrdiniFor.Size = new System.Drawing.Size(1159, 32);
            pnlMenuOrdiniFor.TabIndex = 27;
            // 
            // tlsMenu
            // 
            tlsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnEdit, btnSave, toolStripSeparator1, btnPrint, toolStripSeparator2, btnClosing, btnExportCSV, btnIndietro, btnAvanti });
            tlsMenu.Location = new System.Drawing.Point(0, 0);
            tlsMenu.Name = "tlsMenu";
            tlsMenu.Size = new System.Drawing.Size(1159, 32);
            tlsMenu.TabIndex = 0;
            tlsMenu.Text = "Indietro";
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(29, 29);
            btnEdit.Text = "F7 = Modifica";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnSave
            // 
            btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSave.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(29, 29);
            btnSave.Text = "F5 = Salva";
            btnSave.Click += btnSave_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.AutoSize = false;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(29, 29);
            btnPrint.Text = "F12 = Stampa";
            btnPrint.Click += btnPrint_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // btnClosing
            // 
            btnClosing.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnClosing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnClosing.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnClosing.Image = (System.Drawing.Image)resources.GetObject("btnClosing.Image");
            btnClosing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnClosing.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClosing.Name = "btnClosing";
            btnClosing.Size = new System.Drawing.Size(29, 29);
            btnClosing.Text = "Esc = Chiudi";
            btnClosing.Click += btnClosing_Click;
            // 
            // btnExportCSV
            // 
            btnExportCSV.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportCSV.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnExportCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportCSV.Image");
            btnExportCSV.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportCSV.Name = "btnExportCSV";
            btnExportCSV.Size = new System.Drawing.Size(29, 29);
            btnExportCSV.Text = "F11 = Esporta CSV";
            // 
            // btnIndietro
            // 
            btnIndietro.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnIndietro.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnIndietro.Image = (System.Drawing.Image)resources.GetObject("btnIndietro.Image");
            btnIndietro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnIndietro.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnIndietro.Name = "btnIndietro";
            btnIndietro.Size = new System.Drawing.Size(24, 29);
            btnIndietro.Text = "Indietro";
            btnIndietro.Click += btnIndietro_Click;
            // 
            // btnAvanti
            // 
            btnAvanti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAvanti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnAvanti.Image = (System.Drawing.Image)resources.GetObject("btnAvanti.Image");
            btnAvanti.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnAvanti.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAvanti.Name = "btnAvanti";
            btnAvanti.Size = new System.Drawing.Size(24, 29);
            btnAvanti.Text = "Avanti";
            btnAvanti.Click += btnAvanti_Click;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel1.Controls.Add(lblDati);
            panel1.Controls.Add(lblConCommerciali);
            panel1.Controls.Add(lblAnagraficaCliente);
            panel1.Controls.Add(lblInfFiscali);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 32);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1159, 15);
            panel1.TabIndex = 28;
            // 
            // lblDati
            // 
            lblDati.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDati.AutoSize = true;
            lblDati.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblDati.ForeColor = System.Drawing.SystemColors.HighlightText;
            lblDati.Location = new System.Drawing.Point(976, 0);
            lblDati.Name = "lblDati";
            lblDati.Size = new System.Drawing.Size(57, 14);
            lblDati.TabIndex = 0;
            lblDati.Text = "DATI PA";
            // 
            // lblConCommerciali
            // 
            lblConCommerciali.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblConCommerciali.AutoSize = true;
            lblConCommerciali.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblConCommerciali.ForeColor = System.Drawing.SystemColors.HighlightText;
            lblConCommerciali.Location = new System.Drawing.Point(675, 0);
            lblConCommerciali.Name = "lblConCommerciali";
            lblConCommerciali.Size = new System.Drawing.Size(143, 14);
            lblConCommerciali.TabIndex = 0;
            lblConCommerciali.Text = "Condizioni Commerciali";
            // 
            // lblAnagraficaCliente
            // 
            lblAnagraficaCliente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblAnagraficaCliente.AutoSize = true;
            lblAnagraficaCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblAnagraficaCliente.ForeColor = System.Drawing.SystemColors.HighlightText;
            lblAnagraficaCliente.Location = new System.Drawing.Point(404, 0);
            lblAnagraficaCliente.Name = "lblAnagraficaCliente";
            lblAnagraficaCliente.Size = new System.Drawing.Size(114, 14);
            lblAnagraficaCliente.TabIndex = 0;
            lblAnagraficaCliente.Text = "Anagrafica Cliente";
            // 
            // lblInfFiscali
            // 
            lblInfFiscali.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInfFiscali.AutoSize = true;
            lblInfFiscali.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblInfFiscali.ForeColor = System.Drawing.SystemColors.HighlightText;
            lblInfFiscali.Location = new System.Drawing.Point(77, 0);
            lblInfFiscali.Name = "lblInfFiscali";
            lblInfFiscali.Size = new System.Drawing.Size(118, 14);
            lblInfFiscali.TabIndex = 0;
            lblInfFiscali.Text = "Informazioni Fiscali";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.SystemColors.Control;
            panel2.Controls.Add(panel6);
            panel2.Controls.Add(panel5);
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(panel3);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 47);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1159, 208);
            panel2.TabIndex = 29;
            // 
            // panel6
            // 
            panel6.Controls.Add(tabDatiOrdine);
            panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(873, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(286, 208);
            panel6.TabIndex = 3;
            // 
            // tabDatiOrdine
            // 
            tabDatiOrdine.Controls.Add(tabOrdineAcquisto);
            tabDatiOrdine.Controls.Add(tabPage4);
            tabDatiOrdine.Controls.Add(tabFatturaCollegata);
            tabDatiOrdine.Dock = System.Windows.Forms.DockStyle.Fill;
            tabDatiOrdine.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            tabDatiOrdine.Location = new System.Drawing.Point(0, 0);
            tabDatiOrdine.Name = "tabDatiOrdine";
            tabDatiOrdine.SelectedIndex = 0;
            tabDatiOrdine.Size = new System.Drawing.Size(286, 208);
            tabDatiOrdine.TabIndex = 0;
            // 
            // tabOrdineAcquisto
            // 
            tabOrdineAcquisto.BackColor = System.Drawing.SystemColors.Control;
            tabOrdineAcquisto.Controls.Add(panel40);
            tabOrdineAcquisto.Controls.Add(panel39);
            tabOrdineAcquisto.Controls.Add(panel38);
            tabOrdineAcquisto.Controls.Add(panel37);
            tabOrdineAcquisto.Controls.Add(panel36);
            tabOrdineAcquisto.Controls.Add(panel15);
            tabOrdineAcquisto.Controls.Add(dtpDataPA);
            tabOrdineAcquisto.Controls.Add(txbCodiceCIGPA);
            tabOrdineAcquisto.Controls.Add(lblCodiceCIG);
            tabOrdineAcquisto.Controls.Add(txbCodiceCommessPA);
            tabOrdineAcquisto.Controls.Add(lblCodiceCommessaPA);
            tabOrdineAcquisto.Controls.Add(txbIDDocumentoPA);
            tabOrdineAcquisto.Controls.Add(lblIDDocumentoPA);
            tabOrdineAcquisto.Controls.Add(txbCodiceCUPPA);
            tabOrdineAcquisto.Controls.Add(lblCodiceCUP);
            tabOrdineAcquisto.Controls.Add(txbDataPA);
            tabOrdineAcquisto.Controls.Add(lblDataDoc);
            tabOrdineAcquisto.Controls.Add(txbProgressivoPA);
            tabOrdineAcquisto.Controls.Add(lblProgressivoInvioPa);
            tabOrdineAcquisto.Location = new System.Drawing.Point(4, 23);
            tabOrdineAcquisto.Name = "tabOrdineAcquisto";
            tabOrdineAcquisto.Padding = new System.Windows.Forms.Padding(3);
            tabOrdineAcquisto.Size = new System.Drawing.Size(278, 181);
            tabOrdineAcquisto.TabIndex = 0;
            tabOrdineAcquisto.Text = "Dati Ordine Acquisto";
            // 
            // panel40
            // 
            panel40.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel40.Location = new System.Drawing.Point(146, 55);
            panel40.Name = "panel40";
            panel40.Size = new System.Drawing.Size(118, 2);
            panel40.TabIndex = 54;
            // 
            // panel39
            // 
            panel39.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel39.Location = new System.Drawing.Point(146, 98);
            panel39.Name = "panel39";
            panel39.Size = new System.Drawing.Size(118, 2);
            panel39.TabIndex = 52;
            // 
            // panel38
            // 
            panel38.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel38.Location = new System.Drawing.Point(146, 141);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(118, 2);
            panel38.TabIndex = 53;
            // 
            // panel37
            // 
            panel37.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel37.Location = new System.Drawing.Point(6, 141);
            panel37.Name = "panel37";
            panel37.Size = new System.Drawing.Size(118, 2);
            panel37.TabIndex = 52;
            // 
            // panel36
            // 
            panel36.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel36.Location = new System.Drawing.Point(6, 55);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(118, 2);
            panel36.TabIndex = 51;
            // 
            // panel15
            // 
            panel15.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel15.Controls.Add(lblDataOrdineAcquisto);
            panel15.Dock = System.Windows.Forms.DockStyle.Top;
            panel15.Location = new System.Drawing.Point(3, 3);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(272, 15);
            panel15.TabIndex = 50;
            // 
            // lblDataOrdineAcquisto
            // 
            lblDataOrdineAcquisto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDataOrdineAcquisto.AutoSize = true;
            lblDataOrdineAcquisto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblDataOrdineAcquisto.ForeColor = System.Drawing.SystemColors.HighlightText;
            lblDataOrdineAcquisto.Location = new System.Drawing.Point(80, 0);
            lblDataOrdineAcquisto.Name = "lblDataOrdineAcquisto";
            lblDataOrdineAcquisto.Size = new System.Drawing.Size(128, 14);
            lblDataOrdineAcquisto.TabIndex = 0;
            lblDataOrdineAcquisto.Text = "Dati Ordine Acquisto";
            // 
            // dtpDataPA
            // 
            dtpDataPA.CalendarFont = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dtpDataPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dtpDataPA.Location = new System.Drawing.Point(109, 84);
            dtpDataPA.Name = "dtpDataPA";
            dtpDataPA.Size = new System.Drawing.Size(17, 21);
            dtpDataPA.TabIndex = 9;
            dtpDataPA.ValueChanged += dtpDataPA_ValueChanged;
            // 
            // txbCodiceCIGPA
            // 
            txbCodiceCIGPA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txbCodiceCIGPA.Enabled = false;
            txbCodiceCIGPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodiceCIGPA.Location = new System.Drawing.Point(146, 130);
            txbCodiceCIGPA.Name = "txbCodiceCIGPA";
            txbCodiceCIGPA.Size = new System.Drawing.Size(118, 13);
            txbCodiceCIGPA.TabIndex = 12;
            txbCodiceCIGPA.TextChanged += CampoModificato;
            txbCodiceCIGPA.Enter += TextBoxSelezionata;
            txbCodiceCIGPA.Leave += LeaveTextBox;
            // 
            // lblCodiceCIG
            // 
            lblCodiceCIG.AutoSize = true;
            lblCodiceCIG.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCodiceCIG.Location = new System.Drawing.Point(146, 114);
            lblCodiceCIG.Name = "lblCodiceCIG";
            lblCodiceCIG.Size = new System.Drawing.Size(67, 12);
            lblCodiceCIG.TabIndex = 0;
            lblCodiceCIG.Text = "Codice CIG";
            // 
            // txbCodiceCommessPA
            // 
            txbCodiceCommessPA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txbCodiceCommessPA.Enabled = false;
            txbCodiceCommessPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodiceCommessPA.Location = new System.Drawing.Point(146, 85);
            txbCodiceCommessPA.Name = "txbCodiceCommessPA";
            txbCodiceCommessPA.Size = new System.Drawing.Size(118, 13);
            txbCodiceCommessPA.TabIndex = 10;
            txbCodiceCommessPA.TextChanged += CampoModificato;
            txbCodiceCommessPA.Enter += TextBoxSelezionata;
            txbCodiceCommessPA.Leave += LeaveTextBox;
            // 
            // lblCodiceCommessaPA
            // 
            lblCodiceCommessaPA.AutoSize = true;
            lblCodiceCommessaPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCodiceCommessaPA.Location = new System.Drawing.Point(146, 69);
            lblCodiceCommessaPA.Name = "lblCodiceCommessaPA";
            lblCodiceCommessaPA.Size = new System.Drawing.Size(126, 12);
            lblCodiceCommessaPA.TabIndex = 0;
            lblCodiceCommessaPA.Text = "Codice Commessa PA";
            // 
            // txbIDDocumentoPA
            // 
            txbIDDocumentoPA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txbIDDocumentoPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbIDDocumentoPA.Location = new System.Drawing.Point(146, 43);
            txbIDDocumentoPA.Name = "txbIDDocumentoPA";
            txbIDDocumentoPA.Size = new System.Drawing.Size(118, 13);
            txbIDDocumentoPA.TabIndex = 8;
            txbIDDocumentoPA.TextChanged += CampoModificato;
            txbIDDocumentoPA.Enter += TextBoxSelezionata;
            txbIDDocumentoPA.Leave += LeaveTextBox;
            // 
            // lblIDDocumentoPA
            // 
            lblIDDocumentoPA.AutoSize = true;
            lblIDDocumentoPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblIDDocumentoPA.Location = new System.Drawing.Point(146, 29);
            lblIDDocumentoPA.Name = "lblIDDocumentoPA";
            lblIDDocumentoPA.Size = new System.Drawing.Size(101, 12);
            lblIDDocumentoPA.TabIndex = 0;
            lblIDDocumentoPA.Text = "ID Documento PA";
            // 
            // txbCodiceCUPPA
            // 
            txbCodiceCUPPA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txbCodiceCUPPA.Enabled = false;
            txbCodiceCUPPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodiceCUPPA.Location = new System.Drawing.Point(6, 130);
            txbCodiceCUPPA.Name = "txbCodiceCUPPA";
            txbCodiceCUPPA.Size = new System.Drawing.Size(118, 13);
            txbCodiceCUPPA.TabIndex = 11;
            txbCodiceCUPPA.TextChanged += CampoModificato;
            txbCodiceCUPPA.Enter += TextBoxSelezionata;
            txbCodiceCUPPA.Leave += LeaveTextBox;
            // 
            // lblCodiceCUP
            // 
            lblCodiceCUP.AutoSize = true;
            lblCodiceCUP.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCodiceCUP.Location = new System.Drawing.Point(6, 114);
            lblCodiceCUP.Name = "lblCodiceCUP";
            lblCodiceCUP.Size = new System.Drawing.Size(70, 12);
            lblCodiceCUP.TabIndex = 0;
            lblCodiceCUP.Text = "Codice CUP";
            // 
            // txbDataPA
            // 
            txbDataPA.Enabled = false;
            txbDataPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbDataPA.Location = new System.Drawing.Point(6, 84);
            txbDataPA.Name = "txbDataPA";
            txbDataPA.Size = new System.Drawing.Size(104, 21);
            txbDataPA.TabIndex = 40;
            txbDataPA.TabStop = false;
            txbDataPA.TextChanged += CampoModificato;
            // 
            // lblDataDoc
            // 
            lblDataDoc.AutoSize = true;
            lblDataDoc.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblDataDoc.Location = new System.Drawing.Point(6, 69);
            lblDataDoc.Name = "lblDataDoc";
            lblDataDoc.Size = new System.Drawing.Size(66, 12);
            lblDataDoc.TabIndex = 0;
            lblDataDoc.Text = "Data Docu.";
            // 
            // txbProgressivoPA
            // 
            txbProgressivoPA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txbProgressivoPA.Enabled = false;
            txbProgressivoPA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbProgressivoPA.Location = new System.Drawing.Point(6, 43);
            txbProgressivoPA.Name = "txbProgressivoPA";
            txbProgressivoPA.Size = new System.Drawing.Size(118, 13);
            txbProgressivoPA.TabIndex = 7;
            txbProgressivoPA.TextChanged += CampoModificato;
            txbProgressivoPA.Enter += TextBoxSelezionata;
            txbProgressivoPA.Leave += LeaveTextBox;
            // 
            // lblProgressivoInvioPa
            // 
            lblProgressivoInvioPa.AutoSize = true;
            lblProgressivoInvioPa.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblProgressivoInvioPa.Location = new System.Drawing.Point(6, 29);
            lblProgressivoInvioPa.Name = "lblProgressivoInvioPa";
            lblProgressivoInvioPa.Size = new System.Drawing.Size(118, 12);
            lblProgressivoInvioPa.TabIndex = 0;
            lblProgressivoInvioPa.Text = "Pregressivo Invio PA";
            // 
            // tabPage4
            // 
            tabPage4.BackColor = System.Drawing.SystemColors.Control;
            tabPage4.Controls.Add(panel44);
            tabPage4.Controls.Add(panel43);
            tabPage4.Controls.Add(panel42);
            tabPage4.Controls.Add(panel41);
            tabPage4.Controls.Add(dtpDataConvenzione);
            tabPage4.Controls.Add(txbCodiceCIGConv);
            tabPage4.Controls.Add(lblCodiceCIGconv);
            tabPage4.Controls.Add(txbCodiceCommConv);
            tabPage4.Controls.Add(lblCodiceCommConv);
            tabPage4.Controls.Add(txbCodCupConv);
            tabPage4.Controls.Add(lblCodiceCUPConv);
            tabPage4.Controls.Add(txbDataConv);
            tabPage4.Controls.Add(lblDataConv);
            tabPage4.Controls.Add(txbIDDocumentoConv);
            tabPage4.Controls.Add(lblIDDocumentoConv);
            tabPage4.Controls.Add(panel16);
            tabPage4.Location = new System.Drawing.Point(4, 23);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(278, 181);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "Dati Convenzione";
            // 
            // panel44
            // 
            panel44.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
