namespace KeyContab_V6.View
{
    partial class frmFatturaDifferita
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFatturaDifferita));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnEsportaFatturaXML.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnEsportaFatturaXML.BackgroundImage");
            this.btnEsportaFatturaXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEsportaFatturaXML.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnEsportaFatturaXML.FlatAppearance.BorderSize = 0;
            this.btnEsportaFatturaXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEsportaFatturaXML.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnEsportaFatturaXML.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnEsportaFatturaXML.Location = new System.Drawing.Point(115, 5);
            this.btnEsportaFatturaXML.Name = "btnEsportaFatturaXML";
            this.btnEsportaFatturaXML.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnEsportaFatturaXML.Size = new System.Drawing.Size(54, 54);
            this.btnEsportaFatturaXML.TabIndex = 42;
            this.btnEsportaFatturaXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEsportaFatturaXML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEsportaFatturaXML.UseVisualStyleBackColor = false;
            this.btnEsportaFatturaXML.Click += new System.EventHandler(this.btnEsportaFatturaXML_Click);
            // 
            // btnRegistraFattura
            // 
            this.btnRegistraFattura.BackColor = System.Drawing.SystemColors.Control;
            this.btnRegistraFattura.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnRegistraFattura.BackgroundImage");
            this.btnRegistraFattura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRegistraFattura.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnRegistraFattura.FlatAppearance.BorderSize = 0;
            this.btnRegistraFattura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegistraFattura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnRegistraFattura.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRegistraFattura.Location = new System.Drawing.Point(7, 6);
            this.btnRegistraFattura.Name = "btnRegistraFattura";
            this.btnRegistraFattura.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnRegistraFattura.Size = new System.Drawing.Size(54, 54);
            this.btnRegistraFattura.TabIndex = 48;
            this.btnRegistraFattura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegistraFattura.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRegistraFattura.UseVisualStyleBackColor = false;
            this.btnRegistraFattura.Click += new System.EventHandler(this.btnRegistraFattura_Click);
            // 
            // btnAnnullaRegistrazioneFat
            // 
            this.btnAnnullaRegistrazioneFat.BackColor = System.Drawing.SystemColors.Control;
            this.btnAnnullaRegistrazioneFat.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnAnnullaRegistrazioneFat.BackgroundImage");
            this.btnAnnullaRegistrazioneFat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAnnullaRegistrazioneFat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.btnAnnullaRegistrazioneFat.FlatAppearance.BorderSize = 0;
            this.btnAnnullaRegistrazioneFat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnnullaRegistrazioneFat.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnAnnullaRegistrazioneFat.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAnnullaRegistrazioneFat.Location = new System.Drawing.Point(63, 6);
            this.btnAnnullaRegistrazioneFat.Name = "btnAnnullaRegistrazioneFat";
            this.btnAnnullaRegistrazioneFat.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnAnnullaRegistrazioneFat.Size = new System.Drawing.Size(54, 54);
            this.btnAnnullaRegistrazioneFat.TabIndex = 41;
            this.btnAnnullaRegistrazioneFat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAnnullaRegistrazioneFat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAnnullaRegistrazioneFat.UseVisualStyleBackColor = false;
            this.btnAnnullaRegistrazioneFat.Click += new System.EventHandler(this.btnFatturaGiàStampata_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(293, 398);
            this.panel9.TabIndex = 31;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel56);
            this.panel12.Controls.Add(this.panel55);
            this.panel12.Controls.Add(this.panel54);
            this.panel12.Controls.Add(this.panel53);
            this.panel12.Controls.Add(this.panel52);
            this.panel12.Controls.Add(this.txbTotaleDocumento);
            this.panel12.Controls.Add(this.lblTotaleDocumento);
            this.panel12.Controls.Add(this.txbTotale);
            this.panel12.Controls.Add(this.lblTotale);
            this.panel12.Controls.Add(this.txbRitAcconto);
            this.panel12.Controls.Add(this.lblRitAcconto);
            this.panel12.Controls.Add(this.txbIva);
            this.panel12.Controls.Add(this.lblIVA);
            this.panel12.Controls.Add(this.txbImponibile);
            this.panel12.Controls.Add(this.lblImponibile);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Controls.Add(this.txbChiamanteCAP);
            this.panel12.Controls.Add(this.txbChiamanteSede);
            this.panel12.Controls.Add(this.txbFlag);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 195);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(293, 203);
            this.panel12.TabIndex = 1;
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel56.Location = new System.Drawing.Point(17, 188);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(258, 3);
            this.panel56.TabIndex = 57;
            // 
            // panel55
            // 
            this.panel55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel55.Location = new System.Drawing.Point(158, 145);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(118, 3);
            this.panel55.TabIndex = 56;
            // 
            // panel54
            // 
            this.panel54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel54.Location = new System.Drawing.Point(16, 145);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(138, 3);
            this.panel54.TabIndex = 55;
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel53.Location = new System.Drawing.Point(16, 102);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(138, 3);
            this.panel53.TabIndex = 54;
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel52.Location = new System.Drawing.Point(16, 63);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(138, 3);
            this.panel52.TabIndex = 53;
            // 
            // txbTotaleDocumento
            // 
            this.txbTotaleDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbTotaleDocumento.Enabled = false;
            this.txbTotaleDocumento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbTotaleDocumento.Location = new System.Drawing.Point(17, 172);
            this.txbTotaleDocumento.Name = "txbTotaleDocumento";
            this.txbTotaleDocumento.Size = new System.Drawing.Size(258, 16);
            this.txbTotaleDocumento.TabIndex = 50;
            this.txbTotaleDocumento.TabStop = false;
            this.txbTotaleDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbTotaleDocumento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InserimentoSoloNumeri);
            // 
            // lblTotaleDocumento
            // 
            this.lblTotaleDocumento.AutoSize = true;
            this.lblTotaleDocumento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotaleDocumento.Location = new System.Drawing.Point(16, 156);
            this.lblTotaleDocumento.Name = "lblTotaleDocumento";
            this.lblTotaleDocumento.Size = new System.Drawing.Size(123, 15);
            this.lblTotaleDocumento.TabIndex = 49;
            this.lblTotaleDocumento.Text = "TotaleDocumento";
            // 
            // txbTotale
            // 
            this.txbTotale.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbTotale.Enabled = false;
            this.txbTotale.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbTotale.Location = new System.Drawing.Point(17, 129);
            this.txbTotale.Name = "txbTotale";
            this.txbTotale.Size = new System.Drawing.Size(137, 16);
            this.txbTotale.TabIndex = 28;
            this.txbTotale.TabStop = false;
            this.txbTotale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbTotale.Enter += new System.EventHandler(this.TextBoxSelezionata);
            this.txbTotale.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblTotale
            // 
            this.lblTotale.AutoSize = true;
            this.lblTotale.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTotale.Location = new System.Drawing.Point(17, 113);
            this.lblTotale.Name = "lblTotale";
            this.lblTotale.Size = new System.Drawing.Size(48, 15);
            this.lblTotale.TabIndex = 0;
            this.lblTotale.Text = "Totale";
            // 
            // txbRitAcconto
            // 
            this.txbRitAcconto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbRitAcconto.Enabled = false;
            this.txbRitAcconto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbRitAcconto.Location = new System.Drawing.Point(157, 129);
            this.txbRitAcconto.Name = "txbRitAcconto";
            this.txbRitAcconto.Size = new System.Drawing.Size(118, 16);
            this.txbRitAcconto.TabIndex = 36;
            this.txbRitAcconto.TabStop = false;
            this.txbRitAcconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbRitAcconto.Enter += new System.EventHandler(this.TextBoxSelezionata);
            this.txbRitAcconto.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblRitAcconto
            // 
            this.lblRitAcconto.AutoSize = true;
            this.lblRitAcconto.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRitAcconto.Location = new System.Drawing.Point(157, 113);
            this.lblRitAcconto.Name = "lblRitAcconto";
            this.lblRitAcconto.Size = new System.Drawing.Size(86, 15);
            this.lblRitAcconto.TabIndex = 0;
            this.lblRitAcconto.Text = "Rit. Acconto";
            // 
            // txbIva
            // 
            this.txbIva.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbIva.Enabled = false;
            this.txbIva.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbIva.Location = new System.Drawing.Point(17, 87);
            this.txbIva.Name = "txbIva";
            this.txbIva.Size = new System.Drawing.Size(137, 16);
            this.txbIva.TabIndex = 34;
            this.txbIva.TabStop = false;
            this.txbIva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbIva.Enter += new System.EventHandler(this.TextBoxSelezionata);
            this.txbIva.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblIVA
            // 
            this.lblIVA.AutoSize = true;
            this.lblIVA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblIVA.Location = new System.Drawing.Point(17, 74);
            this.lblIVA.Name = "lblIVA";
            this.lblIVA.Size = new System.Drawing.Size(29, 15);
            this.lblIVA.TabIndex = 0;
            this.lblIVA.Text = "IVA";
            // 
            // txbImponibile
            // 
            this.txbImponibile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbImponibile.Enabled = false;
            this.txbImponibile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbImponibile.Location = new System.Drawing.Point(16, 48);
            this.txbImponibile.Name = "txbImponibile";
            this.txbImponibile.Size = new System.Drawing.Size(138, 16);
            this.txbImponibile.TabIndex = 32;
            this.txbImponibile.TabStop = false;
            this.txbImponibile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbImponibile.Enter += new System.EventHandler(this.TextBoxSelezionata);
            this.txbImponibile.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblImponibile
            // 
            this.lblImponibile.AutoSize = true;
            this.lblImponibile.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblImponibile.Location = new System.Drawing.Point(16, 32);
            this.lblImponibile.Name = "lblImponibile";
            this.lblImponibile.Size = new System.Drawing.Size(75, 15);
            this.lblImponibile.TabIndex = 0;
            this.lblImponibile.Text = "Imponibile";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel13.Controls.Add(this.lblSpAddTotali);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(293, 15);
            this.panel13.TabIndex = 0;
            // 
            // lblSpAddTotali
            // 
            this.lblSpAddTotali.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSpAddTotali.AutoSize = true;
            this.lblSpAddTotali.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSpAddTotali.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblSpAddTotali.Location = new System.Drawing.Point(94, 0);
            this.lblSpAddTotali.Name = "lblSpAddTotali";
            this.lblSpAddTotali.Size = new System.Drawing.Size(108, 14);
            this.lblSpAddTotali.TabIndex = 0;
            this.lblSpAddTotali.Text = "Totali Documento";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.tbCausale);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(293, 195);
            this.panel10.TabIndex = 0;
            // 
            // tbCausale
            // 
            this.tbCausale.Controls.Add(this.tabDatiFattura);
            this.tbCausale.Controls.Add(this.tbDatiRitenuta);
            this.tbCausale.Controls.Add(this.tabPage1);
            this.tbCausale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCausale.Location = new System.Drawing.Point(0, 0);
            this.tbCausale.Name = "tbCausale";
            this.tbCausale.SelectedIndex = 0;
            this.tbCausale.Size = new System.Drawing.Size(293, 195);
            this.tbCausale.TabIndex = 0;
            // 
            // tabDatiFattura
            // 
            this.tabDatiFattura.BackColor = System.Drawing.SystemColors.Control;
            this.tabDatiFattura.Controls.Add(this.panel89);
            this.tabDatiFattura.Controls.Add(this.txbRiferimentoNormativo);
            this.tabDatiFattura.Controls.Add(this.lblRiferimentoNormativo);
            this.tabDatiFattura.Controls.Add(this.panel46);
            this.tabDatiFattura.Controls.Add(this.lblDescEsigibilitaIva);
            this.tabDatiFattura.Controls.Add(this.cmbCausaleFattura);
            this.tabDatiFattura.Controls.Add(this.txbRiferimentoAmministrazione);
            this.tabDatiFattura.Controls.Add(this.label28);
            this.tabDatiFattura.Controls.Add(this.cmbEsigIVA);
            this.tabDatiFattura.Controls.Add(this.lblEsigibilitàIVA);
            this.tabDatiFattura.Controls.Add(this.lblCausaleDocumento);
            this.tabDatiFattura.Controls.Add(this.panel11);
            this.tabDatiFattura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tabDatiFattura.Location = new System.Drawing.Point(4, 23);
            this.tabDatiFattura.Name = "tabDatiFattura";
            this.tabDatiFattura.Padding = new System.Windows.Forms.Padding(3);
            this.tabDatiFattura.Size = new System.Drawing.Size(285, 168);
            this.tabDatiFattura.TabIndex = 0;
            this.tabDatiFattura.Text = "Dati Fattura";
            // 
            // panel89
            // 
            this.panel89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel89.Location = new System.Drawing.Point(6, 145);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(270, 2);
            this.panel89.TabIndex = 56;
            // 
            // txbRiferimentoNormativo
            // 
            this.txbRiferimentoNormativo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbRiferimentoNormativo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbRiferimentoNormativo.Location = new System.Drawing.Point(6, 133);
            this.txbRiferimentoNormativo.Name = "txbRiferimentoNormativo";
            this.txbRiferimentoNormativo.Size = new System.Drawing.Size(270, 13);
            this.txbRiferimentoNormativo.TabIndex = 55;
            this.txbRiferimentoNormativo.Enter += new System.EventHandler(this.TextBoxSelezionata);
            this.txbRiferimentoNormativo.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblRiferimentoNormativo
            // 
            this.lblRiferimentoNormativo.AutoSize = true;
            this.lblRiferimentoNormativo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRiferimentoNormativo.Location = new System.Drawing.Point(6, 118);
            this.lblRiferimentoNormativo.Name = "lblRiferimentoNormativo";
            this.lblRiferimentoNormativo.Size = new System.Drawing.Size(130, 12);
            this.lblRiferimentoNormativo.TabIndex = 54;
            this.lblRiferimentoNormativo.Text = "Riferimento Normativo";
            // 
            // panel46
            // 
            this.panel46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel46.Location = new System.Drawing.Point(7, 104);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(270, 2);
            this.panel46.TabIndex = 53;
            // 
            // lblDescEsigibilitaIva
            // 
            this.lblDescEsigibilitaIva.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescEsigibilitaIva.Location = new System.Drawing.Point(197, 66);
            this.lblDescEsigibilitaIva.Name = "lblDescEsigibilitaIva";
            this.lblDescEsigibilitaIva.Size = new System.Drawing.Size(82, 12);
            this.lblDescEsigibilitaIva.TabIndex = 50;
            this.lblDescEsigibilitaIva.Text = "                       ";
            // 
            // cmbCausaleFattura
            // 
            this.cmbCausaleFattura.FormattingEnabled = true;
            this.cmbCausaleFattura.Location = new System.Drawing.Point(8, 41);
            this.cmbCausaleFattura.Name = "cmbCausaleFattura";
            this.cmbCausaleFattura.Size = new System.Drawing.Size(183, 22);
            this.cmbCausaleFattura.TabIndex = 20;
            this.cmbCausaleFattura.TextChanged += new System.EventHandler(this.cmbCausaleFattura_TextChanged);
            // 
            // txbRiferimentoAmministrazione
            // 
            this.txbRiferimentoAmministrazione.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbRiferimentoAmministrazione.Enabled = false;
            this.txbRiferimentoAmministrazione.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbRiferimentoAmministrazione.Location = new System.Drawing.Point(7, 92);
            this.txbRiferimentoAmministrazione.Name = "txbRiferimentoAmministrazione";
            this.txbRiferimentoAmministrazione.Size = new System.Drawing.Size(270, 13);
            this.txbRiferimentoAmministrazione.TabIndex = 22;
            this.txbRiferimentoAmministrazione.TextChanged += new System.EventHandler(this.CampoModificato);
            this.txbRiferimentoAmministrazione.Enter += new System.EventHandler(this.TextBoxSelezionata);
            this.txbRiferimentoAmministrazione.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label28.Location = new System.Drawing.Point(7, 77);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(166, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "Riferimento Amministrazinoe";
            // 
            // cmbEsigIVA
            // 
            this.cmbEsigIVA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEsigIVA.FormattingEnabled = true;
            this.cmbEsigIVA.Location = new System.Drawing.Point(197, 41);
            this.cmbEsigIVA.Name = "cmbEsigIVA";
            this.cmbEsigIVA.Size = new System.Drawing.Size(79, 22);
            this.cmbEsigIVA.TabIndex = 21;
            this.cmbEsigIVA.TextChanged += new System.EventHandler(this.cmbEsigIVA_TextChanged);
            // 
            // lblEsigibilitàIVA
            // 
            this.lblEsigibilitàIVA.AutoSize = true;
            this.lblEsigibilitàIVA.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblEsigibilitàIVA.Location = new System.Drawing.Point(197, 26);
            this.lblEsigibilitàIVA.Name = "lblEsigibilitàIVA";
            this.lblEsigibilitàIVA.Size = new System.Drawing.Size(80, 12);
            this.lblEsigibilitàIVA.TabIndex = 0;
            this.lblEsigibilitàIVA.Text = "Esigibilità IVA";
            // 
            // lblCausaleDocumento
            // 
            this.lblCausaleDocumento.AutoSize = true;
            this.lblCausaleDocumento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCausaleDocumento.Location = new System.Drawing.Point(6, 26);
            this.lblCausaleDocumento.Name = "lblCausaleDocumento";
            this.lblCausaleDocumento.Size = new System.Drawing.Size(117, 12);
            this.lblCausaleDocumento.TabIndex = 0;
            this.lblCausaleDocumento.Text = "Causale Documento";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel11.Controls.Add(this.lblDatiFattura);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(3, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(279, 15);
            this.panel11.TabIndex = 0;
            // 
            // lblDatiFattura
            // 
            this.lblDatiFattura.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDatiFattura.AutoSize = true;
            this.lblDatiFattura.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDatiFattura.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblDatiFattura.Location = new System.Drawing.Point(106, 0);
            this.lblDatiFattura.Name = "lblDatiFattura";
            this.lblDatiFattura.Size = new System.Drawing.Size(74, 14);
            this.lblDatiFattura.TabIndex = 0;
            this.lblDatiFattura.Text = "Dati Fattura";
            // 
            // tbDatiRitenuta
            // 
            this.tbDatiRitenuta.BackColor = System.Drawing.SystemColors.Control;
            this.tbDatiRitenuta.Controls.Add(this.tabControl3);
            this.tbDatiRitenuta.Location = new System.Drawing.Point(4, 23);
            this.tbDatiRitenuta.Name = "tbDatiRitenuta";
            this.tbDatiRitenuta.Padding = new System.Windows.Forms.Padding(3);
            this.tbDatiRitenuta.Size = new System.Drawing.Size(285, 168);
            this.tbDatiRitenuta.TabIndex = 1;
            this.tbDatiRitenuta.Text = "Dati Ritenuta";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Controls.Add(this.tabBollo);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(3, 3);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(279, 162);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage10.Controls.Add(this.panel50);
            this.tabPage10.Controls.Add(this.panel49);
            this.tabPage10.Controls.Add(this.panel48);
            this.tabPage10.Controls.Add(this.panel47);
            this.tabPage10.Controls.Add(this.lblDescrizioneRitenuta);
            this.tabPage10.Controls.Add(this.lblDescrizioneCausalePagamento);
            this.tabPage10.Controls.Add(this.txbCausalePagamento);
            this.tabPage10.Controls.Add(this.lblCausalePagamento);
            this.tabPage10.Controls.Add(this.txbRitenutaPerc);
            this.tabPage10.Controls.Add(this.lblTipoRitenuta);
            this.tabPage10.Controls.Add(this.txbTipoRitenuta);
            this.tabPage10.Controls.Add(this.lblRitenuta);
            this.tabPage10.Controls.Add(this.txbImponibileRitenuta);
            this.tabPage10.Controls.Add(this.lblImponibileRitenuta);
            this.tabPage10.Location = new System.Drawing.Point(4, 23);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(271, 135);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "Dati";
            // 
            // panel50
            // 
            this.panel50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel50.Location = new System.Drawing.Point(12, 111);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(245, 2);
            this.panel50.TabIndex = 56;
            // 
            // panel49
            // 
            this.panel49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel49.Location = new System.Drawing.Point(139, 68);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(118, 2);
            this.panel49.TabIndex = 55;
            // 
            // panel48
            // 
            this.panel48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel48.Location = new System.Drawing.Point(12, 68);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(118, 2);
            this.panel48.TabIndex = 54;
            // 
            // panel47
            // 
            this.panel47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel47.Location = new System.Drawing.Point(13, 31);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(245, 2);
            this.panel47.TabIndex = 53;
            // 
            // lblDescrizioneRitenuta
            // 
            this.lblDescrizioneRitenuta.AutoSize = true;
            this.lblDescrizioneRitenuta.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescrizioneRitenuta.Location = new System.Drawing.Point(142, 78);
            this.lblDescrizioneRitenuta.Name = "lblDescrizioneRitenuta";
            this.lblDescrizioneRitenuta.Size = new System.Drawing.Size(0, 12);
            this.lblDescrizioneRitenuta.TabIndex = 28;
            // 
            // lblDescrizioneCausalePagamento
            // 
            this.lblDescrizioneCausalePagamento.AutoSize = true;
            this.lblDescrizioneCausalePagamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescrizioneCausalePagamento.Location = new System.Drawing.Point(15, 120);
            this.lblDescrizioneCausalePagamento.Name = "lblDescrizioneCausalePagamento";
            this.lblDescrizioneCausalePagamento.Size = new System.Drawing.Size(0, 12);
            this.lblDescrizioneCausalePagamento.TabIndex = 27;
            // 
            // txbCausalePagamento
            // 
            this.txbCausalePagamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCausalePagamento.Enabled = false;
            this.txbCausalePagamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbCausalePagamento.Location = new System.Drawing.Point(12, 99);
            this.txbCausalePagamento.MaxLength = 2;
            this.txbCausalePagamento.Name = "txbCausalePagamento";
            this.txbCausalePagamento.Size = new System.Drawing.Size(245, 13);
            this.txbCausalePagamento.TabIndex = 26;
            this.txbCausalePagamento.TextChanged += new System.EventHandler(this.txbCausalePagamento_TextChanged);
            this.txbCausalePagamento.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbCausalePagamento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCausalePagamento_KeyUp);
            this.txbCausalePagamento.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblCausalePagamento
            // 
            this.lblCausalePagamento.AutoSize = true;
            this.lblCausalePagamento.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCausalePagamento.Location = new System.Drawing.Point(12, 83);
            this.lblCausalePagamento.Name = "lblCausalePagamento";
            this.lblCausalePagamento.Size = new System.Drawing.Size(116, 12);
            this.lblCausalePagamento.TabIndex = 0;
            this.lblCausalePagamento.Text = "Causale Pagamento";
            // 
            // txbRitenutaPerc
            // 
            this.txbRitenutaPerc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbRitenutaPerc.Enabled = false;
            this.txbRitenutaPerc.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbRitenutaPerc.Location = new System.Drawing.Point(12, 56);
            this.txbRitenutaPerc.Name = "txbRitenutaPerc";
            this.txbRitenutaPerc.Size = new System.Drawing.Size(118, 13);
            this.txbRitenutaPerc.TabIndex = 24;
            this.txbRitenutaPerc.TextChanged += new System.EventHandler(this.txbRitenutaPerc_TextChanged);
            this.txbRitenutaPerc.Enter += new System.EventHandler(this.EnterNumeric);
            this.txbRitenutaPerc.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblTipoRitenuta
            // 
            this.lblTipoRitenuta.AutoSize = true;
            this.lblTipoRitenuta.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTipoRitenuta.Location = new System.Drawing.Point(179, 41);
            this.lblTipoRitenuta.Name = "lblTipoRitenuta";
            this.lblTipoRitenuta.Size = new System.Drawing.Size(79, 12);
            this.lblTipoRitenuta.TabIndex = 0;
            this.lblTipoRitenuta.Text = "Tipo Ritenuta";
            // 
            // txbTipoRitenuta
            // 
            this.txbTipoRitenuta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbTipoRitenuta.Enabled = false;
            this.txbTipoRitenuta.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbTipoRitenuta.Location = new System.Drawing.Point(139, 56);
            this.txbTipoRitenuta.MaxLength = 4;
            this.txbTipoRitenuta.Name = "txbTipoRitenuta";
            this.txbTipoRitenuta.Size = new System.Drawing.Size(118, 13);
            this.txbTipoRitenuta.TabIndex = 25;
            this.txbTipoRitenuta.TextChanged += new System.EventHandler(this.txbTipoRitenuta_TextChanged);
            this.txbTipoRitenuta.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbTipoRitenuta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbTipoRitenuta_KeyUp);
            this.txbTipoRitenuta.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblRitenuta
            // 
            this.lblRitenuta.AutoSize = true;
            this.lblRitenuta.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRitenuta.Location = new System.Drawing.Point(12, 41);
            this.lblRitenuta.Name = "lblRitenuta";
            this.lblRitenuta.Size = new System.Drawing.Size(67, 12);
            this.lblRitenuta.TabIndex = 0;
            this.lblRitenuta.Text = "Ritenuta  %";
            this.lblRitenuta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbImponibileRitenuta
            // 
            this.txbImponibileRitenuta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbImponibileRitenuta.Enabled = false;
            this.txbImponibileRitenuta.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbImponibileRitenuta.Location = new System.Drawing.Point(13, 18);
            this.txbImponibileRitenuta.Name = "txbImponibileRitenuta";
            this.txbImponibileRitenuta.Size = new System.Drawing.Size(245, 13);
            this.txbImponibileRitenuta.TabIndex = 23;
            this.txbImponibileRitenuta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbImponibileRitenuta.TextChanged += new System.EventHandler(this.txbRitenutaPerc_TextChanged);
            this.txbImponibileRitenuta.Enter += new System.EventHandler(this.EnterNumeric);
            this.txbImponibileRitenuta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InserimentoSoloNumeri);
            this.txbImponibileRitenuta.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblImponibileRitenuta
            // 
            this.lblImponibileRitenuta.AutoSize = true;
            this.lblImponibileRitenuta.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblImponibileRitenuta.Location = new System.Drawing.Point(77, 2);
            this.lblImponibileRitenuta.Name = "lblImponibileRitenuta";
            this.lblImponibileRitenuta.Size = new System.Drawing.Size(112, 12);
            this.lblImponibileRitenuta.TabIndex = 0;
            this.lblImponibileRitenuta.Text = "Imponibile Ritenuta";
            // 
            // tabBollo
            // 
            this.tabBollo.BackColor = System.Drawing.SystemColors.Control;
            this.tabBollo.Controls.Add(this.panel51);
            this.tabBollo.Controls.Add(this.panel18);
            this.tabBollo.Controls.Add(this.txbImportoBollo);
            this.tabBollo.Controls.Add(this.lblImportoBollo);
            this.tabBollo.Controls.Add(this.cmbBollo);
            this.tabBollo.Controls.Add(this.lblBolloVirtuale);
            this.tabBollo.Location = new System.Drawing.Point(4, 24);
            this.tabBollo.Name = "tabBollo";
            this.tabBollo.Padding = new System.Windows.Forms.Padding(3);
            this.tabBollo.Size = new System.Drawing.Size(271, 134);
            this.tabBollo.TabIndex = 1;
            this.tabBollo.Text = "Bollo Virtuale";
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel51.Location = new System.Drawing.Point(141, 65);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(118, 2);
            this.panel51.TabIndex = 53;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel18.Controls.Add(this.lblBollVirt);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(3, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(265, 20);
            this.panel18.TabIndex = 51;
            // 
            // lblBollVirt
            // 
            this.lblBollVirt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBollVirt.AutoSize = true;
            this.lblBollVirt.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBollVirt.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblBollVirt.Location = new System.Drawing.Point(98, 4);
            this.lblBollVirt.Name = "lblBollVirt";
            this.lblBollVirt.Size = new System.Drawing.Size(83, 14);
            this.lblBollVirt.TabIndex = 10;
            this.lblBollVirt.Text = "Bollo Virtuale";
            // 
            // txbImportoBollo
            // 
            this.txbImportoBollo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbImportoBollo.Enabled = false;
            this.txbImportoBollo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbImportoBollo.Location = new System.Drawing.Point(141, 52);
            this.txbImportoBollo.Name = "txbImportoBollo";
            this.txbImportoBollo.Size = new System.Drawing.Size(118, 13);
            this.txbImportoBollo.TabIndex = 35;
            this.txbImportoBollo.TextChanged += new System.EventHandler(this.txbImportoBollo_TextChanged);
            this.txbImportoBollo.Enter += new System.EventHandler(this.EnterNumeric);
            this.txbImportoBollo.Leave += new System.EventHandler(this.LeaveTextBox);
            // 
            // lblImportoBollo
            // 
            this.lblImportoBollo.AutoSize = true;
            this.lblImportoBollo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblImportoBollo.Location = new System.Drawing.Point(179, 37);
            this.lblImportoBollo.Name = "lblImportoBollo";
            this.lblImportoBollo.Size = new System.Drawing.Size(79, 12);
            this.lblImportoBollo.TabIndex = 0;
            this.lblImportoBollo.Text = "Importo Bollo";
            this.lblImportoBollo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBollo
            // 
            this.cmbBollo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBollo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbBollo.FormattingEnabled = true;
            this.cmbBollo.Items.AddRange(new object[] {
            "",
            "SI"});
            this.cmbBollo.Location = new System.Drawing.Point(6, 52);
            this.cmbBollo.Name = "cmbBollo";
            this.cmbBollo.Size = new System.Drawing.Size(129, 20);
            this.cmbBollo.TabIndex = 34;
            this.cmbBollo.TextChanged += new System.EventHandler(this.cmbBollo_TextChanged);
            // 
            // lblBolloVirtuale
            // 
            this.lblBolloVirtuale.AutoSize = true;
            this.lblBolloVirtuale.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBolloVirtuale.Location = new System.Drawing.Point(6, 37);
            this.lblBolloVirtuale.Name = "lblBolloVirtuale";
            this.lblBolloVirtuale.Size = new System.Drawing.Size(80, 12);
            this.lblBolloVirtuale.TabIndex = 0;
            this.lblBolloVirtuale.Text = "Bollo Virtuale";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.dtgvCausaliDocumento);
            this.tabPage1.Controls.Add(this.panel27);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(285, 168);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Causale";
            // 
            // dtgvCausaliDocumento
            // 
            this.dtgvCausaliDocumento.AllowUserToAddRows = false;
            this.dtgvCausaliDocumento.AllowUserToDeleteRows = false;
            this.dtgvCausaliDocumento.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvCausaliDocumento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvCausaliDocumento.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvCausaliDocumento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvCausaliDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "##,##0.00";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvCausaliDocumento.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvCausaliDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvCausaliDocumento.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dtgvCausaliDocumento.EnableHeadersVisualStyles = false;
            this.dtgvCausaliDocumento.GridColor = System.Drawing.Color.WhiteSmoke;
        }
    }
}
