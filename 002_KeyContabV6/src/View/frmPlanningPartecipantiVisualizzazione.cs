/*
 * Shows the participants of one planning entry as a stack of rows, each with an edit icon, an
 * address label and a delete icon. The participants are fetched by key through the appointments
 * service. Loading fills the designer's single row from the first data row, then builds one extra
 * row panel inside pnlContenitore for each further data row. Each icon's Name holds the first
 * column of its data row, and the click handlers read that value back from the sender to edit or
 * delete. Editing and a successful delete both reload the list, and the close icon or Escape
 * disposes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using VelvaNor.Service;
using System.Reflection;
using KeyContab_V6.Model.Enumerazioni;
using KeyContab_V6.Properties;

namespace KeyContab_V6.View
{
    public partial class frmPlanningPartecipantiVisualizzazione : Form
    {
        /// <summary>
        /// Key of the planning whose participants are listed; set once in the constructor and
        /// passed to the service on every reload.
        /// </summary>
        private readonly string contatorePlanning;

        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        private ServiceAppuntamenti serviceAppuntamenti = new ServiceAppuntamenti();
        public frmPlanningPartecipantiVisualizzazione(string ContatorePlanning)
        {
            InitializeComponent();
            // InitializeComponent runs first, so the designer row exists before the Load event
            // reads this key and fills it.
            this.contatorePlanning = ContatorePlanning;
        }

        private void pctClose_Click(object sender, EventArgs e)
        {
            Chiudi();
        }
        private void Chiudi()
        {
            // Closes by disposing the form, which also disposes every control it owns, the rows
            // built at runtime included.
            this.Dispose();
        }

        private void frmPlanningPartecipantiVisualizzazione_KeyUp(object sender, KeyEventArgs e)
        {
            // Caught at form level even while a child control has focus, because the designer
            // turns on KeyPreview.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }
        }

        private void frmPlanningPartecipantiVisualizzazione_Load(object sender, EventArgs e)
        {
            caricaPartecipanti();
        }

        /// <summary>
        /// Rebuilds the list on every call; Load, a finished edit and a successful delete all come
        /// here.
        /// </summary>
        private void caricaPartecipanti()
        {
            // Set when the query returns no rows, so the filling steps below are skipped once the
            // form has been disposed.
            Boolean Errore = false;
            try 
            {
                DataTable dtbPartecipanti = serviceAppuntamenti.caricaPartecipanti(this.contatorePlanning);
                // With no participants the form closes itself instead of showing an empty list;
                // for example, deleting the last participant reloads with zero rows and disposes
                // the form.
                if (dtbPartecipanti.Rows.Count == 0)
                {
                    Errore = true;
                    Chiudi();
                }
                
                if (Errore == false)
                {
                    /*
                     * Il primo partecipante viene inserito mediante il panel presente nel designer
                     * gli altri vengono gestiti a parte
                     */
                    pctElimina.Name = dtbPartecipanti.Rows[0].ItemArray[0].ToString();
                    // The icons keep the row's first column in Name, which the click handlers read
                    // back as the key; the second column is the text shown in the label.
                    pctModifica.Name = dtbPartecipanti.Rows[0].ItemArray[0].ToString();
                    lblIndirizzoMail.Text = dtbPartecipanti.Rows[0].ItemArray[1].ToString();
                    // Rows built by an earlier call are disposed before rebuilding, so a reload
                    // does not stack duplicate rows; disposing a container also disposes the
                    // controls inside it.
                    if (pnlVirutalContenitore != null)
                    {
                        for (int conta = 0; conta < pnlVirutalContenitore.Length; conta++)
                        {
                            pnlVirutalContenitore[conta].Dispose();
                        }
                    }
                    
                    if (dtbPartecipanti.Rows.Count > 1)
                    {
                        // Container, separator, left bar and label arrays hold only the extra
                        // rows, so index conta-1 matches data row conta; the two icon arrays hold
                        // every row, index 0 being the designer icons. For 3 rows: containers at 0
                        // and 1, icons at 0, 1 and 2.
                        pnlVirutalContenitore = new Panel[dtbPartecipanti.Rows.Count - 1];
                        pnlVirtualSeparatore = new Panel[dtbPartecipanti.Rows.Count - 1];
                        pnlVirtualPanelSinistro = new Panel[dtbPartecipanti.Rows.Count - 1];
                        pctVirtualModifica = new PictureBox[dtbPartecipanti.Rows.Count];
                        pctVirtualElimina = new PictureBox[dtbPartecipanti.Rows.Count];
                        lblVirtualIndirizzoMail = new Label[dtbPartecipanti.Rows.Count - 1];

                        //Il primo risulta già dichiarato nella classe
                        pctVirtualModifica[0] = pctModifica;
                        pctVirtualElimina[0] = pctElimina;

                        // Starts at 1 because data row 0 uses the designer panel; each pass
                        // repeats the designer layout of pnlPartecipante with new controls.
                        for (int conta = 1; conta < dtbPartecipanti.Rows.Count; conta++)
                        {
                            pnlVirtualPanelSinistro[conta - 1] = new Panel();
                            pnlVirtualPanelSinistro[conta - 1].BackColor = System.Drawing.Color.Red;
                            pnlVirtualPanelSinistro[conta - 1].Dock = System.Windows.Forms.DockStyle.Left;
                            pnlVirtualPanelSinistro[conta - 1].Location = new System.Drawing.Point(0, 0);
                            pnlVirtualPanelSinistro[conta - 1].Name = "panel5";
                            pnlVirtualPanelSinistro[conta - 1].Size = new System.Drawing.Size(10, 36);
                            pnlVirtualPanelSinistro[conta - 1].TabIndex = 1;

                            pnlVirtualSeparatore[conta - 1] = new Panel();
                            pnlVirtualSeparatore[conta - 1].BackColor = System.Drawing.Color.DarkGray;
                            pnlVirtualSeparatore[conta - 1].Dock = System.Windows.Forms.DockStyle.Bottom;
                            pnlVirtualSeparatore[conta - 1].Location = new System.Drawing.Point(0, 36);
                            pnlVirtualSeparatore[conta - 1].Name = "pnlSeparatore";
                            pnlVirtualSeparatore[conta - 1].Size = new System.Drawing.Size(423, 4);
                            pnlVirtualSeparatore[conta - 1].TabIndex = 0;

                            lblVirtualIndirizzoMail[conta - 1] = new Label();
                            lblVirtualIndirizzoMail[conta - 1].AutoSize = true;
                            lblVirtualIndirizzoMail[conta - 1].Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
                            lblVirtualIndirizzoMail[conta - 1].Location = new System.Drawing.Point(46, 12);
                            lblVirtualIndirizzoMail[conta - 1].Name = "lblIndirizzoMail";
                            lblVirtualIndirizzoMail[conta - 1].Size = new System.Drawing.Size(179, 17);
                            lblVirtualIndirizzoMail[conta - 1].TabIndex = 126;
                            lblVirtualIndirizzoMail[conta - 1].Text = dtbPartecipanti.Rows[conta].ItemArray[1].ToString();

                            pctVirtualElimina[conta] = new PictureBox();
                            pctVirtualElimina[conta].Image = global::KeyContab_V6.Properties.Resources.Delete_30px;
                            pctVirtualElimina[conta].Location = new System.Drawing.Point(386, 3);
                            pctVirtualElimina[conta].Name = dtbPartecipanti.Rows[conta].ItemArray[0].ToString();
                            pctVirtualElimina[conta].Size = new System.Drawing.Size(30, 30);
                            pctVirtualElimina[conta].TabIndex = 127;
                            pctVirtualElimina[conta].TabStop = false;
                            pctVirtualElimina[conta].Cursor = System.Windows.Forms.Cursors.Hand;
                            // Shares the designer icon's handler, which tells rows apart only by
                            // the sender's Name.
                            pctVirtualElimina[conta].Click += new System.EventHandler(this.pctElimina_Click);

                            pctVirtualModifica[conta] = new PictureBox();
                            pctVirtualModifica[conta].BackgroundImage = global::KeyContab_V6.Properties.Resources.edit_20px;
                            pctVirtualModifica[conta].BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                            pctVirtualModifica[conta].Location = new System.Drawing.Point(10, 16);
                            pctVirtualModifica[conta].Name = dtbPartecipanti.Rows[conta].ItemArray[0].ToString();
                            pctVirtualModifica[conta].Size = new System.Drawing.Size(20, 20);
                            pctVirtualModifica[conta].TabIndex = 125;
                            pctVirtualModifica[conta].TabStop = false;
                            pctVirtualModifica[conta].Cursor = System.Windows.Forms.Cursors.Hand;
                            pctVirtualModifica[conta].Click += new System.EventHandler(this.pctModifica_Click);

                            pnlVirutalContenitore[conta - 1] = new Panel();
                            // Children are added in the same order as in the designer, so the
                            // docked left bar and bottom separator lay out the same way.
                            pnlVirutalContenitore[conta - 1].Controls.Add(pctVirtualElimina[conta]);
                            pnlVirutalContenitore[conta - 1].Controls.Add(lblVirtualIndirizzoMail[conta - 1]);
                            pnlVirutalContenitore[conta - 1].Controls.Add(pctVirtualModifica[conta]);
                            pnlVirutalContenitore[conta - 1].Controls.Add(pnlVirtualPanelSinistro[conta - 1]);
                            pnlVirutalContenitore[conta - 1].Controls.Add(pnlVirtualSeparatore[conta - 1]);
                            pnlVirutalContenitore[conta - 1].Dock = System.Windows.Forms.DockStyle.Top;
                            pnlVirutalContenitore[conta - 1].Location = new System.Drawing.Point(0, 0);
                            pnlVirutalContenitore[conta - 1].Name = "pnlPartecipante";
                            pnlVirutalContenitore[conta - 1].Size = new System.Drawing.Size(423, 40);
                            pnlVirutalContenitore[conta - 1].TabIndex = 0;

                            // Each new container is docked to the top of pnlContenitore together
                            // with the designer row.
                            pnlContenitore.Controls.Add(pnlVirutalContenitore[conta - 1]);

                        }
                    }
                    else
                    {
                        // With a single participant the icon arrays still get filled, holding just
                        // the designer icons.
                        pctVirtualElimina = new PictureBox[1];
                        pctVirtualElimina[0] =  pctElimina;
                        pctVirtualModifica = new PictureBox[1];
                        pctVirtualModifica[0] = pctModifica;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged with stack trace, message, form name and
                // method name and is not rethrown, so the form stays open with whatever rows were
                // built.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodInfo.GetCurrentMethod().ToString(), true);
            }
        }
        private void pctModifica_Click(object sender, EventArgs e)
        {
            // The Name here is the key that caricaPartecipanti stored from the row's first column.
            string ContatoreManutenzione = ((PictureBox)sender).Name;
            // The edit form gets the key and true; reading its Handle for the animation creates
            // its window before ShowDialog.
            frmPlanningPartecipanti frm = new frmPlanningPartecipanti(ContatoreManutenzione, true);
            //Chiama il metodo per l'animazione dell'apertura della form
            AnimateWindow(frm.Handle, 300, AnimateWindowFlgs.AW_CENTER);
            frm.MdiChildrenMinimizedAnchorBottom = true;
            // ShowDialog blocks until the edit form closes, so the reload that follows sees any
            // saved change.
            frm.ShowDialog();
            //Aggiorna la lista
            caricaPartecipanti();
        }

        private void pctElimina_Click(object sender, EventArgs e)
        {
            string ContatorePartecipazione = ((PictureBox)sender).Name;
            try
            {
                // The service returns a count; only a positive one shows the confirmation and
                // reloads, while zero leaves the list as it is with no message.
                Int32 Ritorno = serviceAppuntamenti.EliminaPartecipanteAppuntamento(ContatorePartecipazione);
                if (Ritorno > 0) { 
                CustomMessageBox.RJMessageBox.Show("Partecipante Eliminato!", "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //Aggiorna la lista
                caricaPartecipanti();
                }
                }
            catch (Exception ex)
            {
                // Errors from the delete call are logged the same way as in caricaPartecipanti and
                // not rethrown.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodInfo.GetCurrentMethod().ToString(), true);
            }
        }
    }
}
