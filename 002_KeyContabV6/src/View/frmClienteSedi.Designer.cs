namespace KeyContab_V6.View
{
    partial class frmClienteSedi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClienteSedi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.btnCopiaDati = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvSedi = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.pnlMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSedi)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.toolStrip);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1163, 32);
            this.pnlMenu.TabIndex = 2;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovo,
            this.btnElimina,
            this.toolStripSeparator1,
            this.btnEsportaCSV,
            this.btnRicarica,
            this.btnChiudiForm});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(1163, 32);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            this.btnNuovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNuovo.Enabled = false;
            this.btnNuovo.Image = ((System.Drawing.Image)(resources.GetObject("btnNuovo.Image")));
            this.btnNuovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(29, 29);
            this.btnNuovo.Text = "Nuovo";
            // 
            // btnElimina
            // 
            this.btnElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnElimina.Enabled = false;
            this.btnElimina.Image = ((System.Drawing.Image)(resources.GetObject("btnElimina.Image")));
            this.btnElimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(29, 29);
            this.btnElimina.Text = "Elimina";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // btnEsportaCSV
            // 
            this.btnEsportaCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEsportaCSV.Enabled = false;
            this.btnEsportaCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnEsportaCSV.Image")));
            this.btnEsportaCSV.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEsportaCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEsportaCSV.Name = "btnEsportaCSV";
            this.btnEsportaCSV.Size = new System.Drawing.Size(29, 29);
            this.btnEsportaCSV.Text = "Esporta CSV";
            // 
            // btnRicarica
            // 
            this.btnRicarica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRicarica.Image = ((System.Drawing.Image)(resources.GetObject("btnRicarica.Image")));
            this.btnRicarica.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRicarica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRicarica.Name = "btnRicarica";
            this.btnRicarica.Size = new System.Drawing.Size(29, 29);
            this.btnRicarica.Text = "F6 = Ricarica";
            this.btnRicarica.Click += new System.EventHandler(this.btnRicarica_Click);
            // 
            // btnChiudiForm
            // 
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnChiudiForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChiudiForm.Image = ((System.Drawing.Image)(resources.GetObject("btnChiudiForm.Image")));
            this.btnChiudiForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnChiudiForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChiudiForm.Name = "btnChiudiForm";
            this.btnChiudiForm.Size = new System.Drawing.Size(29, 29);
            this.btnChiudiForm.Text = "Esc = Chiudi";
            this.btnChiudiForm.ToolTipText = "Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.btnCopiaDati);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1163, 46);
            this.pnlFiltri.TabIndex = 3;
            // 
            // btnCopiaDati
            // 
            this.btnCopiaDati.BackColor = System.Drawing.Color.LightGray;
            this.btnCopiaDati.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnCopiaDati.FlatAppearance.BorderSize = 0;
            this.btnCopiaDati.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiaDati.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnCopiaDati.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCopiaDati.Image = ((System.Drawing.Image)(resources.GetObject("btnCopiaDati.Image")));
            this.btnCopiaDati.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiaDati.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCopiaDati.Location = new System.Drawing.Point(1021, 3);
            this.btnCopiaDati.Name = "btnCopiaDati";
            this.btnCopiaDati.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnCopiaDati.Size = new System.Drawing.Size(140, 40);
            this.btnCopiaDati.TabIndex = 7;
            this.btnCopiaDati.Text = "    Copia Dati Sede Legale";
            this.btnCopiaDati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiaDati.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCopiaDati.UseVisualStyleBackColor = false;
            this.btnCopiaDati.Click += new System.EventHandler(this.btnCopiaDati_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtgvSedi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1163, 579);
            this.panel1.TabIndex = 4;
            // 
            // dtgvSedi
            // 
            this.dtgvSedi.AllowUserToAddRows = false;
            this.dtgvSedi.AllowUserToDeleteRows = false;
            this.dtgvSedi.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvSedi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvSedi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvSedi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvSedi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvSedi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvSedi.EnableHeadersVisualStyles = false;
            this.dtgvSedi.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvSedi.Location = new System.Drawing.Point(0, 0);
            this.dtgvSedi.Name = "dtgvSedi";
            this.dtgvSedi.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvSedi.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvSedi.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvSedi.RowTemplate.Height = 25;
            this.dtgvSedi.Size = new System.Drawing.Size(1163, 579);
            this.dtgvSedi.TabIndex = 4;
            this.dtgvSedi.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvSedi_CellDoubleClick);
            this.dtgvSedi.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgvSedi_RowHeaderMouseDoubleClick);
            this.dtgvSedi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgvSedi_KeyDown);
            // 
            // frmClienteSedi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1163, 657);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmClienteSedi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ricerca (Cliente Sedi)";
            this.Load += new System.EventHandler(this.frmClienteSedi_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmClienteSedi_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSedi)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Panel panel1;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvSedi;
        private System.Windows.Forms.Button btnCopiaDati;
    }
}
