using KeyComponent.Component;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmPagamentoModialita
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagamentoModialita));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            pnlToolStrip = new Panel();
            toolStrip = new ToolStrip();
            btnNuovo = new ToolStripButton();
            btnElimina = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnEsportaCSV = new ToolStripButton();
            btnRicarica = new ToolStripButton();
            btnChiudiForm = new ToolStripButton();
            panel1 = new Panel();
            dtgvPagamentiModialita = new CustomDataGridViewRicerca();
            pnlToolStrip.SuspendLayout();
            toolStrip.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvPagamentiModialita).BeginInit();
            SuspendLayout();
            // 
            // pnlToolStrip
            // 
            pnlToolStrip.Controls.Add(toolStrip);
            pnlToolStrip.Dock = DockStyle.Top;
            pnlToolStrip.Location = new System.Drawing.Point(0, 0);
            pnlToolStrip.Name = "pnlToolStrip";
            pnlToolStrip.Size = new System.Drawing.Size(1175, 32);
            pnlToolStrip.TabIndex = 1;
            // 
            // toolStrip
            // 
            toolStrip.Dock = DockStyle.Fill;
            toolStrip.Items.AddRange(new ToolStripItem[] { btnNuovo, btnElimina, toolStripSeparator1, btnEsportaCSV, btnRicarica, btnChiudiForm });
            toolStrip.Location = new System.Drawing.Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.RenderMode = ToolStripRenderMode.Professional;
            toolStrip.Size = new System.Drawing.Size(1175, 32);
            toolStrip.TabIndex = 0;
            toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            btnNuovo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNuovo.Enabled = false;
            btnNuovo.Image = (System.Drawing.Image)resources.GetObject("btnNuovo.Image");
            btnNuovo.ImageScaling = ToolStripItemImageScaling.None;
            btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnNuovo.Name = "btnNuovo";
            btnNuovo.Size = new System.Drawing.Size(29, 29);
            btnNuovo.Text = "F2 = Nuovo";
            // 
            // btnElimina
            // 
            btnElimina.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnElimina.Enabled = false;
            btnElimina.Image = (System.Drawing.Image)resources.GetObject("btnElimina.Image");
            btnElimina.ImageScaling = ToolStripItemImageScaling.None;
            btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnElimina.Name = "btnElimina";
            btnElimina.Size = new System.Drawing.Size(29, 29);
            btnElimina.Text = "F10 = Elimina";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // btnEsportaCSV
            // 
            btnEsportaCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEsportaCSV.Enabled = false;
            btnEsportaCSV.Image = (System.Drawing.Image)resources.GetObject("btnEsportaCSV.Image");
            btnEsportaCSV.ImageScaling = ToolStripItemImageScaling.None;
            btnEsportaCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEsportaCSV.Name = "btnEsportaCSV";
            btnEsportaCSV.Size = new System.Drawing.Size(29, 29);
            btnEsportaCSV.Text = "F11 = Esporta CSV";
            // 
            // btnRicarica
            // 
            btnRicarica.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRicarica.Enabled = false;
            btnRicarica.Image = (System.Drawing.Image)resources.GetObject("btnRicarica.Image");
            btnRicarica.ImageScaling = ToolStripItemImageScaling.None;
            btnRicarica.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRicarica.Name = "btnRicarica";
            btnRicarica.Size = new System.Drawing.Size(29, 29);
            btnRicarica.Text = "F6 = Ricarica";
            // 
            // btnChiudiForm
            // 
            btnChiudiForm.Alignment = ToolStripItemAlignment.Right;
            btnChiudiForm.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnChiudiForm.Image = (System.Drawing.Image)resources.GetObject("btnChiudiForm.Image");
            btnChiudiForm.ImageScaling = ToolStripItemImageScaling.None;
            btnChiudiForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChiudiForm.Name = "btnChiudiForm";
            btnChiudiForm.Size = new System.Drawing.Size(29, 29);
            btnChiudiForm.Text = "Esc = Chiudi";
            btnChiudiForm.ToolTipText = "Chiudi";
            btnChiudiForm.Click += btnChiudiForm_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(dtgvPagamentiModialita);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 32);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1175, 660);
            panel1.TabIndex = 2;
            // 
            // dtgvPagamentiModialita
            // 
            dtgvPagamentiModialita.AllowUserToAddRows = false;
            dtgvPagamentiModialita.AllowUserToDeleteRows = false;
            dtgvPagamentiModialita.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dtgvPagamentiModialita.BorderStyle = BorderStyle.None;
            dtgvPagamentiModialita.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            dtgvPagamentiModialita.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dtgvPagamentiModialita.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgvPagamentiModialita.Dock = DockStyle.Fill;
            dtgvPagamentiModialita.EditMode = DataGridViewEditMode.EditOnEnter;
            dtgvPagamentiModialita.EnableHeadersVisualStyles = false;
            dtgvPagamentiModialita.GridColor = System.Drawing.Color.WhiteSmoke;
            dtgvPagamentiModialita.Location = new System.Drawing.Point(0, 0);
            dtgvPagamentiModialita.Name = "dtgvPagamentiModialita";
            dtgvPagamentiModialita.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            dtgvPagamentiModialita.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            dtgvPagamentiModialita.RowsDefaultCellStyle = dataGridViewCellStyle10;
            dtgvPagamentiModialita.RowTemplate.Height = 25;
            dtgvPagamentiModialita.Size = new System.Drawing.Size(1175, 660);
            dtgvPagamentiModialita.TabIndex = 6;
            dtgvPagamentiModialita.CellMouseDoubleClick += dtgvPagamentiModialita_CellMouseDoubleClick;
            dtgvPagamentiModialita.KeyDown += dtgvPagamentiModialita_KeyDown;
            // 
            // frmPagamentoModialita
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1175, 692);
            Controls.Add(panel1);
            Controls.Add(pnlToolStrip);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "frmPagamentoModialita";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ricerca (Pagamento Modalità)";
            KeyPreview = true;
            Load += frmPagamentoModialita_Load;
            KeyUp += frmPagamentoModialita_KeyUp;
            pnlToolStrip.ResumeLayout(false);
            pnlToolStrip.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtgvPagamentiModialita).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private Panel pnlToolStrip;
        private ToolStrip toolStrip;
        private ToolStripButton btnNuovo;
        private ToolStripButton btnElimina;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnEsportaCSV;
        private ToolStripButton btnRicarica;
        private ToolStripButton btnChiudiForm;
        private Panel panel1;
        private CustomDataGridViewRicerca dtgvPagamentiModialita;
    }
}
