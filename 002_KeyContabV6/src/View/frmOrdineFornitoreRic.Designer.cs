namespace KeyContab_V6.View
{
    partial class frmOrdineFornitoreRic
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrdineFornitoreRic));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            pnlMenu = new System.Windows.Forms.Panel();
            toolStrip = new System.Windows.Forms.ToolStrip();
            btnNuovo = new System.Windows.Forms.ToolStripButton();
            btnElimina = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnRicarica = new System.Windows.Forms.ToolStripButton();
            btnChiudiForm = new System.Windows.Forms.ToolStripButton();
            btnEsportaCSV = new System.Windows.Forms.ToolStripButton();
            btnImportaXML = new System.Windows.Forms.ToolStripButton();
            pnlFiltri = new System.Windows.Forms.Panel();
            lblFiltriCodiceCliente = new System.Windows.Forms.Label();
            txbFiltriNomeSocietà = new System.Windows.Forms.TextBox();
            lblNumOrdine = new System.Windows.Forms.Label();
            txbFiltriNumeroOrdine = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            dtgvOrdineFornitore = new KeyComponent.Component.CustomDataGridViewRicerca();
            cmsInfo = new System.Windows.Forms.ContextMenuStrip(components);
            modificaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pnlMenu.SuspendLayout();
            toolStrip.SuspendLayout();
            pnlFiltri.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgvOrdineFornitore).BeginInit();
            cmsInfo.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMenu
            // 
            pnlMenu.Controls.Add(toolStrip);
            pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenu.Location = new System.Drawing.Point(0, 0);
            pnlMenu.Name = "pnlMenu";
            pnlMenu.Size = new System.Drawing.Size(1179, 32);
            pnlMenu.TabIndex = 2;
            // 
            // toolStrip
            // 
            toolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnNuovo, btnElimina, toolStripSeparator1, btnRicarica, btnChiudiForm, btnEsportaCSV, btnImportaXML });
            toolStrip.Location = new System.Drawing.Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            toolStrip.Size = new System.Drawing.Size(1179, 32);
            toolStrip.TabIndex = 2;
            toolStrip.Text = "toolStrip1";
            // 
            // btnNuovo
            // 
            btnNuovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNuovo.Image = (System.Drawing.Image)resources.GetObject("btnNuovo.Image");
            btnNuovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnNuovo.Name = "btnNuovo";
            btnNuovo.Size = new System.Drawing.Size(29, 29);
            btnNuovo.Text = "F2 = Nuovo";
            btnNuovo.Click += btnNuovo_Click;
            // 
            // btnElimina
            // 
            btnElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnElimina.Image = (System.Drawing.Image)resources.GetObject("btnElimina.Image");
            btnElimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnElimina.Name = "btnElimina";
            btnElimina.Size = new System.Drawing.Size(29, 29);
            btnElimina.Text = "F10 = Elimina";
            btnElimina.Click += btnElimina_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // btnRicarica
            // 
            btnRicarica.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRicarica.Image = (System.Drawing.Image)resources.GetObject("btnRicarica.Image");
            btnRicarica.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnRicarica.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRicarica.Name = "btnRicarica";
            btnRicarica.Size = new System.Drawing.Size(29, 29);
            btnRicarica.Text = "F6 = Ricarica";
            btnRicarica.Click += btnRicarica_Click;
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
            // btnEsportaCSV
            // 
            btnEsportaCSV.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnEsportaCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEsportaCSV.Image = (System.Drawing.Image)resources.GetObject("btnEsportaCSV.Image");
            btnEsportaCSV.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnEsportaCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEsportaCSV.Name = "btnEsportaCSV";
            btnEsportaCSV.Size = new System.Drawing.Size(29, 29);
            btnEsportaCSV.Text = "F11 = Esporta CSV";
            btnEsportaCSV.Click += btnEsportaCSV_Click;
            // 
            // btnImportaXML
            // 
            btnImportaXML.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnImportaXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnImportaXML.Image = (System.Drawing.Image)resources.GetObject("btnImportaXML.Image");
            btnImportaXML.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnImportaXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnImportaXML.Name = "btnImportaXML";
            btnImportaXML.Size = new System.Drawing.Size(29, 29);
            btnImportaXML.Text = "Importa XML";
            btnImportaXML.Click += btnImportaXML_Click;
            // 
            // pnlFiltri
            // 
            pnlFiltri.Controls.Add(lblFiltriCodiceCliente);
            pnlFiltri.Controls.Add(txbFiltriNomeSocietà);
            pnlFiltri.Controls.Add(lblNumOrdine);
            pnlFiltri.Controls.Add(txbFiltriNumeroOrdine);
            pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            pnlFiltri.Location = new System.Drawing.Point(0, 32);
            pnlFiltri.Name = "pnlFiltri";
            pnlFiltri.Size = new System.Drawing.Size(1179, 46);
            pnlFiltri.TabIndex = 3;
            // 
            // lblFiltriCodiceCliente
            // 
            lblFiltriCodiceCliente.AutoSize = true;
            lblFiltriCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblFiltriCodiceCliente.Location = new System.Drawing.Point(178, 4);
            lblFiltriCodiceCliente.Name = "lblFiltriCodiceCliente";
            lblFiltriCodiceCliente.Size = new System.Drawing.Size(130, 14);
            lblFiltriCodiceCliente.TabIndex = 49;
            lblFiltriCodiceCliente.Text = "Nome Società Fornitore";
            // 
            // txbFiltriNomeSocietà
            // 
            txbFiltriNomeSocietà.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbFiltriNomeSocietà.Location = new System.Drawing.Point(178, 18);
            txbFiltriNomeSocietà.Name = "txbFiltriNomeSocietà";
            txbFiltriNomeSocietà.Size = new System.Drawing.Size(191, 21);
            txbFiltriNomeSocietà.TabIndex = 1;
            txbFiltriNomeSocietà.TextChanged += txbFiltri_TextChanged;
            txbFiltriNomeSocietà.Enter += txbFiltri_Enter;
            txbFiltriNomeSocietà.Leave += txbFiltri_Leave;
            // 
            // lblNumOrdine
            // 
            lblNumOrdine.AutoSize = true;
            lblNumOrdine.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblNumOrdine.Location = new System.Drawing.Point(12, 4);
            lblNumOrdine.Name = "lblNumOrdine";
            lblNumOrdine.Size = new System.Drawing.Size(96, 14);
            lblNumOrdine.TabIndex = 47;
            lblNumOrdine.Text = "Numero Ordine";
            // 
            // txbFiltriNumeroOrdine
            // 
            txbFiltriNumeroOrdine.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txbFiltriNumeroOrdine.Location = new System.Drawing.Point(12, 18);
            txbFiltriNumeroOrdine.Name = "txbFiltriNumeroOrdine";
            txbFiltriNumeroOrdine.Size = new System.Drawing.Size(161, 21);
            txbFiltriNumeroOrdine.TabIndex = 2;
            txbFiltriNumeroOrdine.TextChanged += txbFiltri_TextChanged;
            txbFiltriNumeroOrdine.Enter += txbFiltri_Enter;
            txbFiltriNumeroOrdine.Leave += txbFiltri_Leave;
            // 
            // panel1
            // 
            panel1.Controls.Add(dtgvOrdineFornitore);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 78);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1179, 618);
            panel1.TabIndex = 4;
            // 
            // dtgvOrdineFornitore
            // 
            dtgvOrdineFornitore.AllowUserToAddRows = false;
            dtgvOrdineFornitore.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dtgvOrdineFornitore.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dtgvOrdineFornitore.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dtgvOrdineFornitore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dtgvOrdineFornitore.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgvOrdineFornitore.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dtgvOrdineFornitore.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dtgvOrdineFornitore.DefaultCellStyle = dataGridViewCellStyle3;
            dtgvOrdineFornitore.Dock = System.Windows.Forms.DockStyle.Fill;
            dtgvOrdineFornitore.EnableHeadersVisualStyles = false;
            dtgvOrdineFornitore.GridColor = System.Drawing.Color.WhiteSmoke;
            dtgvOrdineFornitore.Location = new System.Drawing.Point(0, 0);
            dtgvOrdineFornitore.Name = "dtgvOrdineFornitore";
            dtgvOrdineFornitore.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dtgvOrdineFornitore.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            dtgvOrdineFornitore.RowsDefaultCellStyle = dataGridViewCellStyle5;
            dtgvOrdineFornitore.RowTemplate.Height = 25;
            dtgvOrdineFornitore.Size = new System.Drawing.Size(1179, 618);
            dtgvOrdineFornitore.TabIndex = 4;
            dtgvOrdineFornitore.CellDoubleClick += dtgvPreventivoCliente_CellDoubleClick;
            dtgvOrdineFornitore.CellMouseDown += dtgvOrdineFornitore_CellMouseDown;
            dtgvOrdineFornitore.KeyUp += dtgvPreventivoCliente_KeyUp;
            // 
            // cmsInfo
            // 
            cmsInfo.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            cmsInfo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cmsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { modificaToolStripMenuItem, eliminaToolStripMenuItem });
            cmsInfo.Name = "cmsInfo";
            cmsInfo.Size = new System.Drawing.Size(124, 48);
            // 
            // modificaToolStripMenuItem
            // 
            modificaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.Control;
            modificaToolStripMenuItem.Name = "modificaToolStripMenuItem";
            modificaToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            modificaToolStripMenuItem.Text = "Modifica";
            modificaToolStripMenuItem.Click += modificaToolStripMenuItem_Click;
            // 
            // eliminaToolStripMenuItem
            // 
            eliminaToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            eliminaToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            eliminaToolStripMenuItem.Text = "Elimina";
            eliminaToolStripMenuItem.Click += eliminaToolStripMenuItem_Click;
            // 
            // frmOrdineFornitoreRic
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1179, 696);
            Controls.Add(panel1);
            Controls.Add(pnlFiltri);
            Controls.Add(pnlMenu);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmOrdineFornitoreRic";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Ricerca (Ordine Fornitore)";
            Load += frmOrdineClienteRic_Load;
            KeyUp += frmOrdineClienteRic_KeyUp;
            pnlMenu.ResumeLayout(false);
            pnlMenu.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            pnlFiltri.ResumeLayout(false);
            pnlFiltri.PerformLayout();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtgvOrdineFornitore).EndInit();
            cmsInfo.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblFiltriCodiceCliente;
        private System.Windows.Forms.TextBox txbFiltriNomeSocietà;
        private System.Windows.Forms.Label lblNumOrdine;
        private System.Windows.Forms.TextBox txbFiltriNumeroOrdine;
        private System.Windows.Forms.Panel panel1;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvOrdineFornitore;
        private System.Windows.Forms.ContextMenuStrip cmsInfo;
        private System.Windows.Forms.ToolStripMenuItem modificaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnNuovo;
        private System.Windows.Forms.ToolStripButton btnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.ToolStripButton btnChiudiForm;
        private System.Windows.Forms.ToolStripButton btnEsportaCSV;
        private System.Windows.Forms.ToolStripButton btnImportaXML;
    }
}
