using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using System.Runtime.InteropServices;

namespace KeyContab_V6.View
{
    public class frmOpzioniStampaFattureAcquisto : System.Windows.Forms.Form
    {

        #region "Code"

        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();

        KeyContab_V6.Model.Service.QueryCore queryCore = new KeyContab_V6.Model.Service.QueryCore();

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect, // x-coordinate of upper-left corner
            int nTopRect, // y-coordinate of upper-left corner
            int nRightRect, // x-coordinate of lower-right corner
            int nBottomRect, // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        public frmOpzioniStampaFattureAcquisto()
        {
            InitializeComponent();

            this.FormBorderStyle = FormBorderStyle.None;

            IntPtr hRgn = frmOpzioniStampaFattureAcquisto.CreateRoundRectRgn(0, 0, this.Width, this.Height, 20, 20);
            this.Region = Region.FromHrgn(hRgn);
            frmOpzioniStampaFattureAcquisto.DeleteObject(hRgn);
        }

        private void frmOpzioniStampaFattureAcquisto_Load(object sender, EventArgs e)
        {
            DateTime d = new DateTime(DateTime.Now.Year, 1, 1);
            dtpDataDal.Value = d;
            dtpDataAl.Value = System.DateTime.Now;
        }

        private void txbCodiceCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                frmFornitoreRic ShowfrmFornitoreRic = new frmFornitoreRic(this, true);
                ShowfrmFornitoreRic.MdiChildrenMinimizedAnchorBottom = true;
                ShowfrmFornitoreRic.ShowDialog();
                ShowfrmFornitoreRic.Dispose();
            }
        }

        private void txbCodiceCliente_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblDescrizioneCliente.Text = utility.RecuperaCampo("Fornitore", "NomeSocietà", "CodiceFornitore = '" + txbCodiceCliente.Text.Replace("'", "''") + "'");
            }
            catch (Exception exc)
            {
                lblDescrizioneCliente.Text = "";
            }
        }

        private void pctCloseApp_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmOpzioniStampaFattureAcquisto_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode.Equals(Keys.Escape))
                this.Close();
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime Data1 = Convert.ToDateTime(txbDataDal.Text);
                DateTime Data2 = Convert.ToDateTime(txbDataAl.Text);

                VelvaNor.Service.UtilityFile UtilityFile = new VelvaNor.Service.UtilityFile();

                // ------------------------------------------------------------------------
                // Predispongo la stringa di query da utilizzare successivamente
                // ------------------------------------------------------------------------
                string strQuery = queryCore.qryRiepilogoFatturaAcquisto();

                if (VelvaNor.GlobalObject.Database == "SQL")
                {
                    strQuery = strQuery.Replace("Data1", Data1.Year.ToString() + @"/" + Data1.Month.ToString() + @"/" + Data1.Day.ToString());
                    strQuery = strQuery.Replace("Data2", Data2.Year.ToString() + @"/" + Data2.Month.ToString() + @"/" + Data2.Day.ToString());
                }
                else
                {
                    strQuery = strQuery.Replace("Data1", txbDataDal.Text);
                    strQuery = strQuery.Replace("Data2", txbDataAl.Text);
                }

                if (txbCodiceCliente.Text != "")
                    strQuery = strQuery + " AND NomeSocietà = '" + lblDescrizioneCliente.Text.Replace("'", "''") + "'";

                strQuery = strQuery + " ORDER BY Data DESC";

                // ------------------------------------------------------------------------
                // Predispongo la stringa per per il NomeReport da utilizzare successivamente
                // ------------------------------------------------------------------------
                string strNomeReport = "FattureAcquisto";

                // ------------------------------------------------------------------------
                // Predispongo la stringa del percorso completo del Report da utilizzare successivamente
                // ------------------------------------------------------------------------
                KeyContab_V6.Model.Service.ServiceStampaReport ServiceStampaReport = new KeyContab_V6.Model.Service.ServiceStampaReport();
                KeyContab_V6.Model.Service.ReportCore reportCore = new KeyContab_V6.Model.Service.ReportCore();
                ServiceStampaReport.Stampa(strQuery, strNomeReport, reportCore.reportFattureAcquisto());
            }
            catch (Exception exc)
            {
                serviceGestisciEccezione.FileScriviLog(exc.StackTrace, "log", ".txt", exc.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void dtpDataDal_ValueChanged(object sender, EventArgs e)
        {
            txbDataDal.Text = utility.assegnazioneDataCampo(dtpDataDal);
        }

        private void dtpDataAl_ValueChanged(object sender, EventArgs e)
        {
            txbDataAl.Text = utility.assegnazioneDataCampo(dtpDataAl);
        }

        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            var myTextBox = sender as TextBox;
            myTextBox.BackColor = Color.CornflowerBlue;
        }

        #endregion

        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing"> im caso di risorse gestite true, false in caso contrario.</param>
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
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpzioniStampaFattureAcquisto));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pctCloseApp = new System.Windows.Forms.PictureBox();
            this.lblCodiceCliente = new System.Windows.Forms.Label();
            this.txbCodiceCliente = new System.Windows.Forms.TextBox();
            this.dtpDataAl = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txbDataAl = new System.Windows.Forms.TextBox();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblDal = new System.Windows.Forms.Label();
            this.txbDataDal = new System.Windows.Forms.TextBox();
            this.lblDescrizioneCliente = new System.Windows.Forms.Label();
            this.btnStampa = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pctCloseApp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(366, 25);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(8, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(296, 17);
            this.label2.TabIndex = 111;
            this.label2.Text = "Opzioni Stampa Elenco Fatture Acquisti";
            // 
            // pctCloseApp
            // 
            this.pctCloseApp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctCloseApp.Image = ((System.Drawing.Image)(resources.GetObject("pctCloseApp.Image")));
            this.pctCloseApp.ImageLocation = "";
            this.pctCloseApp.InitialImage = null;
            this.pctCloseApp.Location = new System.Drawing.Point(336, 0);
            this.pctCloseApp.Name = "pctCloseApp";
            this.pctCloseApp.Size = new System.Drawing.Size(30, 25);
            this.pctCloseApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctCloseApp.TabIndex = 110;
            this.pctCloseApp.TabStop = false;
            this.pctCloseApp.Click += new System.EventHandler(this.pctCloseApp_Click);
            // 
            // lblCodiceCliente
            // 
            this.lblCodiceCliente.AutoSize = true;
            this.lblCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCodiceCliente.Location = new System.Drawing.Point(8, 79);
            this.lblCodiceCliente.Name = "lblCodiceCliente";
            this.lblCodiceCliente.Size = new System.Drawing.Size(103, 14);
            this.lblCodiceCliente.TabIndex = 101;
            this.lblCodiceCliente.Text = "Codice Fornitore";
            // 
            // txbCodiceCliente
            // 
            this.txbCodiceCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbCodiceCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbCodiceCliente.Location = new System.Drawing.Point(117, 76);
            this.txbCodiceCliente.Name = "txbCodiceCliente";
            this.txbCodiceCliente.PlaceholderText = "Codice Fornitore";
            this.txbCodiceCliente.Size = new System.Drawing.Size(226, 16);
            this.txbCodiceCliente.TabIndex = 100;
            this.txbCodiceCliente.TabStop = false;
            this.txbCodiceCliente.TextChanged += new System.EventHandler(this.txbCodiceCliente_TextChanged);
            this.txbCodiceCliente.Enter += new System.EventHandler(this.ColorazioneTxbRicerca);
            this.txbCodiceCliente.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txbCodiceCliente_KeyUp);
            // 
            // dtpDataAl
            // 
            this.dtpDataAl.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpDataAl.Location = new System.Drawing.Point(320, 144);
            this.dtpDataAl.Name = "dtpDataAl";
            this.dtpDataAl.Size = new System.Drawing.Size(18, 23);
            this.dtpDataAl.TabIndex = 105;
            this.dtpDataAl.ValueChanged += new System.EventHandler(this.dtpDataAl_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(180, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 14);
            this.label1.TabIndex = 107;
            this.label1.Text = "Al";
            // 
            // txbDataAl
            // 
            this.txbDataAl.Enabled = false;
            this.txbDataAl.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbDataAl.Location = new System.Drawing.Point(180, 144);
            this.txbDataAl.Name = "txbDataAl";
            this.txbDataAl.PlaceholderText = "Al";
            this.txbDataAl.Size = new System.Drawing.Size(149, 23);
            this.txbDataAl.TabIndex = 106;
            this.txbDataAl.TabStop = false;
            // 
            // dtpDataDal
            // 
            this.dtpDataDal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtpDataDal.Location = new System.Drawing.Point(156, 144);
            this.dtpDataDal.Name = "dtpDataDal";
            this.dtpDataDal.Size = new System.Drawing.Size(18, 23);
            this.dtpDataDal.TabIndex = 102;
            this.dtpDataDal.ValueChanged += new System.EventHandler(this.dtpDataDal_ValueChanged);
            // 
            // lblDal
            // 
            this.lblDal.AutoSize = true;
            this.lblDal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDal.Location = new System.Drawing.Point(14, 127);
            this.lblDal.Name = "lblDal";
            this.lblDal.Size = new System.Drawing.Size(26, 14);
            this.lblDal.TabIndex = 104;
            this.lblDal.Text = "Dal";
            // 
            // txbDataDal
            // 
            this.txbDataDal.Enabled = false;
            this.txbDataDal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbDataDal.Location = new System.Drawing.Point(14, 144);
            this.txbDataDal.Name = "txbDataDal";
            this.txbDataDal.PlaceholderText = "Dal";
            this.txbDataDal.Size = new System.Drawing.Size(149, 23);
            this.txbDataDal.TabIndex = 103;
            this.txbDataDal.TabStop = false;
            // 
            // lblDescrizioneCliente
            // 
            this.lblDescrizioneCliente.AutoSize = true;
            this.lblDescrizioneCliente.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescrizioneCliente.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDescrizioneCliente.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescrizioneCliente.Location = new System.Drawing.Point(117, 102);
            this.lblDescrizioneCliente.Name = "lblDescrizioneCliente";
            this.lblDescrizioneCliente.Size = new System.Drawing.Size(0, 14);
            this.lblDescrizioneCliente.TabIndex = 108;
            // 
            // btnStampa
            // 
            this.btnStampa.BackColor = System.Drawing.SystemColors.Control;
            this.btnStampa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStampa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.btnStampa.FlatAppearance.BorderSize = 0;
            this.btnStampa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStampa.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnStampa.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnStampa.Image = ((System.Drawing.Image)(resources.GetObject("btnStampa.Image")));
            this.btnStampa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStampa.Location = new System.Drawing.Point(8, 206);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.btnStampa.Size = new System.Drawing.Size(346, 55);
            this.btnStampa.TabIndex = 109;
            this.btnStampa.Text = "Stampa";
            this.btnStampa.UseVisualStyleBackColor = false;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 268);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(366, 5);
            this.panel4.TabIndex = 110;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(361, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 243);
            this.panel3.TabIndex = 111;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(0, 121, 144);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 25);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 243);
            this.panel5.TabIndex = 112;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel16.Location = new System.Drawing.Point(117, 91);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(226, 2);
            this.panel16.TabIndex = 113;
            // 
            // frmOpzioniStampaFattureAcquisto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 273);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnStampa);
            this.Controls.Add(this.lblDescrizioneCliente);
            this.Controls.Add(this.dtpDataAl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txbDataAl);
            this.Controls.Add(this.dtpDataDal);
            this.Controls.Add(this.lblDal);
            this.Controls.Add(this.txbDataDal);
            this.Controls.Add(this.lblCodiceCliente);
            this.Controls.Add(this.txbCodiceCliente);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmOpzioniStampaFattureAcquisto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stampa Fattura Acquisti";
            this.Load += new System.EventHandler(this.frmOpzioniStampaFattureAcquisto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmOpzioniStampaFattureAcquisto_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctCloseApp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Panel panel1;
        private PictureBox pctCloseApp;
        private Label label2;
        private Label lblCodiceCliente;
        private TextBox txbCodiceCliente;
        private DateTimePicker dtpDataAl;
        private Label label1;
        private TextBox txbDataAl;
        private DateTimePicker dtpDataDal;
        private Label lblDal;
        private TextBox txbDataDal;
        private Label lblDescrizioneCliente;
        private Button btnStampa;
        private Panel panel4;
        private Panel panel3;
        private Panel panel5;
        private Panel panel16;
    }
}
