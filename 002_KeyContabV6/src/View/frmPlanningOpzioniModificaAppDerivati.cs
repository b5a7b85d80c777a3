/*
 * Asks how far an edit or a deletion of a recurring appointment should reach, then carries it out
 * through ServiceAppuntamenti. The first constructor prepares edit mode with a planning key and
 * the edited appointment. The second switches the same borderless rounded window to delete mode by
 * changing the title, the button caption and the border colour. The click handler reads the
 * caption to tell the two modes apart and reads the radio buttons to pick the scope. A tray
 * balloon reports each call that succeeds, and the form then disposes itself.
 */
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmPlanningOpzioniModificaAppDerivati : Form
    {
        /// <summary>
        /// Imported from GDI so the borderless window can be clipped to a rectangle with rounded
        /// corners.
        /// </summary>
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

        #region DIcharazioni
        ServiceAppuntamenti serviceAppuntamenti = new ServiceAppuntamenti();
        /// <summary>
        /// Edit mode only. It stays null when the delete constructor is used.
        /// </summary>
        private readonly string contatorePlanning;
        /// <summary>
        /// Edit mode only: it supplies the fields copied into the derived model and the date that
        /// bounds the "this and following" update.
        /// </summary>
        private readonly AppuntamentiViewModel appuntamentoModifica;
        /// <summary>
        /// Delete mode only, like the next two fields. They stay null when the form is built for
        /// editing.
        /// </summary>
        private readonly string contatoreAppuntamento;
        private readonly string contatoreAppuntamentoDerivato;
        private readonly DateTime? dataAppuntamento;
        #endregion
        public frmPlanningOpzioniModificaAppDerivati( string contatorePlanning,
                                                      AppuntamentiViewModel appuntamentoModifica )
        {
            InitializeComponent();
            // The region spans 0,0 to Width,Height with 20-pixel corner ellipses. For the
            // designer's 262x228 client area with no border, that is 262x228. It is computed only
            // once, so a later resize keeps the old clip.
            IntPtr hRgn = CreateRoundRectRgn( 0 , 0 , Width , Height , 20 , 20 );
            Region = Region.FromHrgn( hRgn );
            // Region.FromHrgn builds its own region from the handle, so the GDI handle can be
            // freed right away.
            DeleteObject( hRgn );
            this.contatorePlanning = contatorePlanning;
            this.appuntamentoModifica = appuntamentoModifica;



        }
        public frmPlanningOpzioniModificaAppDerivati( string contatoreAppuntamento,
                                                      string contatoreAppuntamentoDerivato,
                                                      DateTime? dataAppuntamento )
        {
            InitializeComponent();
            IntPtr hRgn = CreateRoundRectRgn( 0 , 0 , Width , Height , 20 , 20 );
            Region = Region.FromHrgn( hRgn );
            DeleteObject( hRgn );
            this.contatoreAppuntamento = contatoreAppuntamento;
            this.contatoreAppuntamentoDerivato = contatoreAppuntamentoDerivato;
            this.dataAppuntamento = dataAppuntamento;
            // These changes mark delete mode, because the click handler checks whether the caption
            // equals "Salva".
            lblTitolo.Text = "Elimina Appuntamenti Programmati";
            btnSalvaAppuntamento.Text = "Elimina";
            btnSalvaAppuntamento.BorderColor = Color.Red;

        }

        /// <summary>
        /// When neither of the first two radio buttons is checked, the final else runs, so the form
        /// then acts on all events. A service result of zero or less shows no balloon.
        /// </summary>
        private void btnSalvaAppuntamento_Click( object sender , EventArgs e )
        {
            if ( btnSalvaAppuntamento.Text == "Salva" )
            {
                // This model takes only name, place, person and times from the edited appointment.
                // It is used by the two multi-event branches.
                AppuntamentiDerivatiViewModel appuntamentiDerivatiViewModel = new AppuntamentiDerivatiViewModel();
                appuntamentiDerivatiViewModel.AppuntamentoDerivato = appuntamentoModifica.AppuntamentoDerivato;
                appuntamentiDerivatiViewModel.LuogoAppuntamento = appuntamentoModifica.LuogoAppuntamento;
                appuntamentiDerivatiViewModel.Nome = appuntamentoModifica.Nome;
                appuntamentiDerivatiViewModel.NomeAppuntamento = appuntamentoModifica.NomeAppuntamento;
                appuntamentiDerivatiViewModel.OraFine = appuntamentoModifica.OraFine;
                appuntamentiDerivatiViewModel.OraInizio = appuntamentoModifica.OraInizio;

                if ( rdbtnQuestoEvento.Checked )
                {
                    // A single-event edit is passed to the insert call together with the whole
                    // edited appointment.
                    if ( serviceAppuntamenti.InserisciNuovoAppuntamento( appuntamentoModifica , contatorePlanning ) > 0 )
                    {
                        KeyContab.Text = "Appuntamento";
                        KeyContab.Visible = true;
                        KeyContab.BalloonTipText = "Appuntamento Modificato";
                        KeyContab.BalloonTipTitle = "Modifica Appuntamento";
                        KeyContab.ShowBalloonTip( 1000 );
                    }
                }
                else if ( rdbtnQuestoEventoeSuccessivo.Checked )
                {
                    // The edited appointment's date goes with the planning key so the service can
                    // bound the change.
                    if ( serviceAppuntamenti.ModificaAppuntamentiDerivati( appuntamentiDerivatiViewModel , contatorePlanning , appuntamentoModifica.DataAppuntamento ) > 0 )
                    {
                        KeyContab.Text = "Appuntamenti";
                        KeyContab.Visible = true;
                        KeyContab.BalloonTipText = "Appuntamenti Modificati";
                        KeyContab.BalloonTipTitle = "Modifica Appuntamenti";
                        KeyContab.ShowBalloonTip( 1000 );

                    }
                }
                else
                {
                    if ( serviceAppuntamenti.ModificaTuttiGliAppuntamentiDerivati( appuntamentiDerivatiViewModel , contatorePlanning ) > 0 )
                    {
                        KeyContab.Text = "Appuntamenti";
                        KeyContab.Visible = true;
                        KeyContab.BalloonTipText = "Appuntamenti Modificati";
                        KeyContab.BalloonTipTitle = "Modifica Appuntamenti";
                        KeyContab.ShowBalloonTip( 1000 );
                    }
                }
            }
            else
            {
                // In this branch only the keys given to the second constructor are used.
                // appuntamentoModifica is null here.
                if ( rdbtnQuestoEvento.Checked )
                {
                    if ( serviceAppuntamenti.EliminaAppuntamento( contatoreAppuntamento ) > 0 )
                    {
                        KeyContab.Text = "Appuntamenti";
                        KeyContab.Visible = true;
                        KeyContab.BalloonTipText = "Appuntamenti Eliminati";
                        KeyContab.BalloonTipTitle = "Elimina Appuntamenti";
                        KeyContab.ShowBalloonTip( 1000 );

                    }
                }
                else if ( rdbtnQuestoEventoeSuccessivo.Checked )
                {
                    // Both keys and the date are passed, matching the date-bounded update above.
                    if ( serviceAppuntamenti.EliminaAppuntamentiDerivati( contatoreAppuntamento , contatoreAppuntamentoDerivato , dataAppuntamento ) > 0 )
                    {
                        KeyContab.Text = "Appuntamenti";
                        KeyContab.Visible = true;
                        KeyContab.BalloonTipText = "Appuntamenti Eliminati";
                        KeyContab.BalloonTipTitle = "Elimina Appuntamenti";
                        KeyContab.ShowBalloonTip( 1000 );

                    }
                }
                else
                {
                    if ( serviceAppuntamenti.EliminaTuttiGliAppuntamentiDerivati( contatoreAppuntamento , contatoreAppuntamentoDerivato ) > 0 )
                    {
                        KeyContab.Text = "Appuntamenti";
                        KeyContab.Visible = true;
                        KeyContab.BalloonTipText = "Tutti Gli Appuntamenti Derivati Eliminati";
                        KeyContab.BalloonTipTitle = "Appuntamenti Eliminati";
                        KeyContab.ShowBalloonTip( 1000 );

                    }
                }
            }
            // This runs on every path, success or not, so a single click always ends the dialog.
            Dispose();
        }



    }
}
