namespace KeyContab_V6.View
{
    partial class frmGraphFatturato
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
            this.pnlOpzioni = new System.Windows.Forms.Panel();
            this.checkConfronto = new System.Windows.Forms.CheckBox();
            this.tabGrafico = new System.Windows.Forms.TabControl();
            this.tbGrafico = new System.Windows.Forms.TabPage();
            this.tbDati = new System.Windows.Forms.TabPage();
            this.grafico1 = new KeyComponent.Component.Grafico(this.components);
            this.dtgvFatturato = new System.Windows.Forms.DataGridView();
            this.toolStrip.SuspendLayout();
            this.pnlOpzioni.SuspendLayout();
            this.tabGrafico.SuspendLayout();
            this.tbGrafico.SuspendLayout();
            this.tbDati.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvFatturato)).BeginInit();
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
            // pnlOpzioni
            // 
            this.pnlOpzioni.Controls.Add(this.checkConfronto);
            this.pnlOpzioni.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpzioni.Name = "pnlOpzioni";
            this.pnlOpzioni.Size = new System.Drawing.Size(1280, 35);
            this.checkConfronto.AutoSize = true;
            this.checkConfronto.Location = new System.Drawing.Point(12, 8);
            this.checkConfronto.Name = "checkConfronto";
            this.checkConfronto.Text = "Confronto con l'anno precedente";
            this.checkConfronto.CheckedChanged += new System.EventHandler(this.checkConfronto_CheckedChanged);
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
            this.tbDati.Controls.Add(this.dtgvFatturato);
            this.tbDati.Name = "tbDati";
            this.tbDati.Text = "Fatturato per mese";
            this.grafico1.Location = new System.Drawing.Point(6, 10);
            this.grafico1.Name = "grafico1";
            this.grafico1.Size = new System.Drawing.Size(1080, 580);
            this.dtgvFatturato.AllowUserToAddRows = false;
            this.dtgvFatturato.AllowUserToDeleteRows = false;
            this.dtgvFatturato.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgvFatturato.BackgroundColor = System.Drawing.Color.White;
            this.dtgvFatturato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvFatturato.Name = "dtgvFatturato";
            this.dtgvFatturato.ReadOnly = true;
            // 
            // frmGraphFatturato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.tabGrafico);
            this.Controls.Add(this.pnlOpzioni);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmGraphFatturato";
            this.Text = "Grafico Fatturato Annuale";
            this.Load += new System.EventHandler(this.frmGraphFatturato_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGraphFatturato_KeyUp);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlOpzioni.ResumeLayout(false);
            this.pnlOpzioni.PerformLayout();
            this.tabGrafico.ResumeLayout(false);
            this.tbGrafico.ResumeLayout(false);
            this.tbDati.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvFatturato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnAggiorna;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.Panel pnlOpzioni;
        private System.Windows.Forms.CheckBox checkConfronto;
        private System.Windows.Forms.TabControl tabGrafico;
        private System.Windows.Forms.TabPage tbGrafico;
        private System.Windows.Forms.TabPage tbDati;
        private KeyComponent.Component.Grafico grafico1;
        private System.Windows.Forms.DataGridView dtgvFatturato;
    }
}
