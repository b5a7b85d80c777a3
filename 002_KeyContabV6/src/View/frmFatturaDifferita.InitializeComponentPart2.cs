/*
 * Sets control layout and wires editable fields to shared change, focus and leave handlers.
 */
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmFatturaDifferita : Form
    {
        /// <summary>
        /// Must run after these controls are created, since it only configures them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            panel44.Location = new System.Drawing.Point(149, 135);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(120, 2);
            panel44.TabIndex = 55;
            // 
            // panel43
            // 
            panel43.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel43.Location = new System.Drawing.Point(147, 89);
            panel43.Name = "panel43";
            panel43.Size = new System.Drawing.Size(120, 2);
            panel43.TabIndex = 54;
            // 
            // panel42
            // 
            panel42.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel42.Location = new System.Drawing.Point(9, 142);
            panel42.Name = "panel42";
            panel42.Size = new System.Drawing.Size(124, 2);
            panel42.TabIndex = 53;
            // 
            // panel41
            // 
            panel41.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel41.Location = new System.Drawing.Point(8, 65);
            panel41.Name = "panel41";
            panel41.Size = new System.Drawing.Size(124, 2);
            panel41.TabIndex = 52;
            // 
            // dtpDataConvenzione
            // 
            dtpDataConvenzione.CalendarFont = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dtpDataConvenzione.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dtpDataConvenzione.Location = new System.Drawing.Point(115, 88);
            dtpDataConvenzione.Name = "dtpDataConvenzione";
            dtpDataConvenzione.Size = new System.Drawing.Size(17, 21);
            dtpDataConvenzione.TabIndex = 15;
            dtpDataConvenzione.ValueChanged += dtpDataConvenzione_ValueChanged;
            // 
            // txbCodiceCIGConv
            // 
            txbCodiceCIGConv.BorderStyle = BorderStyle.None;
            txbCodiceCIGConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodiceCIGConv.Location = new System.Drawing.Point(149, 121);
            txbCodiceCIGConv.Name = "txbCodiceCIGConv";
            txbCodiceCIGConv.Size = new System.Drawing.Size(120, 14);
            txbCodiceCIGConv.TabIndex = 16;
            txbCodiceCIGConv.TextChanged += CampoModificato;
            txbCodiceCIGConv.Enter += TextBoxSelezionata;
            txbCodiceCIGConv.Leave += LeaveTextBox;
            // 
            // lblCodiceCIGconv
            // 
            lblCodiceCIGconv.AutoSize = true;
            lblCodiceCIGconv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCodiceCIGconv.Location = new System.Drawing.Point(147, 107);
            lblCodiceCIGconv.Name = "lblCodiceCIGconv";
            lblCodiceCIGconv.Size = new System.Drawing.Size(67, 12);
            lblCodiceCIGconv.TabIndex = 0;
            lblCodiceCIGconv.Text = "Codice CIG";
            // 
            // txbCodiceCommConv
            // 
            txbCodiceCommConv.BorderStyle = BorderStyle.None;
            txbCodiceCommConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodiceCommConv.Location = new System.Drawing.Point(147, 75);
            txbCodiceCommConv.Name = "txbCodiceCommConv";
            txbCodiceCommConv.Size = new System.Drawing.Size(120, 14);
            txbCodiceCommConv.TabIndex = 14;
            txbCodiceCommConv.TextChanged += CampoModificato;
            txbCodiceCommConv.Enter += TextBoxSelezionata;
            txbCodiceCommConv.Leave += LeaveTextBox;
            // 
            // lblCodiceCommConv
            // 
            lblCodiceCommConv.AutoSize = true;
            lblCodiceCommConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCodiceCommConv.Location = new System.Drawing.Point(145, 61);
            lblCodiceCommConv.Name = "lblCodiceCommConv";
            lblCodiceCommConv.Size = new System.Drawing.Size(98, 12);
            lblCodiceCommConv.TabIndex = 0;
            lblCodiceCommConv.Text = "CodiceCommess";
            // 
            // txbCodCupConv
            // 
            txbCodCupConv.BorderStyle = BorderStyle.None;
            txbCodCupConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodCupConv.Location = new System.Drawing.Point(9, 128);
            txbCodCupConv.Name = "txbCodCupConv";
            txbCodCupConv.Size = new System.Drawing.Size(123, 14);
            txbCodCupConv.TabIndex = 17;
            txbCodCupConv.TextChanged += CampoModificato;
            txbCodCupConv.Enter += TextBoxSelezionata;
            txbCodCupConv.Leave += LeaveTextBox;
            // 
            // lblCodiceCUPConv
            // 
            lblCodiceCUPConv.AutoSize = true;
            lblCodiceCUPConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCodiceCUPConv.Location = new System.Drawing.Point(9, 114);
            lblCodiceCUPConv.Name = "lblCodiceCUPConv";
            lblCodiceCUPConv.Size = new System.Drawing.Size(70, 12);
            lblCodiceCUPConv.TabIndex = 0;
            lblCodiceCUPConv.Text = "Codice CUP";
            // 
            // txbDataConv
            // 
            txbDataConv.Enabled = false;
            txbDataConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbDataConv.Location = new System.Drawing.Point(8, 88);
            txbDataConv.Name = "txbDataConv";
            txbDataConv.Size = new System.Drawing.Size(120, 21);
            txbDataConv.TabIndex = 30;
            txbDataConv.TextChanged += CampoModificato;
            // 
            // lblDataConv
            // 
            lblDataConv.AutoSize = true;
            lblDataConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblDataConv.Location = new System.Drawing.Point(6, 75);
            lblDataConv.Name = "lblDataConv";
            lblDataConv.Size = new System.Drawing.Size(31, 12);
            lblDataConv.TabIndex = 0;
            lblDataConv.Text = "Data";
            // 
            // txbIDDocumentoConv
            // 
            txbIDDocumentoConv.BorderStyle = BorderStyle.None;
            txbIDDocumentoConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbIDDocumentoConv.Location = new System.Drawing.Point(8, 51);
            txbIDDocumentoConv.Name = "txbIDDocumentoConv";
            txbIDDocumentoConv.Size = new System.Drawing.Size(124, 14);
            txbIDDocumentoConv.TabIndex = 13;
            txbIDDocumentoConv.TextChanged += CampoModificato;
            txbIDDocumentoConv.Enter += TextBoxSelezionata;
            txbIDDocumentoConv.Leave += LeaveTextBox;
            // 
            // lblIDDocumentoConv
            // 
            lblIDDocumentoConv.AutoSize = true;
            lblIDDocumentoConv.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblIDDocumentoConv.Location = new System.Drawing.Point(6, 35);
            lblIDDocumentoConv.Name = "lblIDDocumentoConv";
            lblIDDocumentoConv.Size = new System.Drawing.Size(83, 12);
            lblIDDocumentoConv.TabIndex = 0;
            lblIDDocumentoConv.Text = "ID Documento";
            // 
            // panel16
            // 
            panel16.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel16.Controls.Add(lblDatConvenzione);
            panel16.Dock = DockStyle.Top;
            panel16.Location = new System.Drawing.Point(3, 3);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(272, 15);
            panel16.TabIndex = 0;
            // 
            // lblDatConvenzione
            // 
            lblDatConvenzione.Anchor = AnchorStyles.Left;
            lblDatConvenzione.AutoSize = true;
            lblDatConvenzione.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblDatConvenzione.ForeColor = System.Drawing.SystemColors.HighlightText;
            lblDatConvenzione.Location = new System.Drawing.Point(93, 0);
            lblDatConvenzione.Name = "lblDatConvenzione";
            lblDatConvenzione.Size = new System.Drawing.Size(107, 14);
            lblDatConvenzione.TabIndex = 0;
            lblDatConvenzione.Text = "Dati Convenzione";
            // 
            // tabFatturaCollegata
            // 
            tabFatturaCollegata.BackColor = System.Drawing.SystemColors.Control;
            tabFatturaCollegata.Controls.Add(panel45);
            tabFatturaCollegata.Controls.Add(panel17);
            tabFatturaCollegata.Controls.Add(dtpFattColl);
            tabFatturaCollegata.Controls.Add(txbDataFattColl);
            tabFatturaCollegata.Controls.Add(lblDataFattColl);
            tabFatturaCollegata.Controls.Add(txbIDDocumentoFattColl);
            tabFatturaCollegata.Controls.Add(lblIDDocCollegato);
            tabFatturaCollegata.Location = new System.Drawing.Point(4, 23);
            tabFatturaCollegata.Name = "tabFatturaCollegata";
            tabFatturaCollegata.Padding = new System.Windows.Forms.Padding(3);
            tabFatturaCollegata.Size = new System.Drawing.Size(278, 181);
            tabFatturaCollegata.TabIndex = 2;
            tabFatturaCollegata.Text = "Dati Fattura Collegata";
            // 
            // panel45
            // 
            panel45.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel45.Location = new System.Drawing.Point(12, 62);
            panel45.Name = "panel45";
            panel45.Size = new System.Drawing.Size(124, 2);
            panel45.TabIndex = 53;
            // 
            // panel17
            // 
            panel17.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel17.Controls.Add(lblDatiFattCollegata);
            panel17.Dock = DockStyle.Top;
            panel17.Location = new System.Drawing.Point(3, 3);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(272, 15);
            panel17.TabIndex = 43;
            // 
            // lblDatiFattCollegata
            // 
            lblDatiFattCollegata.Anchor = AnchorStyles.Left;
            lblDatiFattCollegata.AutoSize = true;
            lblDatiFattCollegata.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblDatiFattCollegata.ForeColor = System.Drawing.SystemColors.HighlightText;
            lblDatiFattCollegata.Location = new System.Drawing.Point(73, 0);
            lblDatiFattCollegata.Name = "lblDatiFattCollegata";
            lblDatiFattCollegata.Size = new System.Drawing.Size(132, 14);
            lblDatiFattCollegata.TabIndex = 0;
            lblDatiFattCollegata.Text = "Dati Fattura Collegata";
            // 
            // dtpFattColl
            // 
            dtpFattColl.CalendarFont = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dtpFattColl.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dtpFattColl.Location = new System.Drawing.Point(119, 87);
            dtpFattColl.Name = "dtpFattColl";
            dtpFattColl.Size = new System.Drawing.Size(17, 21);
            dtpFattColl.TabIndex = 19;
            dtpFattColl.ValueChanged += dtpFattColl_ValueChanged;
            // 
            // txbDataFattColl
            // 
            txbDataFattColl.Enabled = false;
            txbDataFattColl.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbDataFattColl.Location = new System.Drawing.Point(12, 87);
            txbDataFattColl.Name = "txbDataFattColl";
            txbDataFattColl.TabStop = false;
            txbDataFattColl.Size = new System.Drawing.Size(120, 21);
            txbDataFattColl.TabIndex = 41;
            txbDataFattColl.TextChanged += CampoModificato;
            // 
            // lblDataFattColl
            // 
            lblDataFattColl.AutoSize = true;
            lblDataFattColl.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblDataFattColl.Location = new System.Drawing.Point(10, 74);
            lblDataFattColl.Name = "lblDataFattColl";
            lblDataFattColl.Size = new System.Drawing.Size(115, 12);
            lblDataFattColl.TabIndex = 0;
            lblDataFattColl.Text = "Data Fatt. Collegata";
            // 
            // txbIDDocumentoFattColl
            // 
            txbIDDocumentoFattColl.BorderStyle = BorderStyle.None;
            txbIDDocumentoFattColl.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbIDDocumentoFattColl.Location = new System.Drawing.Point(12, 49);
            txbIDDocumentoFattColl.Name = "txbIDDocumentoFattColl";
            txbIDDocumentoFattColl.Size = new System.Drawing.Size(124, 14);
            txbIDDocumentoFattColl.TabIndex = 18;
            txbIDDocumentoFattColl.TextChanged += CampoModificato;
            txbIDDocumentoFattColl.Enter += TextBoxSelezionata;
            txbIDDocumentoFattColl.Leave += LeaveTextBox;
            // 
            // lblIDDocCollegato
            // 
            lblIDDocCollegato.AutoSize = true;
            lblIDDocCollegato.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblIDDocCollegato.Location = new System.Drawing.Point(10, 34);
            lblIDDocCollegato.Name = "lblIDDocCollegato";
            lblIDDocCollegato.Size = new System.Drawing.Size(83, 12);
            lblIDDocCollegato.TabIndex = 0;
            lblIDDocCollegato.Text = "ID Documento";
            // 
            // panel5
            // 
            panel5.Controls.Add(panel35);
            panel5.Controls.Add(panel34);
            panel5.Controls.Add(panel33);
            panel5.Controls.Add(panel32);
            panel5.Controls.Add(txbChiamanteNat);
            panel5.Controls.Add(txbChiamanteIva);
            panel5.Controls.Add(txbChiamante);
            panel5.Controls.Add(txbDescrizionePagamento);
            panel5.Controls.Add(txbCodiceIDPagamento);
            panel5.Controls.Add(lblTipoPagamento);
            panel5.Controls.Add(txbDescrizioneAgente);
            panel5.Controls.Add(txbCodiceAgente);
            panel5.Controls.Add(lblAgente);
            panel5.Dock = DockStyle.Left;
            panel5.Location = new System.Drawing.Point(615, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(258, 208);
            panel5.TabIndex = 2;
            // 
            // panel35
            // 
            panel35.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel35.Location = new System.Drawing.Point(87, 144);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(165, 2);
            panel35.TabIndex = 48;
            // 
            // panel34
            // 
            panel34.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel34.Location = new System.Drawing.Point(15, 144);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(66, 2);
            panel34.TabIndex = 47;
            // 
            // panel33
            // 
            panel33.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel33.Location = new System.Drawing.Point(16, 70);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(236, 2);
            panel33.TabIndex = 46;
            // 
            // panel32
            // 
            panel32.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel32.Location = new System.Drawing.Point(15, 45);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(236, 2);
            panel32.TabIndex = 45;
            // 
            // txbChiamanteNat
            // 
            txbChiamanteNat.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbChiamanteNat.Location = new System.Drawing.Point(123, 166);
            txbChiamanteNat.Name = "txbChiamanteNat";
            txbChiamanteNat.TabStop = false;
            txbChiamanteNat.Size = new System.Drawing.Size(129, 20);
            txbChiamanteNat.TabIndex = 40;
            txbChiamanteNat.Visible = false;
            txbChiamanteNat.TextChanged += txbChiamanteNat_TextChanged;
            // 
            // txbChiamanteIva
            // 
            txbChiamanteIva.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbChiamanteIva.Location = new System.Drawing.Point(122, 165);
            txbChiamanteIva.Name = "txbChiamanteIva";
            txbChiamanteIva.TabStop = false;
            txbChiamanteIva.Size = new System.Drawing.Size(129, 20);
            txbChiamanteIva.TabIndex = 39;
            txbChiamanteIva.Visible = false;
            txbChiamanteIva.TextChanged += txbChiamante1_TextChanged;
            // 
            // txbChiamante
            // 
            txbChiamante.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbChiamante.Location = new System.Drawing.Point(122, 166);
            txbChiamante.Name = "txbChiamante";
            txbChiamante.TabStop = false;
            txbChiamante.Size = new System.Drawing.Size(129, 20);
            txbChiamante.TabIndex = 38;
            txbChiamante.Visible = false;
            txbChiamante.TextChanged += txbChiamante_TextChanged;
            // 
            // txbDescrizionePagamento
            // 
            txbDescrizionePagamento.BorderStyle = BorderStyle.None;
            txbDescrizionePagamento.Enabled = false;
            txbDescrizionePagamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbDescrizionePagamento.Location = new System.Drawing.Point(87, 132);
            txbDescrizionePagamento.Name = "txbDescrizionePagamento";
            txbDescrizionePagamento.Size = new System.Drawing.Size(165, 13);
            txbDescrizionePagamento.TabIndex = 37;
            txbDescrizionePagamento.TabStop = false;
            txbDescrizionePagamento.Enter += TextBoxSelezionata;
            txbDescrizionePagamento.Leave += LeaveTextBox;
            // 
            // txbCodiceIDPagamento
            // 
            txbCodiceIDPagamento.BorderStyle = BorderStyle.None;
            txbCodiceIDPagamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodiceIDPagamento.Location = new System.Drawing.Point(15, 132);
            txbCodiceIDPagamento.MaxLength = 4;
            txbCodiceIDPagamento.Name = "txbCodiceIDPagamento";
            txbCodiceIDPagamento.Size = new System.Drawing.Size(66, 13);
            txbCodiceIDPagamento.TabIndex = 6;
            txbCodiceIDPagamento.TextChanged += txbCodiceIDPagamento_TextChanged;
            txbCodiceIDPagamento.Enter += ColorazioneTxbRicerca;
            txbCodiceIDPagamento.KeyUp += txbCodiceIDPagamento_KeyUp;
            txbCodiceIDPagamento.Leave += LeaveTextBox;
            // 
            // lblTipoPagamento
            // 
            lblTipoPagamento.AutoSize = true;
            lblTipoPagamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTipoPagamento.Location = new System.Drawing.Point(15, 117);
            lblTipoPagamento.Name = "lblTipoPagamento";
            lblTipoPagamento.Size = new System.Drawing.Size(95, 12);
            lblTipoPagamento.TabIndex = 0;
            lblTipoPagamento.Text = "Tipo Pagamento";
            // 
            // txbDescrizioneAgente
            // 
            txbDescrizioneAgente.BorderStyle = BorderStyle.None;
            txbDescrizioneAgente.Enabled = false;
            txbDescrizioneAgente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbDescrizioneAgente.Location = new System.Drawing.Point(15, 58);
            txbDescrizioneAgente.Name = "txbDescrizioneAgente";
            txbDescrizioneAgente.Size = new System.Drawing.Size(237, 13);
            txbDescrizioneAgente.TabIndex = 34;
            txbDescrizioneAgente.TabStop = false;
            // 
            // txbCodiceAgente
            // 
            txbCodiceAgente.BorderStyle = BorderStyle.None;
            txbCodiceAgente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodiceAgente.Location = new System.Drawing.Point(15, 33);
            txbCodiceAgente.Name = "txbCodiceAgente";
            txbCodiceAgente.Size = new System.Drawing.Size(236, 13);
            txbCodiceAgente.TabIndex = 5;
            txbCodiceAgente.TextChanged += txbCodiceAgente_TextChanged;
            txbCodiceAgente.Enter += ColorazioneTxbRicerca;
            txbCodiceAgente.KeyUp += txbCodiceAgente_KeyUp;
            txbCodiceAgente.Leave += LeaveTextBox;
            // 
            // lblAgente
            // 
            lblAgente.AutoSize = true;
            lblAgente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblAgente.Location = new System.Drawing.Point(15, 18);
            lblAgente.Name = "lblAgente";
            lblAgente.Size = new System.Drawing.Size(45, 12);
            lblAgente.TabIndex = 0;
            lblAgente.Text = "Agente";
            // 
            // panel4
            // 
            panel4.Controls.Add(tabAnagraficaCliente);
            panel4.Dock = DockStyle.Left;
            panel4.Location = new System.Drawing.Point(296, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(319, 208);
            panel4.TabIndex = 1;
            // 
            // tabAnagraficaCliente
            // 
            tabAnagraficaCliente.Controls.Add(tbDati);
            tabAnagraficaCliente.Controls.Add(tabPage2);
            tabAnagraficaCliente.Dock = DockStyle.Fill;
            tabAnagraficaCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            tabAnagraficaCliente.Location = new System.Drawing.Point(0, 0);
            tabAnagraficaCliente.Name = "tabAnagraficaCliente";
            tabAnagraficaCliente.SelectedIndex = 0;
            tabAnagraficaCliente.Size = new System.Drawing.Size(319, 208);
            tabAnagraficaCliente.TabIndex = 0;
            tabAnagraficaCliente.TabStop = false;
            // 
            // tbDati
            // 
            tbDati.BackColor = System.Drawing.SystemColors.Control;
            tbDati.Controls.Add(panel81);
            tbDati.Controls.Add(panel80);
            tbDati.Controls.Add(panel79);
            tbDati.Controls.Add(panel78);
            tbDati.Controls.Add(panel77);
            tbDati.Controls.Add(panel76);
            tbDati.Controls.Add(panel75);
            tbDati.Controls.Add(panel74);
            tbDati.Controls.Add(lblBanca);
            tbDati.Controls.Add(txbCognomeCliente);
            tbDati.Controls.Add(txbProvinciaCliente);
            tbDati.Controls.Add(lblProvincia);
            tbDati.Controls.Add(txbCittàCliente);
            tbDati.Controls.Add(lblCittà);
            tbDati.Controls.Add(txbNomeCliente);
            tbDati.Controls.Add(txbCAPCliente);
            tbDati.Controls.Add(lblCAP);
            tbDati.Controls.Add(txbNumCivicoCliente);
            tbDati.Controls.Add(lblNumCivico);
            tbDati.Controls.Add(txbIndFatturazioneCliente);
            tbDati.Controls.Add(lblIndFatturazione);
            tbDati.Controls.Add(txbNomeSocietàCliente);
            tbDati.Controls.Add(lblNomeSocietà);
            tbDati.Location = new System.Drawing.Point(4, 23);
            tbDati.Name = "tbDati";
            tbDati.Padding = new System.Windows.Forms.Padding(3);
            tbDati.Size = new System.Drawing.Size(311, 181);
            tbDati.TabIndex = 0;
            tbDati.Text = "Anagrifca p1";
            // 
            // panel81
            // 
            panel81.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel81.Location = new System.Drawing.Point(231, 102);
            panel81.Name = "panel81";
            panel81.Size = new System.Drawing.Size(74, 2);
            panel81.TabIndex = 106;
            // 
            // panel80
            // 
            panel80.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel80.Location = new System.Drawing.Point(248, 149);
            panel80.Name = "panel80";
            panel80.Size = new System.Drawing.Size(57, 2);
            panel80.TabIndex = 105;
            // 
            // panel79
            // 
            panel79.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel79.Location = new System.Drawing.Point(110, 149);
            panel79.Name = "panel79";
            panel79.Size = new System.Drawing.Size(132, 2);
            panel79.TabIndex = 104;
            // 
            // panel78
            // 
            panel78.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel78.Location = new System.Drawing.Point(7, 149);
            panel78.Name = "panel78";
            panel78.Size = new System.Drawing.Size(96, 2);
            panel78.TabIndex = 103;
            // 
            // panel77
            // 
            panel77.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel77.Location = new System.Drawing.Point(6, 102);
            panel77.Name = "panel77";
            panel77.Size = new System.Drawing.Size(218, 2);
            panel77.TabIndex = 102;
            // 
            // panel76
            // 
            panel76.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel76.Location = new System.Drawing.Point(163, 55);
            panel76.Name = "panel76";
            panel76.Size = new System.Drawing.Size(140, 2);
            panel76.TabIndex = 101;
            // 
            // panel75
            // 
            panel75.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel75.Location = new System.Drawing.Point(13, 55);
            panel75.Name = "panel75";
            panel75.Size = new System.Drawing.Size(140, 2);
            panel75.TabIndex = 100;
            // 
            // panel74
            // 
            panel74.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel74.Location = new System.Drawing.Point(6, 35);
            panel74.Name = "panel74";
            panel74.Size = new System.Drawing.Size(298, 2);
            panel74.TabIndex = 99;
            // 
            // lblBanca
            // 
            lblBanca.AutoSize = true;
            lblBanca.Location = new System.Drawing.Point(62, 118);
            lblBanca.Name = "lblBanca";
            lblBanca.Size = new System.Drawing.Size(0, 14);
            lblBanca.TabIndex = 41;
            lblBanca.Visible = false;
            // 
            // txbCognomeCliente
            // 
            txbCognomeCliente.BorderStyle = BorderStyle.None;
            txbCognomeCliente.Enabled = false;
            txbCognomeCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCognomeCliente.Location = new System.Drawing.Point(163, 42);
            txbCognomeCliente.Name = "txbCognomeCliente";
            txbCognomeCliente.TextAlign = HorizontalAlignment.Right;
            txbCognomeCliente.Size = new System.Drawing.Size(140, 13);
            txbCognomeCliente.TabIndex = 40;
            txbCognomeCliente.TabStop = false;
            // 
            // txbProvinciaCliente
            // 
            txbProvinciaCliente.BorderStyle = BorderStyle.None;
            txbProvinciaCliente.Enabled = false;
            txbProvinciaCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbProvinciaCliente.Location = new System.Drawing.Point(248, 136);
            txbProvinciaCliente.Name = "txbProvinciaCliente";
            txbProvinciaCliente.Size = new System.Drawing.Size(57, 13);
            txbProvinciaCliente.TabIndex = 39;
            txbProvinciaCliente.TabStop = false;
            // 
            // lblProvincia
            // 
            lblProvincia.AutoSize = true;
            lblProvincia.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblProvincia.Location = new System.Drawing.Point(288, 120);
            lblProvincia.Name = "lblProvincia";
            lblProvincia.Size = new System.Drawing.Size(17, 12);
            lblProvincia.TabIndex = 0;
            lblProvincia.Text = "Pr";
            lblProvincia.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txbCittàCliente
            // 
            txbCittàCliente.BorderStyle = BorderStyle.None;
            txbCittàCliente.Enabled = false;
            txbCittàCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCittàCliente.Location = new System.Drawing.Point(110, 136);
            txbCittàCliente.Name = "txbCittàCliente";
            txbCittàCliente.Size = new System.Drawing.Size(132, 13);
            txbCittàCliente.TabIndex = 37;
            txbCittàCliente.TabStop = false;
            // 
            // lblCittà
            // 
            lblCittà.AutoSize = true;
            lblCittà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCittà.Location = new System.Drawing.Point(146, 120);
            lblCittà.Name = "lblCittà";
            lblCittà.Size = new System.Drawing.Size(31, 12);
            lblCittà.TabIndex = 0;
            lblCittà.Text = "Città";
            // 
            // txbNomeCliente
            // 
            txbNomeCliente.BorderStyle = BorderStyle.None;
            txbNomeCliente.Enabled = false;
            txbNomeCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbNomeCliente.Location = new System.Drawing.Point(13, 42);
            txbNomeCliente.Name = "txbNomeCliente";
            txbNomeCliente.Size = new System.Drawing.Size(140, 13);
            txbNomeCliente.TabIndex = 35;
            txbNomeCliente.TabStop = false;
            // 
            // txbCAPCliente
            // 
            txbCAPCliente.BorderStyle = BorderStyle.None;
            txbCAPCliente.Enabled = false;
            txbCAPCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCAPCliente.Location = new System.Drawing.Point(8, 136);
            txbCAPCliente.Name = "txbCAPCliente";
            txbCAPCliente.Size = new System.Drawing.Size(96, 13);
            txbCAPCliente.TabIndex = 34;
            txbCAPCliente.TabStop = false;
            // 
            // lblCAP
            // 
            lblCAP.AutoSize = true;
            lblCAP.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCAP.Location = new System.Drawing.Point(8, 120);
            lblCAP.Name = "lblCAP";
            lblCAP.Size = new System.Drawing.Size(28, 12);
            lblCAP.TabIndex = 0;
            lblCAP.Text = "CAP";
            // 
            // txbNumCivicoCliente
            // 
            txbNumCivicoCliente.BorderStyle = BorderStyle.None;
            txbNumCivicoCliente.Enabled = false;
            txbNumCivicoCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbNumCivicoCliente.Location = new System.Drawing.Point(231, 89);
            txbNumCivicoCliente.Name = "txbNumCivicoCliente";
            txbNumCivicoCliente.Size = new System.Drawing.Size(74, 13);
            txbNumCivicoCliente.TabIndex = 32;
            txbNumCivicoCliente.TabStop = false;
            // 
            // lblNumCivico
            // 
            lblNumCivico.AutoSize = true;
            lblNumCivico.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblNumCivico.Location = new System.Drawing.Point(231, 73);
            lblNumCivico.Name = "lblNumCivico";
            lblNumCivico.Size = new System.Drawing.Size(49, 12);
            lblNumCivico.TabIndex = 0;
            lblNumCivico.Text = "n Civico";
            // 
            // txbIndFatturazioneCliente
            // 
            txbIndFatturazioneCliente.BorderStyle = BorderStyle.None;
            txbIndFatturazioneCliente.Enabled = false;
            txbIndFatturazioneCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbIndFatturazioneCliente.Location = new System.Drawing.Point(7, 89);
            txbIndFatturazioneCliente.Name = "txbIndFatturazioneCliente";
            txbIndFatturazioneCliente.Size = new System.Drawing.Size(218, 13);
            txbIndFatturazioneCliente.TabIndex = 30;
            txbIndFatturazioneCliente.TabStop = false;
            // 
            // lblIndFatturazione
            // 
            lblIndFatturazione.AutoSize = true;
            lblIndFatturazione.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblIndFatturazione.Location = new System.Drawing.Point(7, 73);
            lblIndFatturazione.Name = "lblIndFatturazione";
            lblIndFatturazione.Size = new System.Drawing.Size(126, 12);
            lblIndFatturazione.TabIndex = 0;
            lblIndFatturazione.Text = "Indirizzo Fatturazione";
            // 
            // txbNomeSocietàCliente
            // 
            txbNomeSocietàCliente.BorderStyle = BorderStyle.None;
            txbNomeSocietàCliente.Enabled = false;
            txbNomeSocietàCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbNomeSocietàCliente.Location = new System.Drawing.Point(7, 22);
            txbNomeSocietàCliente.Name = "txbNomeSocietàCliente";
            txbNomeSocietàCliente.Size = new System.Drawing.Size(298, 13);
            txbNomeSocietàCliente.TabIndex = 28;
            txbNomeSocietàCliente.TabStop = false;
            // 
            // lblNomeSocietà
            // 
            lblNomeSocietà.AutoSize = true;
            lblNomeSocietà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblNomeSocietà.Location = new System.Drawing.Point(7, 6);
            lblNomeSocietà.Name = "lblNomeSocietà";
            lblNomeSocietà.Size = new System.Drawing.Size(82, 12);
            lblNomeSocietà.TabIndex = 0;
            lblNomeSocietà.Text = "Nome Società";
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.SystemColors.Control;
            tabPage2.Controls.Add(panel88);
            tabPage2.Controls.Add(panel87);
            tabPage2.Controls.Add(panel86);
            tabPage2.Controls.Add(panel85);
            tabPage2.Controls.Add(panel84);
            tabPage2.Controls.Add(panel83);
            tabPage2.Controls.Add(panel82);
            tabPage2.Controls.Add(txbCodiceIdentificativoCliente);
            tabPage2.Controls.Add(lblCodiceIdentificativoCliente);
            tabPage2.Controls.Add(txbPartitaIva);
            tabPage2.Controls.Add(lblPartitaIvaCliente);
            tabPage2.Controls.Add(txbTelefonoCliente);
            tabPage2.Controls.Add(lblNumTelefono);
            tabPage2.Controls.Add(txbIndirizzoMailCliente);
            tabPage2.Controls.Add(lblIndirizzoMailCliente);
            tabPage2.Controls.Add(txbFormatoFatturaCliente);
            tabPage2.Controls.Add(lblFormatoFatturaCliente);
            tabPage2.Controls.Add(txbCodiceFiscaleCliente);
            tabPage2.Controls.Add(lblCodFiscaleCliente);
            tabPage2.Controls.Add(txbPaeseCliente);
            tabPage2.Controls.Add(lblPaese);
            tabPage2.Location = new System.Drawing.Point(4, 23);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(311, 181);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Anagrafica p2";
            // 
            // panel88
            // 
            panel88.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel88.Location = new System.Drawing.Point(6, 145);
            panel88.Name = "panel88";
            panel88.Size = new System.Drawing.Size(294, 2);
            panel88.TabIndex = 46;
            // 
            // panel87
            // 
            panel87.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel87.Location = new System.Drawing.Point(164, 106);
            panel87.Name = "panel87";
            panel87.Size = new System.Drawing.Size(136, 2);
            panel87.TabIndex = 46;
            // 
            // panel86
            // 
            panel86.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel86.Location = new System.Drawing.Point(164, 68);
            panel86.Name = "panel86";
            panel86.Size = new System.Drawing.Size(136, 2);
            panel86.TabIndex = 48;
            // 
            // panel85
            // 
            panel85.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel85.Location = new System.Drawing.Point(164, 31);
            panel85.Name = "panel85";
            panel85.Size = new System.Drawing.Size(136, 2);
            panel85.TabIndex = 47;
            // 
            // panel84
            // 
            panel84.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel84.Location = new System.Drawing.Point(6, 106);
            panel84.Name = "panel84";
            panel84.Size = new System.Drawing.Size(136, 2);
            panel84.TabIndex = 46;
            // 
            // panel83
            // 
            panel83.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel83.Location = new System.Drawing.Point(6, 68);
            panel83.Name = "panel83";
            panel83.Size = new System.Drawing.Size(136, 2);
            panel83.TabIndex = 46;
            // 
            // panel82
            // 
            panel82.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            panel82.Location = new System.Drawing.Point(6, 31);
            panel82.Name = "panel82";
            panel82.Size = new System.Drawing.Size(136, 2);
            panel82.TabIndex = 45;
            // 
            // txbCodiceIdentificativoCliente
            // 
            txbCodiceIdentificativoCliente.BorderStyle = BorderStyle.None;
            txbCodiceIdentificativoCliente.Enabled = false;
            txbCodiceIdentificativoCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbCodiceIdentificativoCliente.Location = new System.Drawing.Point(164, 95);
            txbCodiceIdentificativoCliente.Name = "txbCodiceIdentificativoCliente";
            txbCodiceIdentificativoCliente.Size = new System.Drawing.Size(136, 13);
            txbCodiceIdentificativoCliente.TabIndex = 42;
            txbCodiceIdentificativoCliente.TabStop = false;
            // 
            // lblCodiceIdentificativoCliente
            // 
            lblCodiceIdentificativoCliente.AutoSize = true;
            lblCodiceIdentificativoCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCodiceIdentificativoCliente.Location = new System.Drawing.Point(164, 81);
            lblCodiceIdentificativoCliente.Name = "lblCodiceIdentificativoCliente";
            lblCodiceIdentificativoCliente.Size = new System.Drawing.Size(119, 12);
            lblCodiceIdentificativoCliente.TabIndex = 0;
            lblCodiceIdentificativoCliente.Text = "Codice Identificativo";
            // 
            // txbPartitaIva
            // 
            txbPartitaIva.BorderStyle = BorderStyle.None;
            txbPartitaIva.Enabled = false;
            txbPartitaIva.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbPartitaIva.Location = new System.Drawing.Point(164, 57);
            txbPartitaIva.Name = "txbPartitaIva";
            txbPartitaIva.Size = new System.Drawing.Size(136, 13);
            txbPartitaIva.TabIndex = 40;
            txbPartitaIva.TabStop = false;
            // 
            // lblPartitaIvaCliente
            // 
            lblPartitaIvaCliente.AutoSize = true;
            lblPartitaIvaCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblPartitaIvaCliente.Location = new System.Drawing.Point(164, 44);
            lblPartitaIvaCliente.Name = "lblPartitaIvaCliente";
            lblPartitaIvaCliente.Size = new System.Drawing.Size(61, 12);
        }
    }
}
