namespace KeyContab_V6.View
{
    partial class frmLegendaFlag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLegendaFlag));
            this.pnlBarraTitolo = new System.Windows.Forms.Panel();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.lblNomeProgramma = new System.Windows.Forms.Label();
            this.lblNomeForm = new System.Windows.Forms.Label();
            this.pnlContenitoreTastiForm = new System.Windows.Forms.Panel();
            this.pctCloseApp = new System.Windows.Forms.PictureBox();
            this.lblNC = new System.Windows.Forms.Label();
            this.lblFF = new System.Windows.Forms.Label();
            this.lblND = new System.Windows.Forms.Label();
            this.lblRB = new System.Windows.Forms.Label();
            this.lblAS = new System.Windows.Forms.Label();
            this.lblAG = new System.Windows.Forms.Label();
            this.lblAR = new System.Windows.Forms.Label();
            this.lblPO = new System.Windows.Forms.Label();
            this.lblBP = new System.Windows.Forms.Label();
            this.lblBO = new System.Windows.Forms.Label();
            this.LBLrd = new System.Windows.Forms.Label();
            this.lblRP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlBarraTitolo.SuspendLayout();
            this.pnlContenitoreTastiForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBarraTitolo
            // 
            this.pnlBarraTitolo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(144)))));
            this.pnlBarraTitolo.Controls.Add(this.lblTitolo);
            this.pnlBarraTitolo.Controls.Add(this.lblNomeProgramma);
            this.pnlBarraTitolo.Controls.Add(this.lblNomeForm);
            this.pnlBarraTitolo.Controls.Add(this.pnlContenitoreTastiForm);
            this.pnlBarraTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBarraTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnlBarraTitolo.Location = new System.Drawing.Point(0, 0);
            this.pnlBarraTitolo.Name = "pnlBarraTitolo";
            this.pnlBarraTitolo.Size = new System.Drawing.Size(212, 36);
            this.pnlBarraTitolo.TabIndex = 2;
            this.pnlBarraTitolo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitolo_MouseDown);
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitolo.Location = new System.Drawing.Point(3, 5);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(161, 24);
            this.lblTitolo.TabIndex = 13;
            this.lblTitolo.Text = "Legenda (Flag)";
            this.lblTitolo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitolo_MouseDown);
            // 
            // lblNomeProgramma
            // 
            this.lblNomeProgramma.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNomeProgramma.AutoSize = true;
            this.lblNomeProgramma.Location = new System.Drawing.Point(1168, -21);
            this.lblNomeProgramma.Name = "lblNomeProgramma";
            this.lblNomeProgramma.Size = new System.Drawing.Size(102, 15);
            this.lblNomeProgramma.TabIndex = 0;
            this.lblNomeProgramma.Text = "KeyContab 6.0";
            this.lblNomeProgramma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNomeForm
            // 
            this.lblNomeForm.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblNomeForm.AutoSize = true;
            this.lblNomeForm.Location = new System.Drawing.Point(701, 11);
            this.lblNomeForm.Name = "lblNomeForm";
            this.lblNomeForm.Size = new System.Drawing.Size(88, 15);
            this.lblNomeForm.TabIndex = 0;
            this.lblNomeForm.Text = "NOME FORM";
            this.lblNomeForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlContenitoreTastiForm
            // 
            this.pnlContenitoreTastiForm.Controls.Add(this.pctCloseApp);
            this.pnlContenitoreTastiForm.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlContenitoreTastiForm.Location = new System.Drawing.Point(181, 0);
            this.pnlContenitoreTastiForm.Name = "pnlContenitoreTastiForm";
            this.pnlContenitoreTastiForm.Size = new System.Drawing.Size(31, 36);
            this.pnlContenitoreTastiForm.TabIndex = 12;
            // 
            // pctCloseApp
            // 
            this.pctCloseApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctCloseApp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctCloseApp.Image = ((System.Drawing.Image)(resources.GetObject("pctCloseApp.Image")));
            this.pctCloseApp.ImageLocation = "";
            this.pctCloseApp.InitialImage = null;
            this.pctCloseApp.Location = new System.Drawing.Point(1, 0);
            this.pctCloseApp.Name = "pctCloseApp";
            this.pctCloseApp.Size = new System.Drawing.Size(30, 36);
            this.pctCloseApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctCloseApp.TabIndex = 11;
            this.pctCloseApp.TabStop = false;
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            // 
            // lblNC
            // 
            this.lblNC.AutoSize = true;
            this.lblNC.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblNC.Location = new System.Drawing.Point(12, 76);
            this.lblNC.Name = "lblNC";
            this.lblNC.Size = new System.Drawing.Size(158, 17);
            this.lblNC.TabIndex = 43;
            this.lblNC.Text = "NC = Nota Di Credito";
            // 
            // lblFF
            // 
            this.lblFF.AutoSize = true;
            this.lblFF.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFF.Location = new System.Drawing.Point(12, 51);
            this.lblFF.Name = "lblFF";
            this.lblFF.Size = new System.Drawing.Size(153, 17);
            this.lblFF.TabIndex = 44;
            this.lblFF.Text = "FC = Fattura Cliente";
            // 
            // lblND
            // 
            this.lblND.AutoSize = true;
            this.lblND.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblND.Location = new System.Drawing.Point(12, 102);
            this.lblND.Name = "lblND";
            this.lblND.Size = new System.Drawing.Size(151, 17);
            this.lblND.TabIndex = 42;
            this.lblND.Text = "ND = Nota Di Debito";
            // 
            // lblRB
            // 
            this.lblRB.AutoSize = true;
            this.lblRB.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRB.Location = new System.Drawing.Point(12, 128);
            this.lblRB.Name = "lblRB";
            this.lblRB.Size = new System.Drawing.Size(92, 17);
            this.lblRB.TabIndex = 41;
            this.lblRB.Text = "RB = Ri.Ba.";
            // 
            // lblAS
            // 
            this.lblAS.AutoSize = true;
            this.lblAS.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAS.Location = new System.Drawing.Point(12, 154);
            this.lblAS.Name = "lblAS";
            this.lblAS.Size = new System.Drawing.Size(157, 17);
            this.lblAS.TabIndex = 40;
            this.lblAS.Text = "AS = Ass. Societario";
            // 
            // lblAG
            // 
            this.lblAG.AutoSize = true;
            this.lblAG.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAG.Location = new System.Drawing.Point(12, 177);
            this.lblAG.Name = "lblAG";
            this.lblAG.Size = new System.Drawing.Size(153, 17);
            this.lblAG.TabIndex = 39;
            this.lblAG.Text = "AG = Ass. Circolare";
            // 
            // lblAR
            // 
            this.lblAR.AutoSize = true;
            this.lblAR.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAR.Location = new System.Drawing.Point(12, 254);
            this.lblAR.Name = "lblAR";
            this.lblAR.Size = new System.Drawing.Size(167, 17);
            this.lblAR.TabIndex = 45;
            this.lblAR.Text = "AR = Arrotondamento";
            // 
            // lblPO
            // 
            this.lblPO.AutoSize = true;
            this.lblPO.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPO.Location = new System.Drawing.Point(12, 280);
            this.lblPO.Name = "lblPO";
            this.lblPO.Size = new System.Drawing.Size(79, 17);
            this.lblPO.TabIndex = 46;
            this.lblPO.Text = "PO = POS";
            // 
            // lblBP
            // 
            this.lblBP.AutoSize = true;
            this.lblBP.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBP.Location = new System.Drawing.Point(12, 306);
            this.lblBP.Name = "lblBP";
            this.lblBP.Size = new System.Drawing.Size(137, 17);
            this.lblBP.TabIndex = 47;
            this.lblBP.Text = "BP = Boll. Postale";
            // 
            // lblBO
            // 
            this.lblBO.AutoSize = true;
            this.lblBO.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBO.Location = new System.Drawing.Point(12, 228);
            this.lblBO.Name = "lblBO";
            this.lblBO.Size = new System.Drawing.Size(155, 17);
            this.lblBO.TabIndex = 48;
            this.lblBO.Text = "BO = Bonifico Banc.";
            // 
            // LBLrd
            // 
            this.LBLrd.AutoSize = true;
            this.LBLrd.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.LBLrd.Location = new System.Drawing.Point(12, 203);
            this.LBLrd.Name = "LBLrd";
            this.LBLrd.Size = new System.Drawing.Size(158, 17);
            this.LBLrd.TabIndex = 49;
            this.LBLrd.Text = "RD = Addebito R.I.D.";
            // 
            // lblRP
            // 
            this.lblRP.AutoSize = true;
            this.lblRP.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRP.Location = new System.Drawing.Point(12, 329);
            this.lblRP.Name = "lblRP";
            this.lblRP.Size = new System.Drawing.Size(146, 17);
            this.lblRP.TabIndex = 50;
            this.lblRP.Text = "RP = Ri.Ba. Pagata";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(144)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(207, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 335);
            this.panel1.TabIndex = 51;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(144)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(5, 335);
            this.panel2.TabIndex = 52;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(144)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(5, 366);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(202, 5);
            this.panel3.TabIndex = 53;
            // 
            // frmLegendaFlag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(212, 371);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblAR);
            this.Controls.Add(this.lblPO);
            this.Controls.Add(this.lblBP);
            this.Controls.Add(this.lblBO);
            this.Controls.Add(this.LBLrd);
            this.Controls.Add(this.lblRP);
            this.Controls.Add(this.lblNC);
            this.Controls.Add(this.lblFF);
            this.Controls.Add(this.lblND);
            this.Controls.Add(this.lblRB);
            this.Controls.Add(this.lblAS);
            this.Controls.Add(this.lblAG);
            this.Controls.Add(this.pnlBarraTitolo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmLegendaFlag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Legenda Flag";
            this.Load += new System.EventHandler(this.frmLegendaFlag_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmLegendaFlag_KeyUp);
            this.pnlBarraTitolo.ResumeLayout(false);
            this.pnlBarraTitolo.PerformLayout();
            this.pnlContenitoreTastiForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlBarraTitolo;
        private System.Windows.Forms.Label lblNomeProgramma;
        private System.Windows.Forms.Label lblNomeForm;
        private System.Windows.Forms.Panel pnlContenitoreTastiForm;
        private System.Windows.Forms.PictureBox pctCloseApp;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label lblNC;
        private System.Windows.Forms.Label lblFF;
        private System.Windows.Forms.Label lblND;
        private System.Windows.Forms.Label lblRB;
        private System.Windows.Forms.Label lblAS;
        private System.Windows.Forms.Label lblAG;
        private System.Windows.Forms.Label lblAR;
        private System.Windows.Forms.Label lblPO;
        private System.Windows.Forms.Label lblBP;
        private System.Windows.Forms.Label lblBO;
        private System.Windows.Forms.Label LBLrd;
        private System.Windows.Forms.Label lblRP;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
