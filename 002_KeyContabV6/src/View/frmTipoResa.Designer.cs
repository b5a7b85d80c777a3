namespace KeyContab_V6.View
{
    partial class frmTipoResa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTipoResa));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            pnlMenu = new System.Windows.Forms.Panel();
            toolStrip = new System.Windows.Forms.ToolStrip();
            btnNuovo = new System.Windows.Forms.ToolStripButton();
            btnElimina = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            btnRicarica = new System.Windows.Forms.ToolStripButton();
            btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.Panel();
            dtgvTipoResa = new KeyComponent.Component.CustomDataGridViewRicerca();
            pnlMenu.SuspendLayout();
            toolStrip.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvTipoResa).BeginInit();
            SuspendLayout();
            // 
            // pnlMenu
            // 
            pnlMenu.Controls.Add(toolStrip);
            pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenu.Location = new System.Drawing.Point(0, 0);
            pnlMenu.Name = "pnlMenu";
            pnlMenu.Size = new System.Drawing.Size(1163, 32);
            pnlMenu.TabIndex = 3;
            // 
            // toolStrip
            // 
            toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnNuovo, btnElimina, toolStripSeparator1, btnEsportaCSV, btnRicarica, btnChiudiForm });
            toolStrip.Location = new System.Drawing.Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            toolStrip.Size = new System.Drawing.Size(1163, 32);
            toolStrip.TabIndex = 1;
            toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            btnNuovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNuovo.Enabled = false;
            btnNuovo.Image = (System.Drawing.Image)resources.GetObject("btnNuovo.Image");
            btnNuovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnNuovo.Name = "btnNuovo";
            btnNuovo.Size = new System.Drawing.Size(29, 29);
            btnNuovo.Text = "Nuovo";
            // 
            // btnElimina
            // 
            btnElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnElimina.Enabled = false;
            btnElimina.Image = (System.Drawing.Image)resources.GetObject("btnElimina.Image");
            btnElimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnElimina.Name = "btnElimina";
            btnElimina.Size = new System.Drawing.Size(29, 29);
            btnElimina.Text = "Elimina";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // btnEsportaCSV
            // 
            btnEsportaCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEsportaCSV.Enabled = false;
            btnEsportaCSV.Image = (System.Drawing.Image)resources.GetObject("btnEsportaCSV.Image");
            btnEsportaCSV.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnEsportaCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEsportaCSV.Name = "btnEsportaCSV";
            btnEsportaCSV.Size = new System.Drawing.Size(29, 29);
            btnEsportaCSV.Text = "Esporta CSV";
            // 
            // btnRicarica
            // 
            btnRicarica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRicarica.Enabled = false;
            btnRicarica.Image = (System.Drawing.Image)resources.GetObject("btnRicarica.Image");
            btnRicarica.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnRicarica.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRicarica.Name = "btnRicarica";
            btnRicarica.Size = new System.Drawing.Size(29, 29);
            btnRicarica.Text = "Ricarica";
            // 
            // btnChiudiForm
            // 
            btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnChiudiForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnChiudiForm.Image = (System.Drawing.Image)resources.GetObject("btnChiudiForm.Image");
            btnChiudiForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnChiudiForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChiudiForm.Name = "btnChiudiForm";
            btnChiudiForm.Size = new System.Drawing.Size(29, 29);
            btnChiudiForm.Text = "Esc = Chiudi";
            btnChiudiForm.ToolTipText = "Chiudi";
            btnChiudiForm.Click += btnChiudiForm_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(dtgvTipoResa);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 32);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1163, 625);
            panel1.TabIndex = 4;
            // 
            // dtgvTipoResa
            // 
            dtgvTipoResa.AllowUserToAddRows = false;
            dtgvTipoResa.AllowUserToDeleteRows = false;
            dtgvTipoResa.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dtgvTipoResa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dtgvTipoResa.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgvTipoResa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgvTipoResa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgvTipoResa.Dock = System.Windows.Forms.DockStyle.Fill;
            dtgvTipoResa.EnableHeadersVisualStyles = false;
            dtgvTipoResa.GridColor = System.Drawing.Color.WhiteSmoke;
            dtgvTipoResa.Location = new System.Drawing.Point(0, 0);
            dtgvTipoResa.Name = "dtgvTipoResa";
            dtgvTipoResa.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgvTipoResa.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            dtgvTipoResa.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dtgvTipoResa.RowTemplate.Height = 25;
            dtgvTipoResa.Size = new System.Drawing.Size(1163, 625);
            dtgvTipoResa.TabIndex = 5;
            dtgvTipoResa.CellDoubleClick += dtgvTipoResa_CellDoubleClick;
            dtgvTipoResa.RowHeaderMouseDoubleClick += dtgvTipoResa_RowHeaderMouseDoubleClick;
            dtgvTipoResa.KeyDown += dtgvTipoResa_KeyDown;
            // 
            // frmTipoResa
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1163, 657);
            Controls.Add(panel1);
            Controls.Add(pnlMenu);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmTipoResa";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Ricerca (Tipo Resa)";
            Load += frmTipoResa_Load;
            KeyUp += frmTipoResa_KeyUp;
            pnlMenu.ResumeLayout(false);
            pnlMenu.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtgvTipoResa).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel pnlMenu;
        private ToolStrip toolStrip;
        private ToolStripButton btnNuovo;
        private ToolStripButton btnElimina;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnEsportaCSV;
        private ToolStripButton btnRicarica;
        private ToolStripButton btnChiudiForm;
        private Panel panel1;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvTipoResa;
    }
}
