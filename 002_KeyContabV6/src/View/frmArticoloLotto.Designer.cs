namespace KeyContab_V6.View
{
    partial class frmArticoloLotto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticoloLotto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenuOrdiniFor = new System.Windows.Forms.Panel();
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.btnClosing = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvArticoloLotto = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.lblQuantita = new System.Windows.Forms.Label();
            this.pnlMenuOrdiniFor.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvArticoloLotto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenuOrdiniFor
            // 
            this.pnlMenuOrdiniFor.Controls.Add(this.tlsMenu);
            this.pnlMenuOrdiniFor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuOrdiniFor.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuOrdiniFor.Name = "pnlMenuOrdiniFor";
            this.pnlMenuOrdiniFor.Size = new System.Drawing.Size(800, 30);
            this.pnlMenuOrdiniFor.TabIndex = 29;
            // 
            // tlsMenu
            // 
            this.tlsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClosing});
            this.tlsMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Size = new System.Drawing.Size(800, 30);
            this.tlsMenu.TabIndex = 0;
            this.tlsMenu.Text = "toolStrip1";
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
            this.panel1.Controls.Add(this.lblQuantita);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 410);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 40);
            this.panel1.TabIndex = 30;
            // 
            // dtgvArticoloLotto
            // 
            this.dtgvArticoloLotto.AllowUserToDeleteRows = false;
            this.dtgvArticoloLotto.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dtgvArticoloLotto.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvArticoloLotto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvArticoloLotto.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvArticoloLotto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvArticoloLotto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvArticoloLotto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvArticoloLotto.EnableHeadersVisualStyles = false;
            this.dtgvArticoloLotto.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvArticoloLotto.Location = new System.Drawing.Point(0, 30);
            this.dtgvArticoloLotto.Name = "dtgvArticoloLotto";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvArticoloLotto.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.dtgvArticoloLotto.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvArticoloLotto.RowTemplate.Height = 25;
            this.dtgvArticoloLotto.Size = new System.Drawing.Size(800, 380);
            this.dtgvArticoloLotto.TabIndex = 31;
            this.dtgvArticoloLotto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvArticoloLotto_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "QUANTIT\u0081À NECESSARIA:";
            // 
            // lblQuantita
            // 
            this.lblQuantita.AutoSize = true;
            this.lblQuantita.Location = new System.Drawing.Point(150, 17);
            this.lblQuantita.Name = "lblQuantita";
            this.lblQuantita.Size = new System.Drawing.Size(38, 15);
            this.lblQuantita.TabIndex = 1;
            this.lblQuantita.Text = "label2";
            // 
            // frmArticoloLotto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dtgvArticoloLotto);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMenuOrdiniFor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmArticoloLotto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmArticoloLotto";
            this.Load += new System.EventHandler(this.frmArticoloLotto_Load);
            this.pnlMenuOrdiniFor.ResumeLayout(false);
            this.pnlMenuOrdiniFor.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvArticoloLotto)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMenuOrdiniFor;
        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripButton btnClosing;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dtgvArticoloLotto;
        private System.Windows.Forms.Label lblQuantita;
        private System.Windows.Forms.Label label1;
    }
}
