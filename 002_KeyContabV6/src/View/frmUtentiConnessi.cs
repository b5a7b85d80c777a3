/*
 * Shows every user from the user service with a connected or not-connected state, read from
 * per-user ".user" files in the server's Risorse\UserConnected folder. Load sets the company title
 * and fills the grid. The reload button and F6 refill it. Escape or the close button opens the
 * main page in the shared container panel and disposes this form. Each fill clears the grid and
 * then adds one or more rows per user, depending on that user's file. The count box then shows the
 * number of grid rows.
 */
using VelvaNor.ExtensionClass;
using VelvaNor.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public class frmUtentiConnessi : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlMenuOrdiniFor;
        private System.Windows.Forms.ToolStrip tlsMenu;
        private System.Windows.Forms.ToolStripButton btnClosing;
        private KeyComponent.Component.CustomDataGridViewRicerca dtgvUtentiConnessi;
        private System.Windows.Forms.Panel pnlFiltri;
        private System.Windows.Forms.Label lblUtentiConnessi;
        private System.Windows.Forms.Label lblNumeroUtenti;
        private System.Windows.Forms.TextBox txbNumeroUtenti;
        private System.Windows.Forms.ToolStripButton btnRicarica;
        private System.Windows.Forms.DataGridViewImageColumn Utente;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeUtente;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataOraConnessione;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeComputer;

        private Utility utility = new Utility();
        private UtilityFile utilityFile = new UtilityFile();

        private KeyContab_V6.Model.Service.ServiceUtenti serviceUtente =new KeyContab_V6.Model.Service.ServiceUtenti();

        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        ImageCore imageCore = new ImageCore();

        public frmUtentiConnessi()
        {
            InitializeComponent();
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Chiudi();

        }
        /// <summary>
        /// The main page is placed in the global container panel before this form disposes itself,
        /// so the panel is never left without a page.
        /// </summary>
        private void Chiudi()
        {
            this.utility.aperturaFormInPanel(new frmPaginaPrincipale(), VelvaNor.GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }

        private void frmUtentiConnessi_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form even while
            // the grid has focus.
            if (e.KeyCode.Equals(Keys.Escape)) {
                this.Chiudi();
            }
            if (e.KeyCode.Equals(Keys.F6)) {
                this.caricaUtentiConnessi();
            }
        }

        private void frmUtentiConnessi_Load(object sender, EventArgs e)
        {
            this.lblUtentiConnessi.Text = "Utenti Dell'Azienda " + VelvaNor.GlobalObject.NomeAzienda;
             this.caricaUtentiConnessi();
        }

        private void caricaUtentiConnessi() {
            // Clearing first keeps repeated reloads from appending duplicate rows.
            if (this.dtgvUtentiConnessi.Rows.Count > 0) {
                this.dtgvUtentiConnessi.Rows.Clear();
            }

            try
            {
                // Column 0 of each returned row is used both as the shown name and as the base
                // name of the ".user" file.
                foreach (DataRow dr in this.serviceUtente.caricaUtenti(false).Rows)
                {
                    // The indexes follow the grid columns: 0 icon, 1 name, 2 connection date-time,
                    // 3 computer name.
                    object[] row = new object[4];


                    if (System.IO.File.Exists(VelvaNor.GlobalObject.ServerPath + @"\Risorse\UserConnected\" + dr.ItemArray[0].ToString() + ".user"))
                    {
                        // A file with more than one line adds one row per line, and none of these
                        // rows gets the "Tu" prefix. Each line is split on '|'. For "a|b|c", "b"
                        // goes to the date-time column and "c" to the computer column. A line with
                        // fewer than three fields throws, which ends the fill in the catch below.
                        if (System.IO.File.ReadAllLines(VelvaNor.GlobalObject.ServerPath + @"\Risorse\UserConnected\" + dr.ItemArray[0].ToString() + ".user").Length > 1)
                        {
                            foreach (string s in System.IO.File.ReadAllLines(VelvaNor.GlobalObject.ServerPath + @"\Risorse\UserConnected\" + dr.ItemArray[0].ToString() + ".user")) {
                                row[0] = imageCore.userLog();
                                row[1] = dr.ItemArray[0].ToString();
                                string[] dettaglioUtente = s.Split('|');
                                row[2] = dettaglioUtente[1];
                                row[3] = dettaglioUtente[2];
                                this.dtgvUtentiConnessi.Rows.Add(row);
                            }
                        }
                        else
                        {
                         // Files with one line or none end up here. The name is shown as "Tu
                         // (name)" when it matches the logged-in user.
                         row[0] = imageCore.userLog();
                          if (dr.ItemArray[0].ToString() == VelvaNor.GlobalObject.nomeUtente) {
                            row[1] = "Tu (" + dr.ItemArray[0].ToString() + ")";
                          } else  {
                            row[1] = dr.ItemArray[0].ToString() ;
                          }
                         
                         // The same file is read again through the file helper, using a relative
                         // name and folder, and split the same way.
                         string [] dettaglioUtente = this.utilityFile.FileTestoLeggiServer(dr.ItemArray[0].ToString() + ".user",@"\Risorse\UserConnected\").Split('|');
                           row[2] = dettaglioUtente[1];
                           row[3] = dettaglioUtente[2];
                           this.dtgvUtentiConnessi.Rows.Add(row);
                        }
                    }
                    else
                    {
                        // With no file, the user gets the not-logged icon and both detail columns
                        // read "Non Connesso".
                        row[0] = imageCore.userNoLog();
                        row[1] = dr.ItemArray[0].ToString();
                        row[2] = "Non Connesso";
                        row[3] = "Non Connesso";
                        this.dtgvUtentiConnessi.Rows.Add(row);
                    }
                    

                }
                // This counts grid rows, not users, so a user with three lines in the file counts
                // three times.
                this.txbNumeroUtenti.Text = this.dtgvUtentiConnessi.Rows.Count.ToString().FormatTONumberInt();
            }
            catch (Exception ex) { 
                // Rows added before the failure stay in the grid. The stack trace, message, form
                // name and method signature go to the log writer.
                this.serviceGestisciEccezione.FileScriviLog(ex.StackTrace,"log",".txt",ex.Message,this.Name,MethodInfo.GetCurrentMethod().ToString(),true);
            }
          
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            this.caricaUtentiConnessi();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The menu panel and the filter panel dock at the top, and the grid fills the rest. The
        /// Load, KeyUp and button click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtentiConnessi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMenuOrdiniFor = new System.Windows.Forms.Panel();
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.btnClosing = new System.Windows.Forms.ToolStripButton();
            this.btnRicarica = new System.Windows.Forms.ToolStripButton();
            this.dtgvUtentiConnessi = new KeyComponent.Component.CustomDataGridViewRicerca();
            this.Utente = new System.Windows.Forms.DataGridViewImageColumn();
            this.NomeUtente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataOraConnessione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeComputer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFiltri = new System.Windows.Forms.Panel();
            this.lblNumeroUtenti = new System.Windows.Forms.Label();
            this.txbNumeroUtenti = new System.Windows.Forms.TextBox();
            this.lblUtentiConnessi = new System.Windows.Forms.Label();
            this.pnlMenuOrdiniFor.SuspendLayout();
            this.tlsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvUtentiConnessi)).BeginInit();
            this.pnlFiltri.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenuOrdiniFor
            // 
            this.pnlMenuOrdiniFor.Controls.Add(this.tlsMenu);
            this.pnlMenuOrdiniFor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuOrdiniFor.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuOrdiniFor.Name = "pnlMenuOrdiniFor";
            this.pnlMenuOrdiniFor.Size = new System.Drawing.Size(1179, 32);
            this.pnlMenuOrdiniFor.TabIndex = 31;
            // 
            // tlsMenu
            // 
            this.tlsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClosing,
            this.btnRicarica});
            this.tlsMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Size = new System.Drawing.Size(1179, 32);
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
            this.btnClosing.Size = new System.Drawing.Size(29, 29);
            this.btnClosing.Text = "Esc = Chiudi";
            this.btnClosing.Click += new System.EventHandler(this.btnClosing_Click);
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
            // dtgvUtentiConnessi
            // 
            this.dtgvUtentiConnessi.AllowUserToAddRows = false;
            this.dtgvUtentiConnessi.AllowUserToDeleteRows = false;
            this.dtgvUtentiConnessi.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvUtentiConnessi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgvUtentiConnessi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvUtentiConnessi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvUtentiConnessi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvUtentiConnessi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Utente,
            this.NomeUtente,
            this.DataOraConnessione,
            this.NomeComputer});
            this.dtgvUtentiConnessi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgvUtentiConnessi.EnableHeadersVisualStyles = false;
            this.dtgvUtentiConnessi.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dtgvUtentiConnessi.Location = new System.Drawing.Point(0, 89);
            this.dtgvUtentiConnessi.Name = "dtgvUtentiConnessi";
            this.dtgvUtentiConnessi.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvUtentiConnessi.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(65, 65, 65);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.dtgvUtentiConnessi.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgvUtentiConnessi.RowTemplate.Height = 25;
            this.dtgvUtentiConnessi.Size = new System.Drawing.Size(1179, 607);
            this.dtgvUtentiConnessi.TabIndex = 32;
            // 
            // Utente
            // 
            this.Utente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Utente.HeaderText = "Utente";
            this.Utente.Name = "Utente";
            this.Utente.ReadOnly = true;
            // 
            // NomeUtente
            // 
            this.NomeUtente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeUtente.HeaderText = "NomeUtente";
            this.NomeUtente.Name = "NomeUtente";
            this.NomeUtente.ReadOnly = true;
            this.NomeUtente.Width = 350;
            // 
            // DataOraConnessione
            // 
            this.DataOraConnessione.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataOraConnessione.HeaderText = "Data Ora Connessione";
            this.DataOraConnessione.Name = "DataOraConnessione";
            this.DataOraConnessione.ReadOnly = true;
            this.DataOraConnessione.Width = 500;
            // 
            // NomeComputer
            // 
            this.NomeComputer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NomeComputer.HeaderText = "Nome Computer";
            this.NomeComputer.Name = "NomeComputer";
            this.NomeComputer.ReadOnly = true;
            this.NomeComputer.Width = 300;
            // 
            // pnlFiltri
            // 
            this.pnlFiltri.Controls.Add(this.lblNumeroUtenti);
            this.pnlFiltri.Controls.Add(this.txbNumeroUtenti);
            this.pnlFiltri.Controls.Add(this.lblUtentiConnessi);
            this.pnlFiltri.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltri.Location = new System.Drawing.Point(0, 32);
            this.pnlFiltri.Name = "pnlFiltri";
            this.pnlFiltri.Size = new System.Drawing.Size(1179, 57);
            this.pnlFiltri.TabIndex = 33;
            // 
            // lblNumeroUtenti
            // 
            this.lblNumeroUtenti.AutoSize = true;
            this.lblNumeroUtenti.Location = new System.Drawing.Point(1067, 5);
            this.lblNumeroUtenti.Name = "lblNumeroUtenti";
            this.lblNumeroUtenti.Size = new System.Drawing.Size(90, 14);
            this.lblNumeroUtenti.TabIndex = 2;
            this.lblNumeroUtenti.Text = "Numero Utenti";
            // 
            // txbNumeroUtenti
            // 
            this.txbNumeroUtenti.Enabled = false;
            this.txbNumeroUtenti.Font = new System.Drawing.Font("Arial Rounded MT Bold", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txbNumeroUtenti.Location = new System.Drawing.Point(1067, 19);
            this.txbNumeroUtenti.Name = "txbNumeroUtenti";
            this.txbNumeroUtenti.Size = new System.Drawing.Size(100, 32);
            this.txbNumeroUtenti.TabIndex = 1;
            this.txbNumeroUtenti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUtentiConnessi
            // 
            this.lblUtentiConnessi.AutoSize = true;
            this.lblUtentiConnessi.Font = new System.Drawing.Font("Broadway", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblUtentiConnessi.Location = new System.Drawing.Point(12, 12);
            this.lblUtentiConnessi.Name = "lblUtentiConnessi";
            this.lblUtentiConnessi.Size = new System.Drawing.Size(106, 31);
            this.lblUtentiConnessi.TabIndex = 0;
            this.lblUtentiConnessi.Text = "label1";
            // 
            // frmUtentiConnessi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1179, 696);
            this.Controls.Add(this.dtgvUtentiConnessi);
            this.Controls.Add(this.pnlFiltri);
            this.Controls.Add(this.pnlMenuOrdiniFor);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmUtentiConnessi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Utenti Connessi";
            this.Load += new System.EventHandler(this.frmUtentiConnessi_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmUtentiConnessi_KeyUp);
            this.pnlMenuOrdiniFor.ResumeLayout(false);
            this.pnlMenuOrdiniFor.PerformLayout();
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvUtentiConnessi)).EndInit();
            this.pnlFiltri.ResumeLayout(false);
            this.pnlFiltri.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
