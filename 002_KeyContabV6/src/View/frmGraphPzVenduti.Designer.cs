namespace KeyContab_V6.View
{
    partial class frmGraphPzVenduti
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGraphPzVenduti));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenuOrdiniFor = new System.Windows.Forms.Panel();
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClosing = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txbCodiceCliente = new System.Windows.Forms.TextBox();
            this.lblCodiceCliente = new System.Windows.Forms.Label();
            this.txbCodiceArticolo = new System.Windows.Forms.TextBox();
            this.lblCodiceArticolo = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbQtVendute = new System.Windows.Forms.TabControl();
            this.tbGrafico = new System.Windows.Forms.TabPage();
            this.lblConfrontaGrafico = new System.Windows.Forms.Label();
            this.checkConfronto = new KeyComponent.Component.RJToggleButtom(this.components);
            this.grafico1 = new KeyComponent.Component.Grafico(this.components);
            this.tbQtPezziVendute = new System.Windows.Forms.TabPage();
            this.dtgvPezziVenduti = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlMenuOrdiniFor.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbQtVendute.SuspendLayout();
            this.tbGrafico.SuspendLayout();
            this.tbQtPezziVendute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvPezziVenduti)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenuOrdiniFor
            // 
            this.pnlMenuOrdiniFor.Controls.Add(this.tlsMenu);
            this.pnlMenuOrdiniFor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuOrdiniFor.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuOrdiniFor.Name = "pnlMenuOrdiniFor";
            this.pnlMenuOrdiniFor.Size = new System.Drawing.Size(1280, 30);
            this.pnlMenuOrdiniFor.TabIndex = 34;
            // 
            // tlsMenu
            // 
            this.tlsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnClosing});
            this.tlsMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Size = new System.Drawing.Size(1280, 30);
            this.tlsMenu.TabIndex = 0;
            this.tlsMenu.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // btnClosing
            // 
            this.btnClosing.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClosing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClosing.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnClosing.Image = ((System.Drawing.Image)(resources.GetObject("btnClosing.Image")));
            this.btnClosing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClosing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClosing.Name = "btnClosing";
            this.btnClosing.Size = new System.Drawing.Size(29, 27);
            this.btnClosing.Text = "Esc = Chiudi";
            this.btnClosing.Click += new System.EventHandler(this.btnClosing_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txbCodiceCliente);
            this.panel1.Controls.Add(this.lblCodiceCliente);
            this.panel1.Controls.Add(this.txbCodiceArticolo);
            this.panel1.Controls.Add(this.lblCodiceArticolo);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 37);
            this.panel1.TabIndex = 35;
            // 
            // txbCodiceCliente
            // 
            this.txbCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbCodiceCliente.Location = new System.Drawing.Point(839, 4);
            this.txbCodiceCliente.Name = "txbCodiceCliente";
            this.txbCodiceCliente.Size = new System.Drawing.Size(132, 26);
            this.txbCodiceCliente.TabIndex = 5;
            this.txbCodiceCliente.Enter += new System.EventHandler(this.txbCodiceArticolo_Enter);
            this.txbCodiceCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodiceCliente_KeyUp);
            this.txbCodiceCliente.Leave += new System.EventHandler(this.txbCodiceArticolo_Leave);
            // 
            // lblCodiceCliente
            // 
            this.lblCodiceCliente.AutoSize = true;
            this.lblCodiceCliente.Location = new System.Drawing.Point(742, 15);
            this.lblCodiceCliente.Name = "lblCodiceCliente";
            this.lblCodiceCliente.Size = new System.Drawing.Size(91, 14);
            this.lblCodiceCliente.TabIndex = 4;
            this.lblCodiceCliente.Text = "Codice Cliente";
            // 
            // txbCodiceArticolo
            // 
            this.txbCodiceArticolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbCodiceArticolo.Location = new System.Drawing.Point(111, 3);
            this.txbCodiceArticolo.Name = "txbCodiceArticolo";
            this.txbCodiceArticolo.Size = new System.Drawing.Size(132, 26);
            this.txbCodiceArticolo.TabIndex = 3;
            this.txbCodiceArticolo.Enter += new System.EventHandler(this.txbCodiceArticolo_Enter);
            this.txbCodiceArticolo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodiceArticolo_KeyUp);
            this.txbCodiceArticolo.Leave += new System.EventHandler(this.txbCodiceArticolo_Leave);
            // 
            // lblCodiceArticolo
            // 
            this.lblCodiceArticolo.AutoSize = true;
            this.lblCodiceArticolo.Location = new System.Drawing.Point(12, 15);
            this.lblCodiceArticolo.Name = "lblCodiceArticolo";
            this.lblCodiceArticolo.Size = new System.Drawing.Size(93, 14);
            this.lblCodiceArticolo.TabIndex = 2;
            this.lblCodiceArticolo.Text = "CodiceArticolo";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(1275, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 37);
            this.panel3.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 37);
            this.panel2.TabIndex = 0;
            // 
            // tbQtVendute
            // 
            this.tbQtVendute.Controls.Add(this.tbGrafico);
            this.tbQtVendute.Controls.Add(this.tbQtPezziVendute);
            this.tbQtVendute.Location = new System.Drawing.Point(0, 67);
            this.tbQtVendute.Name = "tbQtVendute";
            this.tbQtVendute.SelectedIndex = 0;
            this.tbQtVendute.Size = new System.Drawing.Size(1280, 781);
            this.tbQtVendute.TabIndex = 36;
            // 
            // tbGrafico
            // 
            this.tbGrafico.BackColor = System.Drawing.SystemColors.Control;
            this.tbGrafico.Controls.Add(this.lblConfrontaGrafico);
            this.tbGrafico.Controls.Add(this.checkConfronto);
            this.tbGrafico.Controls.Add(this.grafico1);
            this.tbGrafico.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbGrafico.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tbGrafico.Location = new System.Drawing.Point(4, 23);
            this.tbGrafico.Name = "tbGrafico";
            this.tbGrafico.Padding = new System.Windows.Forms.Padding(3);
            this.tbGrafico.Size = new System.Drawing.Size(1272, 754);
            this.tbGrafico.TabIndex = 0;
            this.tbGrafico.Text = "Grafico";
            // 
            // lblConfrontaGrafico
            // 
            this.lblConfrontaGrafico.AutoSize = true;
            this.lblConfrontaGrafico.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblConfrontaGrafico.Location = new System.Drawing.Point(976, 5);
            this.lblConfrontaGrafico.Name = "lblConfrontaGrafico";
            this.lblConfrontaGrafico.Size = new System.Drawing.Size(110, 14);
            this.lblConfrontaGrafico.TabIndex = 43;
            this.lblConfrontaGrafico.Text = "Confronta Grafico";
            // 
            // checkConfronto
            // 
            this.checkConfronto.AutoSize = true;
            this.checkConfronto.Location = new System.Drawing.Point(1041, 21);
            this.checkConfronto.MinimumSize = new System.Drawing.Size(45, 22);
            this.checkConfronto.Name = "checkConfronto";
            this.checkConfronto.OffBackColor = System.Drawing.Color.IndianRed;
            this.checkConfronto.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.checkConfronto.OnBackColor = System.Drawing.Color.YellowGreen;
            this.checkConfronto.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.checkConfronto.Size = new System.Drawing.Size(45, 22);
            this.checkConfronto.TabIndex = 42;
            this.checkConfronto.UseVisualStyleBackColor = true;
            this.checkConfronto.CheckedChanged += new System.EventHandler(this.checkConfronto_CheckedChanged);
            // 
            // grafico1
            // 
            this.grafico1.Location = new System.Drawing.Point(6, 49);
            this.grafico1.Name = "grafico1";
            this.grafico1.Size = new System.Drawing.Size(1080, 580);
            this.grafico1.TabIndex = 38;
            // 
            // tbQtPezziVendute
            // 
            this.tbQtPezziVendute.BackColor = System.Drawing.SystemColors.Control;
            this.tbQtPezziVendute.Controls.Add(this.dtgvPezziVenduti);
            this.tbQtPezziVendute.Controls.Add(this.panel4);
            this.tbQtPezziVendute.Location = new System.Drawing.Point(4, 24);
            this.tbQtPezziVendute.Name = "tbQtPezziVendute";
            this.tbQtPezziVendute.Padding = new System.Windows.Forms.Padding(3);
            this.tbQtPezziVendute.Size = new System.Drawing.Size(1272, 753);
            this.tbQtPezziVendute.TabIndex = 1;
            this.tbQtPezziVendute.Text = "Tabella Qt Vendute";
            // 
            // dtgvPezziVenduti
            // 
            this.dtgvPezziVenduti.AllowUserToAddRows = false;
            this.dtgvPezziVenduti.AllowUserToDeleteRows = false;
            this.dtgvPezziVenduti.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgvPezziVenduti.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvPezziVenduti.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvPezziVenduti.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvPezziVenduti.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvPezziVenduti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvPezziVenduti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvPezziVenduti.EnableHeadersVisualStyles = false;
            this.dtgvPezziVenduti.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvPezziVenduti.Location = new System.Drawing.Point(3, 18);
            this.dtgvPezziVenduti.Name = "dtgvPezziVenduti";
            this.dtgvPezziVenduti.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvPezziVenduti.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvPezziVenduti.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvPezziVenduti.RowTemplate.Height = 25;
            this.dtgvPezziVenduti.Size = new System.Drawing.Size(1266, 732);
            this.dtgvPezziVenduti.TabIndex = 6;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1266, 15);
            this.panel4.TabIndex = 0;
            // 
            // frmGraphPzVenduti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 848);
            this.Controls.Add(this.tbQtVendute);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMenuOrdiniFor);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGraphPzVenduti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGraphPzVenduti";
            this.Load += new System.EventHandler(this.frmGraphPzVenduti_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGraphPzVenduti_KeyUp);
            this.pnlMenuOrdiniFor.ResumeLayout(false);
            this.pnlMenuOrdiniFor.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tbQtVendute.ResumeLayout(false);
            this.tbGrafico.ResumeLayout(false);
            this.tbGrafico.PerformLayout();
            this.tbQtPezziVendute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvPezziVenduti)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMenuOrdiniFor;
        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClosing;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tbQtVendute;
        private System.Windows.Forms.TabPage tbGrafico;
        private System.Windows.Forms.TabPage tbQtPezziVendute;
        private System.Windows.Forms.TextBox txbCodiceCliente;
        private System.Windows.Forms.Label lblCodiceCliente;
        private System.Windows.Forms.TextBox txbCodiceArticolo;
        private System.Windows.Forms.Label lblCodiceArticolo;
        private System.Windows.Forms.Panel panel3;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvPezziVenduti;
        private System.Windows.Forms.Panel panel4;
        private KeyComponent.Component.Grafico grafico1;
        private System.Windows.Forms.Label lblConfrontaGrafico;
        private KeyComponent.Component.RJToggleButtom checkConfronto;
    }
}
