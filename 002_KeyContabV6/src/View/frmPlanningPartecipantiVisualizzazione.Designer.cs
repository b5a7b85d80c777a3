using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Enumerazioni;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    partial class frmPlanningPartecipantiVisualizzazione
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel[] pnlVirutalContenitore;
        private System.Windows.Forms.Panel[] pnlVirtualSeparatore;
        private System.Windows.Forms.Panel[] pnlVirtualPanelSinistro;
        private System.Windows.Forms.PictureBox[] pctVirtualModifica;
        private System.Windows.Forms.PictureBox[] pctVirtualElimina;
        private System.Windows.Forms.Label[] lblVirtualIndirizzoMail;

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
        /// Metodo utilizzato per animare le diverse form
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern bool AnimateWindow(IntPtr Hand, Int32 time, AnimateWindowFlgs flags);

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanningPartecipantiVisualizzazione));
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pctClose = new System.Windows.Forms.PictureBox();
            this.lblPartecipantiTitolo = new System.Windows.Forms.Label();
            this.pnlContenitore = new System.Windows.Forms.Panel();
            this.pnlPartecipante = new System.Windows.Forms.Panel();
            this.pctElimina = new System.Windows.Forms.PictureBox();
            this.lblIndirizzoMail = new System.Windows.Forms.Label();
            this.pctModifica = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlSeparatore = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            this.pnlPartecipante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctElimina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctModifica)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(428, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 379);
            this.panel4.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 379);
            this.panel3.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 404);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(433, 5);
            this.panel2.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(32)))), ((int)(((byte)(41)))));
            this.panel1.Controls.Add(this.pctClose);
            this.panel1.Controls.Add(this.lblPartecipantiTitolo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(433, 25);
            this.panel1.TabIndex = 8;
            // 
            // pctClose
            // 
            this.pctClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctClose.Image = ((System.Drawing.Image)(resources.GetObject("pctClose.Image")));
            this.pctClose.ImageLocation = "";
            this.pctClose.InitialImage = null;
            this.pctClose.Location = new System.Drawing.Point(403, 0);
            this.pctClose.Name = "pctClose";
            this.pctClose.Size = new System.Drawing.Size(30, 25);
            this.pctClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctClose.TabIndex = 13;
            this.pctClose.TabStop = false;
            this.pctClose.Click += new System.EventHandler(this.pctClose_Click);
            // 
            // lblPartecipantiTitolo
            // 
            this.lblPartecipantiTitolo.AutoSize = true;
            this.lblPartecipantiTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblPartecipantiTitolo.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblPartecipantiTitolo.Location = new System.Drawing.Point(12, 7);
            this.lblPartecipantiTitolo.Name = "lblPartecipantiTitolo";
            this.lblPartecipantiTitolo.Size = new System.Drawing.Size(77, 14);
            this.lblPartecipantiTitolo.TabIndex = 0;
            this.lblPartecipantiTitolo.Text = "Partecipanti";
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.Controls.Add(this.pnlPartecipante);
            this.pnlContenitore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContenitore.Location = new System.Drawing.Point(5, 25);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new System.Drawing.Size(423, 379);
            this.pnlContenitore.TabIndex = 12;
            // 
            // pnlPartecipante
            // 
            this.pnlPartecipante.Controls.Add(this.pctElimina);
            this.pnlPartecipante.Controls.Add(this.lblIndirizzoMail);
            this.pnlPartecipante.Controls.Add(this.pctModifica);
            this.pnlPartecipante.Controls.Add(this.panel5);
            this.pnlPartecipante.Controls.Add(this.pnlSeparatore);
            this.pnlPartecipante.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPartecipante.Location = new System.Drawing.Point(0, 0);
            this.pnlPartecipante.Name = "pnlPartecipante";
            this.pnlPartecipante.Size = new System.Drawing.Size(423, 40);
            this.pnlPartecipante.TabIndex = 0;
            // 
            // pctElimina
            // 
            this.pctElimina.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctElimina.Image = global::KeyContab_V6.Properties.Resources.Delete_30px;
            this.pctElimina.Location = new System.Drawing.Point(386, 3);
            this.pctElimina.Name = "pctElimina";
            this.pctElimina.Size = new System.Drawing.Size(30, 30);
            this.pctElimina.TabIndex = 127;
            this.pctElimina.TabStop = false;
            this.pctElimina.Click += new System.EventHandler(this.pctElimina_Click);
            // 
            // lblIndirizzoMail
            // 
            this.lblIndirizzoMail.AutoSize = true;
            this.lblIndirizzoMail.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblIndirizzoMail.Location = new System.Drawing.Point(46, 12);
            this.lblIndirizzoMail.Name = "lblIndirizzoMail";
            this.lblIndirizzoMail.Size = new System.Drawing.Size(179, 17);
            this.lblIndirizzoMail.TabIndex = 126;
            this.lblIndirizzoMail.Text = "info@sample.example";
            // 
            // pctModifica
            // 
            this.pctModifica.BackgroundImage = global::KeyContab_V6.Properties.Resources.edit_20px;
            this.pctModifica.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctModifica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctModifica.Location = new System.Drawing.Point(10, 16);
            this.pctModifica.Name = "pctModifica";
            this.pctModifica.Size = new System.Drawing.Size(20, 20);
            this.pctModifica.TabIndex = 125;
            this.pctModifica.TabStop = false;
            this.pctModifica.Click += new System.EventHandler(this.pctModifica_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Red;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(10, 36);
            this.panel5.TabIndex = 1;
            // 
            // pnlSeparatore
            // 
            this.pnlSeparatore.BackColor = System.Drawing.Color.DarkGray;
            this.pnlSeparatore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSeparatore.Location = new System.Drawing.Point(0, 36);
            this.pnlSeparatore.Name = "pnlSeparatore";
            this.pnlSeparatore.Size = new System.Drawing.Size(423, 4);
            this.pnlSeparatore.TabIndex = 0;
            // 
            // frmPlanningPartecipantiVisualizzazione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 409);
            this.Controls.Add(this.pnlContenitore);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPlanningPartecipantiVisualizzazione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Planning";
            this.Load += new System.EventHandler(this.frmPlanningPartecipantiVisualizzazione_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPlanningPartecipantiVisualizzazione_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClose)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            this.pnlPartecipante.ResumeLayout(false);
            this.pnlPartecipante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctElimina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctModifica)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private Label lblPartecipantiTitolo;
        private PictureBox pctClose;
        private Panel pnlContenitore;
        private Panel pnlPartecipante;
        private Panel panel5;
        private Panel pnlSeparatore;
        private PictureBox pctModifica;
        private Label lblIndirizzoMail;
        private PictureBox pctElimina;
    }
}
