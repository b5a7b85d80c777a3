/*
 * Adds a participant's mail address to a planning entry, or edits an existing participant, in a
 * small borderless rounded window. The one-argument constructor prepares an insert under a
 * planning key. The two-argument constructor sets the button caption to "Modifica" and preloads
 * the stored address. The click handler relies on that caption to choose between insert and
 * update. After a successful insert the user can send an invitation built from the appointment's
 * date, name and place.
 */
using KeyContab_V6.Model.Service;
using CustomMessageBox;
using System;
using System.Drawing;
using System.Windows.Forms;
using VelvaNor.Service;
using VelvaNor.Infrastracture;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace KeyContab_V6.View
{
    public partial class frmPlanningPartecipanti : Form
    {
        [DllImport("Gdi32.dll" ,
        EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(
              int nLeftRect ,     // x-coordinate of upper-left corner
              int nTopRect ,      // y-coordinate of upper-left corner
              int nRightRect ,    // x-coordinate of lower-right corner
              int nBottomRect ,   // y-coordinate of lower-right corner
              int nWidthEllipse , // width of ellipse
              int nHeightEllipse  // height of ellipse
              );

        [DllImport("Gdi32.dll" ,
        EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject( IntPtr hObject );

        #region Dichiarazioni
        ServiceAppuntamenti serviceAppuntamento = new ServiceAppuntamenti();
        Utility utility = new Utility();

        private readonly string contatorePlanning;
        private readonly string contatore;
        private readonly bool modifica;
        #endregion
        public frmPlanningPartecipanti( string contatorePlanning )
        {
            InitializeComponent();
            // Same 20-pixel rounded clip as the other planning dialogs. Here it covers the 359x131
            // client area.
            IntPtr hRgn = CreateRoundRectRgn( 0 , 0 , Width , Height , 20 , 20 );
            Region = Region.FromHrgn( hRgn );
            DeleteObject( hRgn );
            this.contatorePlanning = contatorePlanning;
        }

        public frmPlanningPartecipanti( string Contatore , bool Modifica )
        {
            InitializeComponent();
            IntPtr hRgn = CreateRoundRectRgn( 0 , 0 , Width , Height , 20 , 20 );
            Region = Region.FromHrgn( hRgn );
            DeleteObject( hRgn );
            contatore = Contatore;
            modifica = Modifica;
            btnInserisciNuovoAppuntamento.Text = "Modifica";
            // Reads Email_Invitato from AppuntamentoInvitati for the row whose Contatore equals
            // the key given, with the key inserted into the filter text.
            txbMailPartecipante.Text = utility.RecuperaCampo( "AppuntamentoInvitati" , "Email_Invitato" , "Contatore = " + Contatore );
        }

 

        #region Eventi
        private void pctClose_Click( object sender , EventArgs e )
        {
            Chiudi();
        }

        /// <summary>
        /// Disposing the form closes it. The close icon, Escape and both successful saves all end
        /// here.
        /// </summary>
        private void Chiudi()
        {
            Dispose();
        }

        /// <summary>
        /// Escape reaches this handler even while the textbox has focus, because the designer sets
        /// KeyPreview.
        /// </summary>
        private void frmPlanningPartecipanti_KeyUp( object sender , KeyEventArgs e )
        {
            if ( e.KeyCode.Equals( Keys.Escape ) )
            {
                Chiudi();
            }
        }
        /// <summary>
        /// Highlights the TextBox that raised the event while it has focus. The Leave handler
        /// restores the Control colour.
        /// </summary>
        private void txbNomeEvento_Enter( object sender , EventArgs e )
        {
            ( sender as TextBox ).BackColor = Color.YellowGreen;
        }

        private void txbNomeEvento_Leave( object sender , EventArgs e )
        {
            ( sender as TextBox ).BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnInserisciNuovoAppuntamento_Click( object sender , EventArgs e )
        {
            // Only an exactly empty string is rejected. A value made only of spaces still reaches
            // the service.
            if ( txbMailPartecipante.Text != "" )
            {
                // Any caption other than "Modifica" means insert mode, which uses
                // contatorePlanning. Edit mode uses contatore instead.
                if ( btnInserisciNuovoAppuntamento.Text != "Modifica" )
                {
                    if ( serviceAppuntamento.InserisciNuovoPartecipante( contatorePlanning , txbMailPartecipante.Text ) > 0 )
                    {
                        if ( RJMessageBox.Show( "Partecipante Aggiunto!, Vuoi Inviargli Anche Una Mail?" , "Info" , MessageBoxButtons.YesNo , MessageBoxIcon.Question ) == DialogResult.Yes )
                        {
                            MailInvio oMail = new MailInvio();

                            // Date, name and place are read from Appuntamento by the planning key
                            // and placed in the subject and body unchanged.
                            String DataEvento = utility.RecuperaCampo( "Appuntamento" , "DataAppuntamento" , "Contatore = " + contatorePlanning );
                            String NomeEvento = utility.RecuperaCampo( "Appuntamento" , "NomeAppuntamento" , "Contatore = " + contatorePlanning );
                            String Luogo   = utility.RecuperaCampo( "Appuntamento" , "LuogoAppuntamento" , "Contatore = " + contatorePlanning );

                            // The null attachment list is cast so the call binds to the
                            // List<string> parameter.
                            oMail.inviaMail
                                   ( VelvaNor.GlobalObject.nomeUtente
                                    , AccessoMailInvio.IndirizzoMail
                                    , "Studio Esempio"
                                    , txbMailPartecipante.Text
                                    , $"Invito Partecipazione Evento Del : {DataEvento}"
                                    , $"Sei Stato Invitato All'Appuntamento Del: {DataEvento}, a {Luogo}, Nome Dell'Appuntamento {NomeEvento}"
                                    , (List<string>)null
                                    , false );

                        }
                        // The form closes after a successful insert whether or not a mail was
                        // sent. If the insert returns zero, the form stays open.
                        Chiudi();
                    }
                }
                else
                {
                    // If the update returns zero, the form stays open and no message is shown.
                    if ( serviceAppuntamento.ModificaPartecipanteAppuntamento( contatore , txbMailPartecipante.Text ) > 0 )
                    {
                        RJMessageBox.Show( "Partecipante Modificato!" , "Info" , MessageBoxButtons.OK , MessageBoxIcon.Information );
                        Chiudi();
                    }
                }
            }
            else
            {
                RJMessageBox.Show( "Inserisci un Indirizzo Mail Per-Favore!" , "Info" , MessageBoxButtons.OK , MessageBoxIcon.Warning );
            }
        }
        #endregion
    }
}
