namespace KeyContab_V6.View
{
    partial class frmPlanningOpzioniModificaAppDerivati
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanningOpzioniModificaAppDerivati));
            this.rdbtnQuestoEvento = new System.Windows.Forms.RadioButton();
            this.rdbtnQuestoEventoeSuccessivo = new System.Windows.Forms.RadioButton();
            this.rcbtnTuttiGliEventi = new System.Windows.Forms.RadioButton();
            this.btnSalvaAppuntamento = new KeyComponent.Component.RJButton();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.KeyContab = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendLayout();
            // 
            // rdbtnQuestoEvento
            // 
            this.rdbtnQuestoEvento.AutoSize = true;
            this.rdbtnQuestoEvento.Location = new System.Drawing.Point(75, 61);
            this.rdbtnQuestoEvento.Name = "rdbtnQuestoEvento";
            this.rdbtnQuestoEvento.Size = new System.Drawing.Size(110, 18);
            this.rdbtnQuestoEvento.TabIndex = 0;
            this.rdbtnQuestoEvento.TabStop = true;
            this.rdbtnQuestoEvento.Text = "Questo Evento";
            this.rdbtnQuestoEvento.UseVisualStyleBackColor = true;
            // 
            // rdbtnQuestoEventoeSuccessivo
            // 
            this.rdbtnQuestoEventoeSuccessivo.AutoSize = true;
            this.rdbtnQuestoEventoeSuccessivo.Location = new System.Drawing.Point(20, 94);
            this.rdbtnQuestoEventoeSuccessivo.Name = "rdbtnQuestoEventoeSuccessivo";
            this.rdbtnQuestoEventoeSuccessivo.Size = new System.Drawing.Size(230, 18);
            this.rdbtnQuestoEventoeSuccessivo.TabIndex = 1;
            this.rdbtnQuestoEventoeSuccessivo.TabStop = true;
            this.rdbtnQuestoEventoeSuccessivo.Text = "Questo Evento e Quello Successivo";
            this.rdbtnQuestoEventoeSuccessivo.UseVisualStyleBackColor = true;
            // 
            // rcbtnTuttiGliEventi
            // 
            this.rcbtnTuttiGliEventi.AutoSize = true;
            this.rcbtnTuttiGliEventi.Location = new System.Drawing.Point(75, 132);
            this.rcbtnTuttiGliEventi.Name = "rcbtnTuttiGliEventi";
            this.rcbtnTuttiGliEventi.Size = new System.Drawing.Size(109, 18);
            this.rcbtnTuttiGliEventi.TabIndex = 2;
            this.rcbtnTuttiGliEventi.TabStop = true;
            this.rcbtnTuttiGliEventi.Text = "Tutti Gli Eventi";
            this.rcbtnTuttiGliEventi.UseVisualStyleBackColor = true;
            // 
            // btnSalvaAppuntamento
            // 
            this.btnSalvaAppuntamento.BackColor = System.Drawing.SystemColors.Control;
            this.btnSalvaAppuntamento.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnSalvaAppuntamento.BorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnSalvaAppuntamento.BorderRadius = 15;
            this.btnSalvaAppuntamento.BorderSize = 3;
            this.btnSalvaAppuntamento.FlatAppearance.BorderSize = 0;
            this.btnSalvaAppuntamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaAppuntamento.ForeColor = System.Drawing.Color.Black;
            this.btnSalvaAppuntamento.Location = new System.Drawing.Point(54, 176);
            this.btnSalvaAppuntamento.Name = "btnSalvaAppuntamento";
            this.btnSalvaAppuntamento.Size = new System.Drawing.Size(150, 40);
            this.btnSalvaAppuntamento.TabIndex = 127;
            this.btnSalvaAppuntamento.Text = "Salva";
            this.btnSalvaAppuntamento.TextColor = System.Drawing.Color.Black;
            this.btnSalvaAppuntamento.UseVisualStyleBackColor = false;
            this.btnSalvaAppuntamento.Click += new System.EventHandler(this.btnSalvaAppuntamento_Click);
            // 
            // lblTitolo
            // 
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Location = new System.Drawing.Point(24, 9);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(220, 14);
            this.lblTitolo.TabIndex = 128;
            this.lblTitolo.Text = "Modifica Appuntamenti Programmati";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(36, 32, 41);
            this.panel1.Location = new System.Drawing.Point(24, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 2);
            this.panel1.TabIndex = 129;
            // 
            // KeyContab
            // 
            this.KeyContab.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.KeyContab.Icon = ((System.Drawing.Icon)(resources.GetObject("KeyContab.Icon")));
            this.KeyContab.Text = "KeyContab";
            this.KeyContab.Visible = true;
            // 
            // frmPlanningOpzioniModificaAppDerivati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 228);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.btnSalvaAppuntamento);
            this.Controls.Add(this.rcbtnTuttiGliEventi);
            this.Controls.Add(this.rdbtnQuestoEventoeSuccessivo);
            this.Controls.Add(this.rdbtnQuestoEvento);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPlanningOpzioniModificaAppDerivati";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planning";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rdbtnQuestoEvento;
        private System.Windows.Forms.RadioButton rdbtnQuestoEventoeSuccessivo;
        private System.Windows.Forms.RadioButton rcbtnTuttiGliEventi;
        private KeyComponent.Component.RJButton btnSalvaAppuntamento;
        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NotifyIcon KeyContab;
    }
}
