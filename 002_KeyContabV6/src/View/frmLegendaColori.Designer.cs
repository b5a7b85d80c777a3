namespace KeyContab_V6.View
{
    partial class frmLegendaColori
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.pnlBarraTitolo = new System.Windows.Forms.Panel();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.pctCloseApp = new System.Windows.Forms.Label();
            this.tlpLegenda = new System.Windows.Forms.TableLayoutPanel();
            this.btnLegendaFlag = new System.Windows.Forms.Button();
            this.pnlBarraTitolo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBarraTitolo
            // 
            this.pnlBarraTitolo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.pnlBarraTitolo.Controls.Add(this.lblTitolo);
            this.pnlBarraTitolo.Controls.Add(this.pctCloseApp);
            this.pnlBarraTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBarraTitolo.Name = "pnlBarraTitolo";
            this.pnlBarraTitolo.Size = new System.Drawing.Size(460, 32);
            this.pnlBarraTitolo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.ForeColor = System.Drawing.Color.White;
            this.lblTitolo.Location = new System.Drawing.Point(10, 9);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Text = "Legenda (Colori)";
            this.lblTitolo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
            // 
            // pctCloseApp
            // 
            this.pctCloseApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctCloseApp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctCloseApp.ForeColor = System.Drawing.Color.White;
            this.pctCloseApp.Name = "pctCloseApp";
            this.pctCloseApp.Size = new System.Drawing.Size(32, 32);
            this.pctCloseApp.Text = "X";
            this.pctCloseApp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            // 
            // tlpLegenda
            // 
            this.tlpLegenda.AutoSize = true;
            this.tlpLegenda.ColumnCount = 2;
            this.tlpLegenda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tlpLegenda.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpLegenda.Location = new System.Drawing.Point(10, 42);
            this.tlpLegenda.Name = "tlpLegenda";
            this.tlpLegenda.Size = new System.Drawing.Size(440, 200);
            // 
            // btnLegendaFlag
            // 
            this.btnLegendaFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLegendaFlag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(194)))), ((int)(((byte)(31)))));
            this.btnLegendaFlag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLegendaFlag.Location = new System.Drawing.Point(320, 262);
            this.btnLegendaFlag.Name = "btnLegendaFlag";
            this.btnLegendaFlag.Size = new System.Drawing.Size(130, 30);
            this.btnLegendaFlag.Text = "Legenda Flag";
            this.btnLegendaFlag.UseVisualStyleBackColor = false;
            this.btnLegendaFlag.Click += new System.EventHandler(this.btnLegendaFlag_Click);
            // 
            // frmLegendaColori
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.ClientSize = new System.Drawing.Size(460, 302);
            this.Controls.Add(this.tlpLegenda);
            this.Controls.Add(this.btnLegendaFlag);
            this.Controls.Add(this.pnlBarraTitolo);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmLegendaColori";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Legenda Colori";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmLegendaColori_KeyUp);
            this.pnlBarraTitolo.ResumeLayout(false);
            this.pnlBarraTitolo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlBarraTitolo;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label pctCloseApp;
        private System.Windows.Forms.TableLayoutPanel tlpLegenda;
        private System.Windows.Forms.Button btnLegendaFlag;
    }
}
