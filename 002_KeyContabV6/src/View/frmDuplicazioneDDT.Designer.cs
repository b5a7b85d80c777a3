using KeyComponent.Component;

using System.Drawing;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmDuplicazioneDDT
    {
        /// <summary>
        ///  Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        ///  Metodo necessario per il supporto della finestra di progettazione. Non modificare
        ///  il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDuplicazioneDDT));
            this.pnlBarraTitolo = new System.Windows.Forms.Panel();
            this.lblTitoloForm = new System.Windows.Forms.Label();
            this.lblNomeProgramma = new System.Windows.Forms.Label();
            this.lblNomeForm = new System.Windows.Forms.Label();
            this.pnlContenitoreTastiForm = new System.Windows.Forms.Panel();
            this.pctCloseApp = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.rdbtnFornitore = new System.Windows.Forms.RadioButton();
            this.rdbtnCliente = new System.Windows.Forms.RadioButton();
            this.txbCodice = new System.Windows.Forms.TextBox();
            this.lblSeleziona = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDuplica = new RJButton();
            this.pnlBarraTitolo.SuspendLayout();
            this.pnlContenitoreTastiForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).BeginInit();
            this.SuspendLayout();
            //
            // pnlBarraTitolo
            //
            this.pnlBarraTitolo.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.pnlBarraTitolo.Controls.Add(this.lblTitoloForm);
            this.pnlBarraTitolo.Controls.Add(this.lblNomeProgramma);
            this.pnlBarraTitolo.Controls.Add(this.lblNomeForm);
            this.pnlBarraTitolo.Controls.Add(this.pnlContenitoreTastiForm);
            this.pnlBarraTitolo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBarraTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.pnlBarraTitolo.Location = new System.Drawing.Point(0, 0);
            this.pnlBarraTitolo.Name = "pnlBarraTitolo";
            this.pnlBarraTitolo.Size = new System.Drawing.Size(494, 29);
            this.pnlBarraTitolo.TabIndex = 2;
            //
            // lblTitoloForm
            //
            this.lblTitoloForm.AutoSize = true;
            this.lblTitoloForm.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitoloForm.Location = new System.Drawing.Point(112, 7);
            this.lblTitoloForm.Name = "lblTitoloForm";
            this.lblTitoloForm.Size = new System.Drawing.Size(254, 15);
            this.lblTitoloForm.TabIndex = 101;
            this.lblTitoloForm.Text = "Duplicazione Documento Di Trasporto";
            //
            // lblNomeProgramma
            //
            this.lblNomeProgramma.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblNomeProgramma.AutoSize = true;
            this.lblNomeProgramma.Location = new System.Drawing.Point(1664, -23);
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
            this.lblNomeForm.Location = new System.Drawing.Point(946, 10);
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
            this.pnlContenitoreTastiForm.Location = new System.Drawing.Point(459, 0);
            this.pnlContenitoreTastiForm.Name = "pnlContenitoreTastiForm";
            this.pnlContenitoreTastiForm.Size = new System.Drawing.Size(35, 29);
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
            this.pctCloseApp.Size = new System.Drawing.Size(34, 29);
            this.pctCloseApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctCloseApp.TabIndex = 11;
            this.pctCloseApp.TabStop = false;
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            //
            // panel4
            //
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(6, 296);
            this.panel4.TabIndex = 52;
            //
            // panel6
            //
            this.panel6.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 325);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(488, 5);
            this.panel6.TabIndex = 51;
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(488, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(6, 301);
            this.panel3.TabIndex = 50;
            //
            // panel9
            //
            this.panel9.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel9.Location = new System.Drawing.Point(131, 109);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(331, 3);
            this.panel9.TabIndex = 99;
            //
            // rdbtnFornitore
            //
            this.rdbtnFornitore.AutoSize = true;
            this.rdbtnFornitore.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbtnFornitore.Location = new System.Drawing.Point(41, 96);
            this.rdbtnFornitore.Name = "rdbtnFornitore";
            this.rdbtnFornitore.Size = new System.Drawing.Size(75, 16);
            this.rdbtnFornitore.TabIndex = 97;
            this.rdbtnFornitore.TabStop = true;
            this.rdbtnFornitore.Text = "Fornitore";
            this.rdbtnFornitore.UseVisualStyleBackColor = true;
            //
            // rdbtnCliente
            //
            this.rdbtnCliente.AutoSize = true;
            this.rdbtnCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.rdbtnCliente.Location = new System.Drawing.Point(41, 81);
            this.rdbtnCliente.Name = "rdbtnCliente";
            this.rdbtnCliente.Size = new System.Drawing.Size(62, 16);
            this.rdbtnCliente.TabIndex = 96;
            this.rdbtnCliente.TabStop = true;
            this.rdbtnCliente.Text = "Cliente";
            this.rdbtnCliente.UseVisualStyleBackColor = true;
            //
            // txbCodice
            //
            this.txbCodice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCodice.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbCodice.Location = new System.Drawing.Point(131, 93);
            this.txbCodice.Name = "txbCodice";
            this.txbCodice.Size = new System.Drawing.Size(331, 19);
            this.txbCodice.TabIndex = 98;
            this.txbCodice.Enter += new System.EventHandler(this.txbCodice_Enter);
            this.txbCodice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodice_KeyUp);
            this.txbCodice.Leave += new System.EventHandler(this.txbCodice_Leave);
            //
            // lblSeleziona
            //
            this.lblSeleziona.AutoSize = true;
            this.lblSeleziona.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSeleziona.Location = new System.Drawing.Point(168, 48);
            this.lblSeleziona.Name = "lblSeleziona";
            this.lblSeleziona.Size = new System.Drawing.Size(223, 18);
            this.lblSeleziona.TabIndex = 100;
            this.lblSeleziona.Text = "Seleziona Cliente/Fornitore";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(158, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 18);
            this.label1.TabIndex = 101;
            this.label1.Text = "Seleziona Cliente/Fornitore";
            //
            // btnDuplica
            //
            this.btnDuplica.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnDuplica.BackgroundColor = System.Drawing.Color.DarkSlateGray;
            this.btnDuplica.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnDuplica.BorderRadius = 15;
            this.btnDuplica.BorderSize = 0;
            this.btnDuplica.FlatAppearance.BorderSize = 0;
            this.btnDuplica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDuplica.ForeColor = System.Drawing.Color.White;
            this.btnDuplica.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplica.Image")));
            this.btnDuplica.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplica.Location = new System.Drawing.Point(127, 243);
            this.btnDuplica.Name = "btnDuplica";
            this.btnDuplica.Size = new System.Drawing.Size(254, 43);
            this.btnDuplica.TabIndex = 102;
            this.btnDuplica.Text = "Duplica";
            this.btnDuplica.TextColor = System.Drawing.Color.White;
            this.btnDuplica.UseVisualStyleBackColor = false;
            this.btnDuplica.Click += new System.EventHandler(this.btnDuplica_Click);
            //
            // frmDuplicazioneDDT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 330);
            this.Controls.Add(this.btnDuplica);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSeleziona);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.rdbtnFornitore);
            this.Controls.Add(this.rdbtnCliente);
            this.Controls.Add(this.txbCodice);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlBarraTitolo);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmDuplicazioneDDT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Duplica DDT";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDuplicazioneDDT_KeyUp);
            this.pnlBarraTitolo.ResumeLayout(false);
            this.pnlBarraTitolo.PerformLayout();
            this.pnlContenitoreTastiForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Codice generato da Progettazione Windows Form

        private Panel pnlBarraTitolo;
        private Label lblNomeProgramma;
        private Label lblNomeForm;
        private Panel pnlContenitoreTastiForm;
        private PictureBox pctCloseApp;
        private Panel panel4;
        private Panel panel6;
        private Panel panel3;
        private Panel panel9;
        private RadioButton rdbtnFornitore;
        private RadioButton rdbtnCliente;
        private TextBox txbCodice;
        private Label lblSeleziona;
        private Label label1;
        private RJButton btnDuplica;
        private Label lblTitoloForm;
    }
}
