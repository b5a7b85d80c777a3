namespace KeyContab_V6_Oblevel.View
{
    partial class frmOpzioniPercorsi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpzioniPercorsi));
            this.btnSalva = new System.Windows.Forms.Button();
            this.lblPercorso = new System.Windows.Forms.Label();
            this.txbPercorsoImportXML = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txbPercorsoExportXML = new System.Windows.Forms.TextBox();
            this.btnPathImportXML = new System.Windows.Forms.Button();
            this.btnPathExportXML = new System.Windows.Forms.Button();
            this.btnPathExportCSV = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txbPercorsoExportCSV = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(166, 204);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(75, 23);
            this.btnSalva.TabIndex = 13;
            this.btnSalva.Text = "Salva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
            // 
            // lblPercorso
            // 
            this.lblPercorso.AutoSize = true;
            this.lblPercorso.Location = new System.Drawing.Point(12, 9);
            this.lblPercorso.Name = "lblPercorso";
            this.lblPercorso.Size = new System.Drawing.Size(119, 15);
            this.lblPercorso.TabIndex = 11;
            this.lblPercorso.Text = "Percorso Import XML";
            // 
            // txbPercorsoImportXML
            // 
            this.txbPercorsoImportXML.Location = new System.Drawing.Point(12, 27);
            this.txbPercorsoImportXML.Name = "txbPercorsoImportXML";
            this.txbPercorsoImportXML.Size = new System.Drawing.Size(189, 23);
            this.txbPercorsoImportXML.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "Percorso Export XML";
            // 
            // txbPercorsoExportXML
            // 
            this.txbPercorsoExportXML.Location = new System.Drawing.Point(12, 89);
            this.txbPercorsoExportXML.Name = "txbPercorsoExportXML";
            this.txbPercorsoExportXML.Size = new System.Drawing.Size(189, 23);
            this.txbPercorsoExportXML.TabIndex = 14;
            // 
            // btnPathImportXML
            // 
            this.btnPathImportXML.Location = new System.Drawing.Point(207, 27);
            this.btnPathImportXML.Name = "btnPathImportXML";
            this.btnPathImportXML.Size = new System.Drawing.Size(34, 23);
            this.btnPathImportXML.TabIndex = 16;
            this.btnPathImportXML.Text = "...";
            this.btnPathImportXML.UseVisualStyleBackColor = true;
            this.btnPathImportXML.Click += new System.EventHandler(this.btnPathImportXML_Click);
            // 
            // btnPathExportXML
            // 
            this.btnPathExportXML.Location = new System.Drawing.Point(207, 89);
            this.btnPathExportXML.Name = "btnPathExportXML";
            this.btnPathExportXML.Size = new System.Drawing.Size(34, 23);
            this.btnPathExportXML.TabIndex = 17;
            this.btnPathExportXML.Text = "...";
            this.btnPathExportXML.UseVisualStyleBackColor = true;
            this.btnPathExportXML.Click += new System.EventHandler(this.btnPathExportXML_Click);
            // 
            // btnPathExportCSV
            // 
            this.btnPathExportCSV.Location = new System.Drawing.Point(207, 156);
            this.btnPathExportCSV.Name = "btnPathExportCSV";
            this.btnPathExportCSV.Size = new System.Drawing.Size(34, 23);
            this.btnPathExportCSV.TabIndex = 20;
            this.btnPathExportCSV.Text = "...";
            this.btnPathExportCSV.UseVisualStyleBackColor = true;
            this.btnPathExportCSV.Click += new System.EventHandler(this.btnPathExportCSV_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 15);
            this.label2.TabIndex = 19;
            this.label2.Text = "Percorso Export CSV";
            // 
            // txbPercorsoExportCSV
            // 
            this.txbPercorsoExportCSV.Location = new System.Drawing.Point(12, 156);
            this.txbPercorsoExportCSV.Name = "txbPercorsoExportCSV";
            this.txbPercorsoExportCSV.Size = new System.Drawing.Size(189, 23);
            this.txbPercorsoExportCSV.TabIndex = 18;
            // 
            // frmOpzioniPercorsi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 239);
            this.Controls.Add(this.btnPathExportCSV);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txbPercorsoExportCSV);
            this.Controls.Add(this.btnPathExportXML);
            this.Controls.Add(this.btnPathImportXML);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txbPercorsoExportXML);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.lblPercorso);
            this.Controls.Add(this.txbPercorsoImportXML);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmOpzioniPercorsi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opzioni Percorso";
            this.Load += new System.EventHandler(this.frmOpzioniPercorso_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSalva;
        private System.Windows.Forms.Label lblPercorso;
        private System.Windows.Forms.TextBox txbPercorsoImportXML;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbPercorsoExportXML;
        private System.Windows.Forms.Button btnPathImportXML;
        private System.Windows.Forms.Button btnPathExportXML;
        private System.Windows.Forms.Button btnPathExportCSV;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbPercorsoExportCSV;
    }
}
