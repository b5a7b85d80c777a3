namespace KeyContab_V6.View
{
    partial class frmGraphIncasso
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnAggiorna = new System.Windows.Forms.ToolStripButton();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.tabGrafico = new System.Windows.Forms.TabControl();
            this.tbGrafico = new System.Windows.Forms.TabPage();
            this.tbDati = new System.Windows.Forms.TabPage();
            this.grafico1 = new KeyComponent.Component.Grafico(this.components);
            this.dtgvIncasso = new System.Windows.Forms.DataGridView();
            this.toolStrip.SuspendLayout();
            this.tabGrafico.SuspendLayout();
            this.tbGrafico.SuspendLayout();
            this.tbDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvIncasso)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAggiorna, this.btnChiudiForm });
            this.toolStrip.Name = "toolStrip";
            this.btnAggiorna.Name = "btnAggiorna";
            this.btnAggiorna.Text = "F6 = Aggiorna";
            this.btnAggiorna.Click += new System.EventHandler(this.btnAggiorna_Click);
            this.btnChiudiForm.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnChiudiForm.Name = "btnChiudiForm";
            this.btnChiudiForm.Text = "Esc = Chiudi";
            this.btnChiudiForm.Click += new System.EventHandler(this.btnChiudiForm_Click);
            // 
            // tabGrafico
            // 
            this.tabGrafico.Controls.Add(this.tbGrafico);
            this.tabGrafico.Controls.Add(this.tbDati);
            this.tabGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGrafico.Name = "tabGrafico";
            this.tbGrafico.Controls.Add(this.grafico1);
            this.tbGrafico.Name = "tbGrafico";
            this.tbGrafico.Text = "Grafico";
            this.tbDati.Controls.Add(this.dtgvIncasso);
            this.tbDati.Name = "tbDati";
            this.tbDati.Text = "Incassi";
            this.grafico1.Location = new System.Drawing.Point(6, 10);
            this.grafico1.Name = "grafico1";
            this.grafico1.Size = new System.Drawing.Size(1080, 580);
            this.dtgvIncasso.AllowUserToAddRows = false;
            this.dtgvIncasso.AllowUserToDeleteRows = false;
            this.dtgvIncasso.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgvIncasso.BackgroundColor = System.Drawing.Color.White;
            this.dtgvIncasso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvIncasso.Name = "dtgvIncasso";
            this.dtgvIncasso.ReadOnly = true;
            // 
            // frmGraphIncasso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.tabGrafico);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmGraphIncasso";
            this.Text = "Grafico Incassi Giornalieri";
            this.Load += new System.EventHandler(this.frmGraphIncasso_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGraphIncasso_KeyUp);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tabGrafico.ResumeLayout(false);
            this.tbGrafico.ResumeLayout(false);
            this.tbDati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvIncasso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnAggiorna;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.TabControl tabGrafico;
        private System.Windows.Forms.TabPage tbGrafico;
        private System.Windows.Forms.TabPage tbDati;
        private KeyComponent.Component.Grafico grafico1;
        private System.Windows.Forms.DataGridView dtgvIncasso;
    }
}
