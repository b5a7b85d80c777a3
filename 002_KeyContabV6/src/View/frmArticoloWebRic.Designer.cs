using CustomMessageBox;
using KeyComponent.Component;
using KeyContab_V6.Model;
using KeyContab_V6.Model.Service;
using VelvaNor.Service;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmArticoloWebRic : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArticoloWebRic));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnNuovo = new System.Windows.Forms.ToolStripButton();
            this.btnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            this.btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.btnImportaXML = new System.Windows.Forms.ToolStripButton();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.txbFiltriCategoria = new System.Windows.Forms.TextBox();
            this.lblDescrizioneArticolo = new System.Windows.Forms.Label();
            this.txbFiltriDescrizioneArticolo = new System.Windows.Forms.TextBox();
            this.lblCodiceArticolo = new System.Windows.Forms.Label();
            this.txbFiltriCodiceArticolo = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvArticoliWeb = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.pnlMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlFiltri.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvArticoliWeb)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.toolStrip);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1179, 32);
            this.pnlMenu.TabIndex = 1;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNuovo,
            this.btnElimina,
            this.toolStripSeparator1,
            this.btnChiudiForm,
            this.btnEsportaCSV,
            this.btnRicarica,
            this.btnImportaXML});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(1179, 32);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            this.btnNuovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNuovo.Image = ((System.Drawing.Image)(resources.GetObject("btnNuovo.Image")));
            this.btnNuovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(29, 29);
            this.btnNuovo.Text = "F2 = Nuovo";
            // 
            // btnElimina
            // 
            this.btnElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnElimina.Image = ((System.Drawing.Image)(resources.GetObject("btnElimina.Image")));
            this.btnElimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(29, 29);
            this.btnElimina.Text = "F10 = Elimina";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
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
            // btnEsportaCSV
            // 
            this.btnEsportaCSV.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnEsportaCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEsportaCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnEsportaCSV.Image")));
            this.btnEsportaCSV.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEsportaCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEsportaCSV.Name = "btnEsportaCSV";
            this.btnEsportaCSV.Size = new System.Drawing.Size(29, 29);
            this.btnEsportaCSV.Text = "F11 = Esporta CSV";
            this.btnEsportaCSV.Click += new System.EventHandler(this.btnEsportaCSV_Click);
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
            // btnImportaXML
            // 
            this.btnImportaXML.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnImportaXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImportaXML.Image = ((System.Drawing.Image)(resources.GetObject("btnImportaXML.Image")));
            this.btnImportaXML.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImportaXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportaXML.Name = "btnImportaXML";
            this.btnImportaXML.Size = new System.Drawing.Size(29, 29);
            this.btnImportaXML.Text = "Importa XML";
            this.btnImportaXML.Click += new System.EventHandler(this.btnImportaXML_Click);
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.lblCategoria);
            this.pnlFiltri.Controls.Add(this.txbFiltriCategoria);
            this.pnlFiltri.Controls.Add(this.lblDescrizioneArticolo);
            this.pnlFiltri.Controls.Add(this.txbFiltriDescrizioneArticolo);
            this.pnlFiltri.Controls.Add(this.lblCodiceArticolo);
            this.pnlFiltri.Controls.Add(this.txbFiltriCodiceArticolo);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 46);
            this.pnlFiltri.TabIndex = 2;
            // 
            // lblCategoria
            // 
            this.lblCategoria.AutoSize = true;
            this.lblCategoria.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCategoria.Location = new System.Drawing.Point(353, 3);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(64, 14);
            this.lblCategoria.TabIndex = 0;
            this.lblCategoria.Text = "Categoria";
            // 
            // txbFiltriCategoria
            // 
            this.txbFiltriCategoria.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCategoria.Location = new System.Drawing.Point(353, 18);
            this.txbFiltriCategoria.Name = "txbFiltriCategoria";
            this.txbFiltriCategoria.Size = new System.Drawing.Size(161, 21);
            this.txbFiltriCategoria.TabIndex = 3;
            this.txbFiltriCategoria.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriCategoria.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriCategoria.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // lblDescrizioneArticolo
            // 
            this.lblDescrizioneArticolo.AutoSize = true;
            this.lblDescrizioneArticolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescrizioneArticolo.Location = new System.Drawing.Point(186, 3);
            this.lblDescrizioneArticolo.Name = "lblDescrizioneArticolo";
            this.lblDescrizioneArticolo.Size = new System.Drawing.Size(123, 14);
            this.lblDescrizioneArticolo.TabIndex = 0;
            this.lblDescrizioneArticolo.Text = "Descrizione Articolo";
            // 
            // txbFiltriDescrizioneArticolo
            // 
            this.txbFiltriDescrizioneArticolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriDescrizioneArticolo.Location = new System.Drawing.Point(186, 18);
            this.txbFiltriDescrizioneArticolo.Name = "txbFiltriDescrizioneArticolo";
            this.txbFiltriDescrizioneArticolo.Size = new System.Drawing.Size(161, 21);
            this.txbFiltriDescrizioneArticolo.TabIndex = 2;
            this.txbFiltriDescrizioneArticolo.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriDescrizioneArticolo.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriDescrizioneArticolo.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // lblCodiceArticolo
            // 
            this.lblCodiceArticolo.AutoSize = true;
            this.lblCodiceArticolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodiceArticolo.Location = new System.Drawing.Point(12, 3);
            this.lblCodiceArticolo.Name = "lblCodiceArticolo";
            this.lblCodiceArticolo.Size = new System.Drawing.Size(96, 14);
            this.lblCodiceArticolo.TabIndex = 0;
            this.lblCodiceArticolo.Text = "Codice Articolo";
            // 
            // txbFiltriCodiceArticolo
            // 
            this.txbFiltriCodiceArticolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbFiltriCodiceArticolo.Location = new System.Drawing.Point(12, 18);
            this.txbFiltriCodiceArticolo.Name = "txbFiltriCodiceArticolo";
            this.txbFiltriCodiceArticolo.Size = new System.Drawing.Size(161, 21);
            this.txbFiltriCodiceArticolo.TabIndex = 1;
            this.txbFiltriCodiceArticolo.TextChanged += new System.EventHandler(this.txbFiltri_TextChanged);
            this.txbFiltriCodiceArticolo.Enter += new System.EventHandler(this.txbFiltri_Enter);
            this.txbFiltriCodiceArticolo.Leave += new System.EventHandler(this.txbFiltri_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtgvArticoliWeb);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1179, 618);
            this.panel1.TabIndex = 3;
            // 
            // dtgvArticoliWeb
            // 
            this.dtgvArticoliWeb.AllowUserToAddRows = false;
            this.dtgvArticoliWeb.AllowUserToDeleteRows = false;
            this.dtgvArticoliWeb.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvArticoliWeb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvArticoliWeb.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvArticoliWeb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvArticoliWeb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvArticoliWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvArticoliWeb.EnableHeadersVisualStyles = false;
            this.dtgvArticoliWeb.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvArticoliWeb.Location = new System.Drawing.Point(0, 0);
            this.dtgvArticoliWeb.Name = "dtgvArticoliWeb";
            this.dtgvArticoliWeb.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvArticoliWeb.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.dtgvArticoliWeb.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvArticoliWeb.RowTemplate.Height = 25;
            this.dtgvArticoliWeb.Size = new System.Drawing.Size(1179, 618);
            this.dtgvArticoliWeb.TabIndex = 5;
            this.dtgvArticoliWeb.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgvArticoliWeb_CellMouseDoubleClick);
            // 
            // frmArticoloWebRic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 696);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmArticoloWebRic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmArticoloWebRic";
            this.Load += new System.EventHandler(this.frmArticoloWebRic_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmArticoloWebRic_KeyUp);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvArticoliWeb)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblCategoria;
        private System.Windows.Forms.TextBox txbFiltriCategoria;
        private System.Windows.Forms.Label lblDescrizioneArticolo;
        private System.Windows.Forms.TextBox txbFiltriDescrizioneArticolo;
        private System.Windows.Forms.Label lblCodiceArticolo;
        private System.Windows.Forms.TextBox txbFiltriCodiceArticolo;
        private System.Windows.Forms.Panel panel1;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvArticoliWeb;
        private System.Windows.Forms.ToolStripButton btnImportaXML;
    }
}
