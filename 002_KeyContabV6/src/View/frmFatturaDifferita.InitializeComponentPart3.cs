using System.Drawing;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmFatturaDifferita
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFatturaDifferita));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            // 
            // lblPartitaIvaCliente
            // 
            lblPartitaIvaCliente.TabIndex = 0;
            lblPartitaIvaCliente.Text = "Partita Iva";
            // 
            // txbTelefonoCliente
            // 
            txbTelefonoCliente.BorderStyle = BorderStyle.None;
            txbTelefonoCliente.Enabled = false;
            txbTelefonoCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            txbTelefonoCliente.Location = new Point(164, 19);
            txbTelefonoCliente.Name = "txbTelefonoCliente";
            txbTelefonoCliente.Size = new Size(136, 13);
            txbTelefonoCliente.TabIndex = 38;
            txbTelefonoCliente.TabStop = false;
            // 
            // lblNumTelefono
            // 
            lblNumTelefono.AutoSize = true;
            lblNumTelefono.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblNumTelefono.Location = new Point(164, 5);
            lblNumTelefono.Name = "lblNumTelefono";
            lblNumTelefono.Size = new Size(54, 12);
            lblNumTelefono.TabIndex = 0;
            lblNumTelefono.Text = "Telefono";
            // 
            // txbIndirizzoMailCliente
            // 
            txbIndirizzoMailCliente.BorderStyle = BorderStyle.None;
            txbIndirizzoMailCliente.Enabled = false;
            txbIndirizzoMailCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            txbIndirizzoMailCliente.Location = new Point(6, 133);
            txbIndirizzoMailCliente.Name = "txbIndirizzoMailCliente";
            txbIndirizzoMailCliente.Size = new Size(294, 13);
            txbIndirizzoMailCliente.TabIndex = 36;
            txbIndirizzoMailCliente.TabStop = false;
            // 
            // lblIndirizzoMailCliente
            // 
            lblIndirizzoMailCliente.AutoSize = true;
            lblIndirizzoMailCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblIndirizzoMailCliente.Location = new Point(6, 119);
            lblIndirizzoMailCliente.Name = "lblIndirizzoMailCliente";
            lblIndirizzoMailCliente.Size = new Size(119, 12);
            lblIndirizzoMailCliente.TabIndex = 0;
            lblIndirizzoMailCliente.Text = "Indirizzo Mail Cliente";
            // 
            // txbFormatoFatturaCliente
            // 
            txbFormatoFatturaCliente.BorderStyle = BorderStyle.None;
            txbFormatoFatturaCliente.Enabled = false;
            txbFormatoFatturaCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            txbFormatoFatturaCliente.Location = new Point(6, 95);
            txbFormatoFatturaCliente.Name = "txbFormatoFatturaCliente";
            txbFormatoFatturaCliente.Size = new Size(136, 13);
            txbFormatoFatturaCliente.TabIndex = 34;
            txbFormatoFatturaCliente.TabStop = false;
            // 
            // lblFormatoFatturaCliente
            // 
            lblFormatoFatturaCliente.AutoSize = true;
            lblFormatoFatturaCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFormatoFatturaCliente.Location = new Point(6, 81);
            lblFormatoFatturaCliente.Name = "lblFormatoFatturaCliente";
            lblFormatoFatturaCliente.Size = new Size(96, 12);
            lblFormatoFatturaCliente.TabIndex = 0;
            lblFormatoFatturaCliente.Text = "Formato Fattura";
            // 
            // txbCodiceFiscaleCliente
            // 
            txbCodiceFiscaleCliente.BorderStyle = BorderStyle.None;
            txbCodiceFiscaleCliente.Enabled = false;
            txbCodiceFiscaleCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            txbCodiceFiscaleCliente.Location = new Point(6, 57);
            txbCodiceFiscaleCliente.Name = "txbCodiceFiscaleCliente";
            txbCodiceFiscaleCliente.Size = new Size(136, 13);
            txbCodiceFiscaleCliente.TabIndex = 32;
            txbCodiceFiscaleCliente.TabStop = false;
            // 
            // lblCodFiscaleCliente
            // 
            lblCodFiscaleCliente.AutoSize = true;
            lblCodFiscaleCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCodFiscaleCliente.Location = new Point(6, 43);
            lblCodFiscaleCliente.Name = "lblCodFiscaleCliente";
            lblCodFiscaleCliente.Size = new Size(87, 12);
            lblCodFiscaleCliente.TabIndex = 0;
            lblCodFiscaleCliente.Text = "Codice Fiscale";
            // 
            // txbPaeseCliente
            // 
            txbPaeseCliente.BorderStyle = BorderStyle.None;
            txbPaeseCliente.Enabled = false;
            txbPaeseCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            txbPaeseCliente.Location = new Point(6, 19);
            txbPaeseCliente.Name = "txbPaeseCliente";
            txbPaeseCliente.Size = new Size(136, 13);
            txbPaeseCliente.TabIndex = 30;
            txbPaeseCliente.TabStop = false;
            // 
            // lblPaese
            // 
            lblPaese.AutoSize = true;
            lblPaese.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblPaese.Location = new Point(6, 5);
            lblPaese.Name = "lblPaese";
            lblPaese.Size = new Size(39, 12);
            lblPaese.TabIndex = 0;
            lblPaese.Text = "Paese";
            // 
            // panel3
            // 
            panel3.Controls.Add(panel31);
            panel3.Controls.Add(panel30);
            panel3.Controls.Add(panel29);
            panel3.Controls.Add(panel28);
            panel3.Controls.Add(cmbMagazzino);
            panel3.Controls.Add(lblMagazzino);
            panel3.Controls.Add(lblDescrizioneNatura);
            panel3.Controls.Add(lblDescrizioneDocumento);
            panel3.Controls.Add(txbCodiceCliente);
            panel3.Controls.Add(lblCodCliente);
            panel3.Controls.Add(txbNatura);
            panel3.Controls.Add(lblNaura);
            panel3.Controls.Add(dtpData);
            panel3.Controls.Add(lblData);
            panel3.Controls.Add(txbData);
            panel3.Controls.Add(txbTipoDocumento);
            panel3.Controls.Add(lblTipoDocumento);
            panel3.Controls.Add(txbNumDocumento);
            panel3.Controls.Add(lblNumDocumento);
            panel3.Dock = DockStyle.Left;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(296, 208);
            panel3.TabIndex = 0;
            // 
            // panel31
            // 
            panel31.BackColor = Color.FromArgb(36, 32, 41);
            panel31.Location = new Point(220, 158);
            panel31.Name = "panel31";
            panel31.Size = new Size(69, 2);
            panel31.TabIndex = 47;
            // 
            // panel30
            // 
            panel30.BackColor = Color.FromArgb(36, 32, 41);
            panel30.Location = new Point(3, 158);
            panel30.Name = "panel30";
            panel30.Size = new Size(211, 2);
            panel30.TabIndex = 46;
            // 
            // panel29
            // 
            panel29.BackColor = Color.FromArgb(36, 32, 41);
            panel29.Location = new Point(2, 68);
            panel29.Name = "panel29";
            panel29.Size = new Size(287, 2);
            panel29.TabIndex = 45;
            // 
            // panel28
            // 
            panel28.BackColor = Color.FromArgb(36, 32, 41);
            panel28.Location = new Point(2, 29);
            panel28.Name = "panel28";
            panel28.Size = new Size(287, 2);
            panel28.TabIndex = 44;
            // 
            // cmbMagazzino
            // 
            cmbMagazzino.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMagazzino.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            cmbMagazzino.FormattingEnabled = true;
            cmbMagazzino.Location = new Point(4, 182);
            cmbMagazzino.Name = "cmbMagazzino";
            cmbMagazzino.Size = new Size(211, 20);
            cmbMagazzino.TabIndex = 43;
            // 
            // lblMagazzino
            // 
            lblMagazzino.AutoSize = true;
            lblMagazzino.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblMagazzino.Location = new Point(4, 168);
            lblMagazzino.Name = "lblMagazzino";
            lblMagazzino.Size = new Size(64, 12);
            lblMagazzino.TabIndex = 42;
            lblMagazzino.Text = "Magazzino";
            // 
            // lblDescrizioneNatura
            // 
            lblDescrizioneNatura.AutoSize = true;
            lblDescrizioneNatura.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDescrizioneNatura.Location = new Point(186, 163);
            lblDescrizioneNatura.Name = "lblDescrizioneNatura";
            lblDescrizioneNatura.Size = new Size(86, 12);
            lblDescrizioneNatura.TabIndex = 38;
            lblDescrizioneNatura.Text = "                           ";
            lblDescrizioneNatura.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblDescrizioneDocumento
            // 
            lblDescrizioneDocumento.AutoSize = true;
            lblDescrizioneDocumento.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblDescrizioneDocumento.Location = new Point(7, 73);
            lblDescrizioneDocumento.Name = "lblDescrizioneDocumento";
            lblDescrizioneDocumento.Size = new Size(86, 12);
            lblDescrizioneDocumento.TabIndex = 37;
            lblDescrizioneDocumento.Text = "                           ";
            lblDescrizioneDocumento.TextAlign = ContentAlignment.TopCenter;
            // 
            // txbCodiceCliente
            // 
            txbCodiceCliente.BorderStyle = BorderStyle.None;
            txbCodiceCliente.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbCodiceCliente.Location = new Point(4, 144);
            txbCodiceCliente.MaxLength = 6;
            txbCodiceCliente.Name = "txbCodiceCliente";
            txbCodiceCliente.Size = new Size(211, 14);
            txbCodiceCliente.TabIndex = 3;
            txbCodiceCliente.TextChanged += txbCodiceCliente_TextChanged;
            txbCodiceCliente.Enter += ColorazioneTxbRicerca;
            txbCodiceCliente.KeyUp += txbCodiceCliente_KeyUp;
            txbCodiceCliente.Leave += LeaveTextBox;
            // 
            // lblCodCliente
            // 
            lblCodCliente.AutoSize = true;
            lblCodCliente.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCodCliente.Location = new Point(4, 131);
            lblCodCliente.Name = "lblCodCliente";
            lblCodCliente.Size = new Size(86, 12);
            lblCodCliente.TabIndex = 0;
            lblCodCliente.Text = "Codice Cliente";
            // 
            // txbNatura
            // 
            txbNatura.BorderStyle = BorderStyle.None;
            txbNatura.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbNatura.Location = new Point(221, 144);
            txbNatura.MaxLength = 4;
            txbNatura.Name = "txbNatura";
            txbNatura.Size = new Size(69, 14);
            txbNatura.TabIndex = 4;
            txbNatura.TextChanged += txbNatura_TextChanged;
            txbNatura.Enter += ColorazioneTxbRicerca;
            txbNatura.KeyUp += txbNatura_KeyUp;
            txbNatura.Leave += LeaveTextBox;
            // 
            // lblNaura
            // 
            lblNaura.AutoSize = true;
            lblNaura.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblNaura.Location = new Point(247, 132);
            lblNaura.Name = "lblNaura";
            lblNaura.Size = new Size(43, 12);
            lblNaura.TabIndex = 0;
            lblNaura.Text = "Natura";
            // 
            // dtpData
            // 
            dtpData.CalendarFont = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            dtpData.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dtpData.Location = new Point(198, 102);
            dtpData.Name = "dtpData";
            dtpData.Size = new Size(17, 21);
            dtpData.TabIndex = 2;
            dtpData.ValueChanged += dtpData_ValueChanged;
            // 
            // lblData
            // 
            lblData.AutoSize = true;
            lblData.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblData.Location = new Point(4, 89);
            lblData.Name = "lblData";
            lblData.Size = new Size(31, 12);
            lblData.TabIndex = 0;
            lblData.Text = "Data";
            // 
            // txbData
            // 
            txbData.Enabled = false;
            txbData.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbData.Location = new Point(3, 102);
            txbData.Name = "txbData";
            txbData.Size = new Size(200, 21);
            txbData.TabIndex = 30;
            txbData.TabStop = false;
            txbData.TextChanged += CampoModificato;
            // 
            // txbTipoDocumento
            // 
            txbTipoDocumento.BorderStyle = BorderStyle.None;
            txbTipoDocumento.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            txbTipoDocumento.Location = new Point(4, 53);
            txbTipoDocumento.MaxLength = 4;
            txbTipoDocumento.Name = "txbTipoDocumento";
            txbTipoDocumento.Size = new Size(286, 14);
            txbTipoDocumento.TabIndex = 1;
            txbTipoDocumento.TextChanged += txbTipoDocumento_TextChanged;
            txbTipoDocumento.Enter += ColorazioneTxbRicerca;
            txbTipoDocumento.KeyUp += txbTipoDocumento_KeyUp;
            txbTipoDocumento.Leave += LeaveTextBox;
            // 
            // lblTipoDocumento
            // 
            lblTipoDocumento.AutoSize = true;
            lblTipoDocumento.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblTipoDocumento.Location = new Point(4, 40);
            lblTipoDocumento.Name = "lblTipoDocumento";
            lblTipoDocumento.Size = new Size(96, 12);
            lblTipoDocumento.TabIndex = 0;
            lblTipoDocumento.Text = "Tipo Documento";
            // 
            // txbNumDocumento
            // 
            txbNumDocumento.BorderStyle = BorderStyle.None;
            txbNumDocumento.Enabled = false;
            txbNumDocumento.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            txbNumDocumento.Location = new Point(3, 16);
            txbNumDocumento.Name = "txbNumDocumento";
            txbNumDocumento.Size = new Size(287, 13);
            txbNumDocumento.TabIndex = 23;
            txbNumDocumento.TabStop = false;
            txbNumDocumento.TextAlign = HorizontalAlignment.Center;
            txbNumDocumento.TextChanged += txbNumDocumento_TextChanged;
            txbNumDocumento.Enter += TextBoxSelezionata;
            txbNumDocumento.Leave += LeaveTextBox;
            // 
            // lblNumDocumento
            // 
            lblNumDocumento.AutoSize = true;
            lblNumDocumento.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblNumDocumento.Location = new Point(3, 3);
            lblNumDocumento.Name = "lblNumDocumento";
            lblNumDocumento.Size = new Size(93, 12);
            lblNumDocumento.TabIndex = 0;
            lblNumDocumento.Text = "Numero Fattura";
            // 
            // txbFlag
            // 
            txbFlag.Location = new Point(191, 22);
            txbFlag.Name = "txbFlag";
            txbFlag.Size = new Size(52, 23);
            txbFlag.TabIndex = 39;
            txbFlag.Visible = false;
            // 
            // panel7
            // 
            panel7.Controls.Add(panel26);
            panel7.Controls.Add(panel24);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(0, 0);
            panel7.Name = "panel7";
            panel7.Size = new Size(866, 398);
            panel7.TabIndex = 30;
            // 
            // panel26
            // 
            panel26.Controls.Add(tabCorpoFatt);
            panel26.Dock = DockStyle.Fill;
            panel26.Location = new Point(0, 0);
            panel26.Name = "panel26";
            panel26.Size = new Size(866, 335);
            panel26.TabIndex = 1;
            // 
            // tabCorpoFatt
            // 
            tabCorpoFatt.Controls.Add(tabCorpoFattura);
            tabCorpoFatt.Controls.Add(tabPage6);
            tabCorpoFatt.Controls.Add(tabAltriDatiGestionali);
            tabCorpoFatt.Dock = DockStyle.Fill;
            tabCorpoFatt.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            tabCorpoFatt.Location = new Point(0, 0);
            tabCorpoFatt.Name = "tabCorpoFatt";
            tabCorpoFatt.SelectedIndex = 0;
            tabCorpoFatt.Size = new Size(866, 335);
            tabCorpoFatt.TabIndex = 0;
            // 
            // tabCorpoFattura
            // 
            tabCorpoFattura.BackColor = SystemColors.Control;
            tabCorpoFattura.Controls.Add(panel21);
            tabCorpoFattura.Controls.Add(panel14);
            tabCorpoFattura.Controls.Add(panel8);
            tabCorpoFattura.Location = new Point(4, 23);
            tabCorpoFattura.Name = "tabCorpoFattura";
            tabCorpoFattura.Padding = new Padding(3);
            tabCorpoFattura.Size = new Size(858, 308);
            tabCorpoFattura.TabIndex = 0;
            tabCorpoFattura.Text = "Corpo Fattura";
            // 
            // panel21
            // 
            panel21.Controls.Add(pnlAltriDatiGestionali);
            panel21.Controls.Add(dtgvCorpoFattura);
            panel21.Dock = DockStyle.Fill;
            panel21.Location = new Point(3, 18);
            panel21.Name = "panel21";
            panel21.Size = new Size(852, 272);
            panel21.TabIndex = 2;
            // 
            // pnlAltriDatiGestionali
            // 
            pnlAltriDatiGestionali.Controls.Add(dtgvAltriDatiGestionali);
            pnlAltriDatiGestionali.Controls.Add(panel25);
            pnlAltriDatiGestionali.Dock = DockStyle.Top;
            pnlAltriDatiGestionali.Location = new Point(0, 0);
            pnlAltriDatiGestionali.Name = "pnlAltriDatiGestionali";
            pnlAltriDatiGestionali.Size = new Size(852, 169);
            pnlAltriDatiGestionali.TabIndex = 6;
            pnlAltriDatiGestionali.Visible = false;
            // 
            // dtgvAltriDatiGestionali
            // 
            dtgvAltriDatiGestionali.AllowUserToDeleteRows = false;
            dtgvAltriDatiGestionali.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dtgvAltriDatiGestionali.BackgroundColor = Color.WhiteSmoke;
            dtgvAltriDatiGestionali.BorderStyle = BorderStyle.None;
            dtgvAltriDatiGestionali.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dtgvAltriDatiGestionali.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgvAltriDatiGestionali.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dtgvAltriDatiGestionali.DefaultCellStyle = dataGridViewCellStyle2;
            dtgvAltriDatiGestionali.Dock = DockStyle.Fill;
            dtgvAltriDatiGestionali.EditMode = DataGridViewEditMode.EditOnEnter;
            dtgvAltriDatiGestionali.EnableHeadersVisualStyles = false;
            dtgvAltriDatiGestionali.GridColor = Color.WhiteSmoke;
            dtgvAltriDatiGestionali.Location = new Point(0, 15);
            dtgvAltriDatiGestionali.Name = "dtgvAltriDatiGestionali";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle3.SelectionForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dtgvAltriDatiGestionali.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(0, 122, 204);
            dtgvAltriDatiGestionali.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dtgvAltriDatiGestionali.RowTemplate.Height = 25;
            dtgvAltriDatiGestionali.Size = new Size(852, 154);
            dtgvAltriDatiGestionali.TabIndex = 41;
            dtgvAltriDatiGestionali.CellClick += dtgvAltriDatiGestionali_CellClick;
            dtgvAltriDatiGestionali.CellValueChanged += dtgvAltriDatiGestionali_CellValueChanged;
            dtgvAltriDatiGestionali.ColumnAdded += dtgvAltriDatiGestionali_ColumnAdded;
            dtgvAltriDatiGestionali.DataError += dtgvAltriDatiGestionali_DataError;
            dtgvAltriDatiGestionali.RowHeaderMouseClick += dtgvAltriDatiGestionali_RowHeaderMouseClick;
            // 
            // panel25
            // 
            panel25.BackColor = Color.FromArgb(36, 32, 41);
            panel25.Controls.Add(btnChiudiAltriDatiGestionali);
            panel25.Controls.Add(lblAltriDatiGest);
            panel25.Dock = DockStyle.Top;
            panel25.ForeColor = SystemColors.ControlLightLight;
            panel25.Location = new Point(0, 0);
            panel25.Name = "panel25";
            panel25.Size = new Size(852, 15);
            panel25.TabIndex = 1;
            // 
            // btnChiudiAltriDatiGestionali
            // 
            btnChiudiAltriDatiGestionali.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnChiudiAltriDatiGestionali.BackColor = Color.Gainsboro;
            btnChiudiAltriDatiGestionali.BackgroundImage = (Image)resources.GetObject("btnChiudiAltriDatiGestionali.BackgroundImage");
            btnChiudiAltriDatiGestionali.BackgroundImageLayout = ImageLayout.Stretch;
            btnChiudiAltriDatiGestionali.FlatAppearance.BorderColor = Color.FromArgb(36, 32, 41);
            btnChiudiAltriDatiGestionali.FlatAppearance.BorderSize = 0;
            btnChiudiAltriDatiGestionali.FlatStyle = FlatStyle.Flat;
            btnChiudiAltriDatiGestionali.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            btnChiudiAltriDatiGestionali.ForeColor = SystemColors.ButtonFace;
            btnChiudiAltriDatiGestionali.Location = new Point(829, 2);
            btnChiudiAltriDatiGestionali.Name = "btnChiudiAltriDatiGestionali";
            btnChiudiAltriDatiGestionali.Padding = new Padding(11, 0, 0, 0);
            btnChiudiAltriDatiGestionali.Size = new Size(23, 13);
            btnChiudiAltriDatiGestionali.TabIndex = 42;
            btnChiudiAltriDatiGestionali.TextAlign = ContentAlignment.MiddleLeft;
            btnChiudiAltriDatiGestionali.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnChiudiAltriDatiGestionali.UseVisualStyleBackColor = false;
            btnChiudiAltriDatiGestionali.Click += btnChiudiAltriDatiGestionali_Click;
            // 
            // lblAltriDatiGest
            // 
            lblAltriDatiGest.Anchor = AnchorStyles.Left;
            lblAltriDatiGest.AutoSize = true;
            lblAltriDatiGest.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblAltriDatiGest.ForeColor = SystemColors.HighlightText;
            lblAltriDatiGest.Location = new Point(397, 1);
            lblAltriDatiGest.Name = "lblAltriDatiGest";
            lblAltriDatiGest.Size = new Size(118, 14);
            lblAltriDatiGest.TabIndex = 0;
            lblAltriDatiGest.Text = "Altri Dati Gestionali";
            // 
            // dtgvCorpoFattura
            // 
            dtgvCorpoFattura.AllowUserToDeleteRows = false;
            dtgvCorpoFattura.BackgroundColor = Color.WhiteSmoke;
            dtgvCorpoFattura.BorderStyle = BorderStyle.None;
            dtgvCorpoFattura.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle5.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle5.ForeColor = Color.White;
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dtgvCorpoFattura.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dtgvCorpoFattura.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgvCorpoFattura.Dock = DockStyle.Fill;
            dtgvCorpoFattura.EditMode = DataGridViewEditMode.EditOnEnter;
            dtgvCorpoFattura.EnableHeadersVisualStyles = false;
            dtgvCorpoFattura.GridColor = Color.WhiteSmoke;
            dtgvCorpoFattura.Location = new Point(0, 0);
            dtgvCorpoFattura.Name = "dtgvCorpoFattura";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle6.SelectionForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dtgvCorpoFattura.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle7.ForeColor = Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(0, 122, 204);
            dtgvCorpoFattura.RowsDefaultCellStyle = dataGridViewCellStyle7;
            dtgvCorpoFattura.RowTemplate.Height = 25;
            dtgvCorpoFattura.Size = new Size(852, 272);
            dtgvCorpoFattura.TabIndex = 5;
            dtgvCorpoFattura.CellClick += dtgvCorpoFattura_CellClick;
            dtgvCorpoFattura.CellEnter += dtgvCorpoFattura_CellEnter;
            dtgvCorpoFattura.CellLeave += dtgvCorpoFattura_CellLeave;
            dtgvCorpoFattura.CellValueChanged += dtgvCorpoFattura_CellValueChanged;
            dtgvCorpoFattura.ColumnAdded += dtgvCorpoFattura_ColumnAdded;
            dtgvCorpoFattura.DataError += dtgvCorpoFattura_DataError;
            dtgvCorpoFattura.EditingControlShowing += dtgvCorpoFattura_EditingControlShowing;
            dtgvCorpoFattura.RowHeaderMouseClick += dtgvCorpoFattura_RowHeaderMouseClick;
            // 
            // panel14
            // 
            panel14.BackColor = Color.FromArgb(36, 32, 41);
            panel14.Controls.Add(lblUltimPrezzo);
            panel14.Controls.Add(lblUltimoPrezzo);
            panel14.Dock = DockStyle.Bottom;
            panel14.Location = new Point(3, 290);
            panel14.Name = "panel14";
            panel14.Size = new Size(852, 15);
            panel14.TabIndex = 1;
            // 
            // lblUltimPrezzo
            // 
            lblUltimPrezzo.Anchor = AnchorStyles.Left;
            lblUltimPrezzo.AutoSize = true;
            lblUltimPrezzo.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblUltimPrezzo.ForeColor = SystemColors.HighlightText;
            lblUltimPrezzo.Location = new Point(110, 0);
            lblUltimPrezzo.Name = "lblUltimPrezzo";
            lblUltimPrezzo.Size = new Size(86, 14);
            lblUltimPrezzo.TabIndex = 0;
            lblUltimPrezzo.Text = "Ultimo Prezzo";
            lblUltimPrezzo.Visible = false;
            // 
            // lblUltimoPrezzo
            // 
            lblUltimoPrezzo.Anchor = AnchorStyles.Left;
            lblUltimoPrezzo.AutoSize = true;
            lblUltimoPrezzo.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblUltimoPrezzo.ForeColor = SystemColors.HighlightText;
            lblUltimoPrezzo.Location = new Point(5, 0);
            lblUltimoPrezzo.Name = "lblUltimoPrezzo";
            lblUltimoPrezzo.Size = new Size(86, 14);
            lblUltimoPrezzo.TabIndex = 0;
            lblUltimoPrezzo.Text = "Ultimo Prezzo";
            lblUltimoPrezzo.Visible = false;
            // 
            // panel8
            // 
            panel8.BackColor = Color.FromArgb(36, 32, 41);
            panel8.Controls.Add(lblDettaglioArticoli);
            panel8.Dock = DockStyle.Top;
            panel8.ForeColor = SystemColors.ControlLightLight;
            panel8.Location = new Point(3, 3);
            panel8.Name = "panel8";
            panel8.Size = new Size(852, 15);
            panel8.TabIndex = 0;
            // 
            // lblDettaglioArticoli
            // 
            lblDettaglioArticoli.Anchor = AnchorStyles.Left;
            lblDettaglioArticoli.AutoSize = true;
            lblDettaglioArticoli.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            lblDettaglioArticoli.ForeColor = SystemColors.HighlightText;
            lblDettaglioArticoli.Location = new Point(359, 0);
            lblDettaglioArticoli.Name = "lblDettaglioArticoli";
            lblDettaglioArticoli.Size = new Size(193, 14);
            lblDettaglioArticoli.TabIndex = 0;
            lblDettaglioArticoli.Text = "Dettaglio Articoli - Corpo Fattura";
            // 
            // tabPage6
            // 
            tabPage6.BackColor = SystemColors.Control;
            tabPage6.Controls.Add(dtpDataTrasporto);
            tabPage6.Controls.Add(lblCapTrasporto);
            tabPage6.Controls.Add(panel70);
            tabPage6.Controls.Add(panel69);
            tabPage6.Controls.Add(panel68);
            tabPage6.Controls.Add(panel67);
            tabPage6.Controls.Add(panel66);
            tabPage6.Controls.Add(panel65);
            tabPage6.Controls.Add(panel64);
            tabPage6.Controls.Add(panel63);
            tabPage6.Controls.Add(panel62);
            tabPage6.Controls.Add(panel61);
            tabPage6.Controls.Add(panel60);
            tabPage6.Controls.Add(panel59);
            tabPage6.Controls.Add(panel58);
            tabPage6.Controls.Add(panel57);
            tabPage6.Controls.Add(txbDataTrasporto);
            tabPage6.Controls.Add(dtpDataOraRitiro);
            tabPage6.Controls.Add(txbDataOraRitiro);
            tabPage6.Controls.Add(lblDescrizioneResa);
            tabPage6.Controls.Add(btnCaricaSede);
            tabPage6.Controls.Add(lblDescrizioneVettore);
            tabPage6.Controls.Add(lblDataTrasporto);
            tabPage6.Controls.Add(lblDataRitiro);
            tabPage6.Controls.Add(txbPaeseTrasporto);
            tabPage6.Controls.Add(lblNazioneResa);
            tabPage6.Controls.Add(txbProvinciaTrasporto);
            tabPage6.Controls.Add(lblProvinciaResa);
            tabPage6.Controls.Add(txbComuneTrasporto);
            tabPage6.Controls.Add(lblComuneResa);
            tabPage6.Controls.Add(txbCAPTrasporto);
            tabPage6.Controls.Add(lblCapResa);
            tabPage6.Controls.Add(txbNumCivicoTraporto);
            tabPage6.Controls.Add(lblNumCivicoResa);
            tabPage6.Controls.Add(txbIndirizzoResaTraporto);
            tabPage6.Controls.Add(lblIndResa);
            tabPage6.Controls.Add(btnCercaSede);
            tabPage6.Controls.Add(txbTipoResa);
            tabPage6.Controls.Add(lblTipoResa);
            tabPage6.Controls.Add(txbPesoNetto);
            tabPage6.Controls.Add(lblpesoNetto);
            tabPage6.Controls.Add(txbPesoLordo);
            tabPage6.Controls.Add(lblPesoLordo);
            tabPage6.Controls.Add(txbUnitaDiMisura);
            tabPage6.Controls.Add(lblUnitaMisuraPeso);
            tabPage6.Controls.Add(txbDescrizione);
            tabPage6.Controls.Add(lblDescrizione);
            tabPage6.Controls.Add(txbNumeroColli);
            tabPage6.Controls.Add(lblNumeroColli);
            tabPage6.Controls.Add(txbCausaleTraporto);
            tabPage6.Controls.Add(lblCausaleTrasporto);
            tabPage6.Controls.Add(panel19);
            tabPage6.Controls.Add(txbCodiceVettore);
            tabPage6.Controls.Add(lblCodiceVettore);
            tabPage6.Location = new Point(4, 23);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(858, 308);
            tabPage6.TabIndex = 1;
            tabPage6.Text = "Informazioni Trasporto";
            // 
            // dtpDataTrasporto
            // 
            dtpDataTrasporto.CalendarFont = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            dtpDataTrasporto.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dtpDataTrasporto.Location = new Point(367, 101);
            dtpDataTrasporto.Name = "dtpDataTrasporto";
            dtpDataTrasporto.Size = new Size(17, 21);
            dtpDataTrasporto.TabIndex = 99;
            dtpDataTrasporto.ValueChanged += dtpDataTrasporto_ValueChanged_1;
            // 
            // lblCapTrasporto
            // 
            lblCapTrasporto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblCapTrasporto.AutoSize = true;
            lblCapTrasporto.Font = new Font("Arial Rounded MT Bold", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCapTrasporto.Location = new Point(473, 94);
            lblCapTrasporto.Name = "lblCapTrasporto";
            lblCapTrasporto.Size = new Size(27, 12);
            lblCapTrasporto.TabIndex = 98;
            lblCapTrasporto.Text = "Cap";
            // 
            // panel70
            // 
            panel70.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel70.BackColor = Color.FromArgb(36, 32, 41);
            panel70.Location = new Point(473, 123);
            panel70.Name = "panel70";
            panel70.Size = new Size(114, 2);
            panel70.TabIndex = 97;
            // 
            // panel69
            // 
            panel69.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel69.BackColor = Color.FromArgb(36, 32, 41);
            panel69.Location = new Point(785, 123);
            panel69.Name = "panel69";
            panel69.Size = new Size(67, 2);
            panel69.TabIndex = 96;
            // 
            // panel68
            // 
            panel68.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel68.BackColor = Color.FromArgb(36, 32, 41);
            panel68.Location = new Point(709, 123);
            panel68.Name = "panel68";
            panel68.Size = new Size(73, 2);
            panel68.TabIndex = 95;
            // 
            // panel67
            // 
            panel67.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel67.BackColor = Color.FromArgb(36, 32, 41);
            panel67.Location = new Point(592, 123);
            panel67.Name = "panel67";
            panel67.Size = new Size(114, 2);
            panel67.TabIndex = 94;
            // 
            // panel66
            // 
            panel66.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel66.BackColor = Color.FromArgb(36, 32, 41);
            panel66.Location = new Point(785, 83);
            panel66.Name = "panel66";
            panel66.Size = new Size(67, 2);
            panel66.TabIndex = 93;
            // 
            // panel65
            // 
            panel65.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        }
    }
}
