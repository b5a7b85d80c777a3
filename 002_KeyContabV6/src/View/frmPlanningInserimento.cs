/*
 * Collects one appointment for a given day and month of the current year and saves it through
 * ServiceAppuntamenti. The two-argument constructor starts a new appointment for the logged-in
 * user. The three-argument constructor stores a counter, loads that row into the controls and
 * shows the participants button. On save, FromTextBox builds the view model from the controls.
 * With a counter set, the AppuntamentoDerivato field decides whether a recurrence options dialog
 * opens or the row is written directly; without a counter, a new row is inserted. Every closing
 * path calls Close (under Mono a modal form disposed inside ShowDialog leaves its owner disabled).
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using KeyComponent.Component;
using KeyContab_V6.Model.Enumerazioni;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    public partial class frmPlanningInserimento : Form
    {
        #region "Istanza Oggetti Classe"

        /// <summary>
        /// Every caught exception goes to FileScriviLog with the form name and the current method,
        /// and the form stays as it was.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        ServiceAppuntamenti serviceAppuntamenti = new ServiceAppuntamenti();

        #endregion

        #region "Definizione Variabili Globali"

        //Variabili globali
        readonly int giorno;
        /// <summary>
        /// Together with giorno, this is combined with DateTime.Now.Year in FromTextBox; a pair
        /// that is no real date, such as day 31 of month 4, makes the DateTime constructor throw.
        /// </summary>
        readonly int mese;
        //Variabile per la modifica o inserimento nuovo.
        readonly string contatore;

        #endregion

        public frmPlanningInserimento(int Giorno, int Mese)
        {
            InitializeComponent();
            // Clips the borderless window to a shape with 20-pixel rounded corners. It uses the
            // Width and Height set by InitializeComponent, so it must run after that call.
            IntPtr hRgn = CreateRoundRectRgn(0, 0, Width, Height, 20, 20);
            Region = Region.FromHrgn(hRgn);
            DeleteObject(hRgn);
            giorno = Giorno;
            mese = Mese;
            lblNomeUtente.Text = GlobalObject.nomeUtente;
        }
        /// <summary>
        /// The other constructor leaves contatore null, and the save handler treats null or empty
        /// as a new appointment.
        /// </summary>
        public frmPlanningInserimento(string Contatore, int Giorno, int Mese)
        {
            InitializeComponent();
            IntPtr hRgn = CreateRoundRectRgn(0, 0, Width, Height, 20, 20);
            Region = Region.FromHrgn(hRgn);
            DeleteObject(hRgn);

            contatore = Contatore;
            giorno = Giorno;
            mese = Mese;
            CaricaAppuntamentoCorrente(); //funzione per estrarre i dati al doppio click
            lblTitoloPartecipanti.Visible = true;
            btnInserisciPartecipante.Visible = true;
        }

        private void CaricaAppuntamentoCorrente()
        {
            try
            {
                var appuntamenti = serviceAppuntamenti.caricaAppuntamentoCorrente(contatore);
                // Only the first row is read, by column position: 0 for the user name, 2 for the
                // title, 3 and 4 for the times, 5 for the place. An empty result throws here; the
                // error is logged and the controls keep their defaults.
                lblNomeUtente.Text = appuntamenti.Rows[0].ItemArray[0].ToString();
                txbNomeEvento.Text = appuntamenti.Rows[0].ItemArray[2].ToString();
                // The value is turned into text and then parsed back, so the parse follows the
                // current culture.
                dtpOraInizio.Value = Convert.ToDateTime(appuntamenti.Rows[0].ItemArray[3].ToString());
                dtpOraFine.Value = Convert.ToDateTime(appuntamenti.Rows[0].ItemArray[4].ToString());
                txbLuogoAppuntamento.Text = appuntamenti.Rows[0].ItemArray[5].ToString();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        #region "Protezioni Dll"
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Plays a 300 ms centred animation on the dialog's handle before ShowDialog. Reading
        /// frm.Handle creates the window first.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        internal static extern bool Animate(IntPtr hand, int time, AnimateWindowFlgs flags);
        #endregion
        #region "Eventi inserimento"

        private void ColorazioneVerde(object sender, EventArgs e)
        {
            var barra = sender as TextBox;
            barra.BackColor = Color.YellowGreen;
        }

        private void ColorazioneBianco(object sender, EventArgs e)
        {
            var barra = sender as TextBox;
            barra.BackColor = System.Drawing.SystemColors.Control;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSalvaAppuntamento_Click(object sender, EventArgs e)
        {
            AppuntamentiViewModel appuntamenti = new AppuntamentiViewModel();
            appuntamenti = FromTextBox();

            try
            {
                // A non-empty counter means an existing appointment is being edited.
                if (contatore != "" && contatore != null)
                {
                    Utility utility = new Utility();
                    // Single quotes are doubled so the counter can sit inside the quoted string of
                    // the filter.
                    string AppDerivato = utility.RecuperaCampo("Appuntamento", "AppuntamentoDerivato", "Contatore = '" + contatore.Replace("'", "''") + "'");

                    // A non-empty AppuntamentoDerivato marks the appointment as part of a series.
                    // Answering No leaves the form open with nothing saved.
                    if(AppDerivato != "")
                    {
                        if (CustomMessageBox.RJMessageBox.Show("L'Appuntamento che stai Modificando è una Programmazione, Modificare anche la programmazione?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            frmPlanningOpzioniModificaAppDerivati frm = new frmPlanningOpzioniModificaAppDerivati(contatore, appuntamenti);
                            Animate(frm.Handle, 300, AnimateWindowFlgs.AW_CENTER);
                            frm.MdiChildrenMinimizedAnchorBottom = true;
                            frm.ShowDialog();
                            Close();
                        }
                    }else
                    {
                        // Edits reuse the insert method with the counter. Only a positive return
                        // closes the form; otherwise it stays open.
                        if (serviceAppuntamenti.InserisciNuovoAppuntamento(appuntamenti, contatore) > 0)
                        {
                            KeyContab.ShowBalloonTip(1000, "Appuntamento Modificato", "Modifica Appuntamento", ToolTipIcon.Info);
                            Close();
                        }
                    }                    
                }
                else
                {
                    if (serviceAppuntamenti.InserisciNuovoAppuntamento(appuntamenti, "") > 0)
                    {
                        KeyContab.Text = "";
                        KeyContab.Visible = true;
                        KeyContab.BalloonTipText = "Nuovo Appuntamento/Evento Inserito";
                        KeyContab.BalloonTipTitle = "Inserimento Appuntamento";
                        KeyContab.ShowBalloonTip(1000);
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        private AppuntamentiViewModel FromTextBox()
        {
            // Year, month and day come from the current year and the stored values; the pickers
            // give only the time of day. For example, giorno 5, mese 3 and a start picker at
            // 09:30:00 give OraInizio 5 March of this year at 09:30:00. Nothing checks that the
            // end comes after the start.
            AppuntamentiViewModel appuntamenti = new()
            {
                Nome = lblNomeUtente.Text,
                DataAppuntamento = new DateTime(DateTime.Now.Year, mese, giorno),
                LuogoAppuntamento = txbLuogoAppuntamento.Text,
                NomeAppuntamento = txbNomeEvento.Text,
                OraFine = new DateTime(DateTime.Now.Year, mese, giorno, dtpOraFine.Value.Hour, dtpOraFine.Value.Minute, dtpOraFine.Value.Second),
                OraInizio = new DateTime(DateTime.Now.Year, mese, giorno, dtpOraInizio.Value.Hour, dtpOraInizio.Value.Minute, dtpOraInizio.Value.Second)
            };
            return appuntamenti;
        }
        private void frmPlanningInserimento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Escape works from any focused control because the designer sets KeyPreview to
                // true.
                Close();
            }
        }

        private void frmPlanningInserimento_Load(object sender, EventArgs e)
        {
            txbNomeEvento.Focus();
        }

        #endregion

        #region "Controllo Partecipanti"
        private void btnInserisciPartecipante_Click(object sender, EventArgs e)
        {
            // The button is made visible only by the edit constructor, so contatore is already set
            // when this opens the participants dialog for that appointment.
            frmPlanningPartecipanti frm = new frmPlanningPartecipanti(contatore);
            Animate(frm.Handle, 300, AnimateWindowFlgs.AW_CENTER);
            frm.MdiChildrenMinimizedAnchorBottom = true;
            frm.ShowDialog();
        }
        #endregion
    }
}
