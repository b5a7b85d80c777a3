namespace KeyContab_V6.View
{
    partial class frmPlanningSceltaVisualizzazionePartecipanti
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.lblTitolo = new System.Windows.Forms.Label();
            this.pctClose = new System.Windows.Forms.Label();
            this.btnAggiungiPartecipante = new System.Windows.Forms.Button();
            this.btnVisualizzaPartecipanti = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitolo
            // 
            this.lblTitolo.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.lblTitolo.ForeColor = System.Drawing.Color.White;
            this.lblTitolo.Location = new System.Drawing.Point(12, 10);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(300, 26);
            this.lblTitolo.Text = "Partecipanti";
            // 
            // pctClose
            // 
            this.pctClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctClose.ForeColor = System.Drawing.Color.White;
            this.pctClose.Location = new System.Drawing.Point(330, 10);
            this.pctClose.Name = "pctClose";
            this.pctClose.Size = new System.Drawing.Size(24, 24);
            this.pctClose.Text = "X";
            this.pctClose.Click += new System.EventHandler(this.pctClose_Click);
            // 
            // btnAggiungiPartecipante
            // 
            this.btnAggiungiPartecipante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(95)))), ((int)(((byte)(40)))));
            this.btnAggiungiPartecipante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAggiungiPartecipante.ForeColor = System.Drawing.Color.White;
            this.btnAggiungiPartecipante.Location = new System.Drawing.Point(20, 50);
            this.btnAggiungiPartecipante.Name = "btnAggiungiPartecipante";
            this.btnAggiungiPartecipante.Size = new System.Drawing.Size(150, 40);
            this.btnAggiungiPartecipante.TabIndex = 0;
            this.btnAggiungiPartecipante.Text = "Aggiungi Partecipante";
            this.btnAggiungiPartecipante.UseVisualStyleBackColor = false;
            this.btnAggiungiPartecipante.Click += new System.EventHandler(this.btnAggiungiPartecipante_Click);
            // 
            // btnVisualizzaPartecipanti
            // 
            this.btnVisualizzaPartecipanti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(194)))), ((int)(((byte)(31)))));
            this.btnVisualizzaPartecipanti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisualizzaPartecipanti.Location = new System.Drawing.Point(190, 50);
            this.btnVisualizzaPartecipanti.Name = "btnVisualizzaPartecipanti";
            this.btnVisualizzaPartecipanti.Size = new System.Drawing.Size(150, 40);
            this.btnVisualizzaPartecipanti.TabIndex = 1;
            this.btnVisualizzaPartecipanti.Text = "Visualizza Partecipanti";
            this.btnVisualizzaPartecipanti.UseVisualStyleBackColor = false;
            this.btnVisualizzaPartecipanti.Click += new System.EventHandler(this.btnVisualizzaPartecipanti_Click);
            // 
            // frmPlanningSceltaVisualizzazionePartecipanti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(51)))), ((int)(((byte)(75)))));
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Controls.Add(this.lblTitolo);
            this.Controls.Add(this.pctClose);
            this.Controls.Add(this.btnAggiungiPartecipante);
            this.Controls.Add(this.btnVisualizzaPartecipanti);
            this.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPlanningSceltaVisualizzazionePartecipanti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Partecipanti";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPlanningSceltaVisualizzazionePartecipanti_KeyUp);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTitolo;
        private System.Windows.Forms.Label pctClose;
        private System.Windows.Forms.Button btnAggiungiPartecipante;
        private System.Windows.Forms.Button btnVisualizzaPartecipanti;
    }
}
