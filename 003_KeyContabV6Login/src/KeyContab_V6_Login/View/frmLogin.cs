/*
 * Login window, the start of the product. On load it tests the database server; when the server
 * can't be reached it shows the database settings, which are saved in Risorse\Options.xml. Otherwise
 * the user picks company, year and user, types the password and enters: the login writes this
 * computer's line in Risorse\UserConnected\<user>.user, loads the permissions and opens the frmMain of
 * the program named by GlobalObject.StartProject in this same process. From here a user can also
 * register, change the password or start the software update.
 */
using CustomMessageBox;
using KeyContab_V6_Login.Model.Service;
using KeyContab_V6_Login.Model.ViewModel;
using System.Collections;
using System.Data;
using System.Reflection;
using VelvaNor;
using VelvaNor.Option;
using VelvaNor.Service;

namespace KeyContab_V6_Login.View
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// Created once with the form and shared by all the handlers: the connection test, the
        /// combo contents, the login check, registration and password change all go through this
        /// one instance.
        /// </summary>
        readonly ServiceLogin serviceLogin = new ServiceLogin();
        readonly Utility utility = new Utility();
        readonly UtilityFile utilityFile = new UtilityFile();
        readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        //true quando il pannello utente registra un nuovo utente, false quando cambia la password
        bool registrazione;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Starts as false, so an exception from the connection test leads to the settings
            // panel, the same as a server that does not answer.
            bool connesso = false;
            try
            {
                connesso = serviceLogin.ControlloConnessione();
            }
            catch (Exception ex)
            {
                //senza Options.xml il nome del server è vuoto e la stringa di connessione non si costruisce
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), false);
            }

            if (connesso)
            {
                CaricaAziende();
            }
            else
            {
                // A null database type falls back to "SQL" so the type combo always has a value.
                // The other settings are copied as they are, even when empty, for the user to
                // correct and save.
                cmbTipoDB.Text = GlobalObject.Database ?? "SQL";
                txtServer.Text = GlobalObject.sqlNomeServer;
                txtIstanza.Text = GlobalObject.sqlNomeIstanza;
                txtUtenteDB.Text = GlobalObject.nomeUtenteDB;
                txtPasswordDB.Text = GlobalObject.passwordDB;
                txtServerPath.Text = GlobalObject.ServerPath;
                txtStartProject.Text = GlobalObject.StartProject;
                MostraPannello(pnlImpostazioni);
            }
        }

        /// <summary>
        /// Exactly one of the three panels is visible after the call. Passing any other panel hides
        /// all three.
        /// </summary>
        private void MostraPannello(Panel pannello)
        {
            pnlAccesso.Visible = pannello == pnlAccesso;
            pnlUtente.Visible = pannello == pnlUtente;
            pnlImpostazioni.Visible = pannello == pnlImpostazioni;
        }

        /// <summary>
        /// Runs at load and again after the settings are saved. The clear keeps the list free of
        /// duplicate entries. Setting SelectedIndex to 0 raises cmbAzienda_SelectedIndexChanged,
        /// which loads the years; selecting a year then loads the users. With no company codes the
        /// combo stays empty and none of that chain runs.
        /// </summary>
        private void CaricaAziende()
        {
            cmbAzienda.Items.Clear();
            if (GlobalObject.listaCodiciAzienda?.Count > 0)
            {
                cmbAzienda.Items.AddRange((object[])serviceLogin.PopolaComboBoxAzienda());
                cmbAzienda.SelectedIndex = 0;
            }
        }

        private void cmbAzienda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After the Items.Clear calls SelectedIndex can be -1, and then there is no company to
            // split.
            if (cmbAzienda.SelectedIndex < 0) return;

            //La voce è "codice-nome": il nome va impostato prima del codice, che lo mostra quando l'azienda cambia
            string azienda = cmbAzienda.Text;
            // For an entry "A01-Alfa" the separator is at index 3, so the code is "A01" and the
            // name is "Alfa".
            int separatore = azienda.IndexOf('-');
            GlobalObject.NomeAzienda = azienda.Substring(separatore + 1);
            GlobalObject.CodiceAzienda = azienda.Substring(0, separatore);

            // The users are cleared as well, since they belong to the previous company. If the new
            // company has no years, the user list stays empty and login has no user.
            cmbAnno.Items.Clear();
            cmbUtente.Items.Clear();
            foreach (DataRow riga in serviceLogin.RecuperaAnni(GlobalObject.CodiceAzienda).Rows)
            {
                cmbAnno.Items.Add(riga["Anno"].ToString());
            }
            if (cmbAnno.Items.Count > 0)
            {
                // The current year is preferred. When it is missing, the last year in the list is
                // chosen; with three years listed, that is index 2. The lists were cleared just
                // before, so this assignment always changes the index and raises
                // cmbAnno_SelectedIndexChanged, which loads the users.
                int annoCorrente = cmbAnno.Items.IndexOf(DateTime.Now.Year.ToString());
                cmbAnno.SelectedIndex = annoCorrente >= 0 ? annoCorrente : cmbAnno.Items.Count - 1;
            }
        }

        private void cmbAnno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAnno.SelectedIndex < 0) return;

            //Gli utenti stanno nel database dell'azienda e dell'anno scelti
            GlobalObject.AnnoSelezionato = cmbAnno.Text;
            CaricaUtenti();
        }

        private void CaricaUtenti()
        {
            cmbUtente.Items.Clear();
            try
            {
                cmbUtente.Items.AddRange((object[])serviceLogin.PopolaComboBoxUtente());
            }
            catch (ArgumentOutOfRangeException)
            {
                //nessun utente registrato in questo database
            }
            // With no users the combo text stays empty. btnCambiaPassword_Click checks for that
            // empty text, and btnConferma_Click reads the empty list as "first registration".
            if (cmbUtente.Items.Count > 0)
            {
                cmbUtente.SelectedIndex = 0;
            }
        }

        private void btnAccedi_Click(object sender, EventArgs e)
        {
            string utente = cmbUtente.Text;
            // Only a result above zero grants access; zero or less shows the warning and leaves
            // the password in the box.
            if (serviceLogin.ControllaAccessoUtente(utente, txtPassword.Text) > 0)
            {
                //Riga di questa postazione nel file degli utenti connessi: x|data e ora|nome del computer
                utilityFile.FileTestoScrivi("x|" + DateTime.Now + "|" + Environment.MachineName + Environment.NewLine, utente, "Risorse\\UserConnected", ".user", false);
                // The permissions are loaded only after a successful check and the write to the
                // connected-users file, and before the program form is created.
                new CaricaPermessi().caricaPermessi();
                ApriProgramma();
            }
            else
            {
                RJMessageBox.Show("Password Errata per l'Utente " + utente, "Accesso Negato", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //Apre nello stesso processo il frmMain del programma indicato da StartProject
        private void ApriProgramma()
        {
            Form frmMain;
            try
            {
                // StartProject is used both as the assembly name and as the namespace. For "Prog"
                // the form is looked up first as "Prog.frmMain" and then as "Prog.View.frmMain".
                Assembly programma = Assembly.Load(GlobalObject.StartProject);
                Type tipo = programma.GetType(GlobalObject.StartProject + ".frmMain") ?? programma.GetType(GlobalObject.StartProject + ".View.frmMain");
                // If neither type exists, tipo is null and CreateInstance throws. A type that is
                // not a Form fails the cast. Both cases end in the general handler below.
                frmMain = (Form)Activator.CreateInstance(tipo);
            }
            catch (FileNotFoundException)
            {
                // A missing assembly only gets an information message and is not logged; the login
                // window stays open for another try.
                RJMessageBox.Show("Il Programma " + GlobalObject.StartProject + " Non è Disponibile", "Avvio Programma", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                // Any other failure is logged and shown, and the login window stays open.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                RJMessageBox.Show(ex.Message, "Errore Avvio " + GlobalObject.StartProject, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Hide rather than Close keeps the login form alive while frmMain runs; the handler
            // added next closes it later.
            Hide();
            //Chiudendo il programma si chiude anche il login, e con lui l'applicazione
            frmMain.FormClosed += (s, ev) => Close();
            frmMain.Show();
        }

        private void btnRegistrati_Click(object sender, EventArgs e)
        {
            // The flag set here tells btnConferma_Click to take the registration branch.
            registrazione = true;
            lblTitoloUtente.Text = "Registrazione Nuovo Utente";
            txtNomeUtente.ReadOnly = false;
            // The fields are cleared so values from an earlier change-password session do not
            // carry over into a new user.
            txtNomeUtente.Text = txtNuovaPassword.Text = txtMail.Text = "";
            chkAvvisoMail.Checked = false;
            MostraPannello(pnlUtente);
        }

        private void btnCambiaPassword_Click(object sender, EventArgs e)
        {
            // The text is empty when the selected year has no users.
            if (cmbUtente.Text == "")
            {
                RJMessageBox.Show("Per Cambiare la Password Scegliere l'Utente", "Cambio Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            registrazione = false;
            lblTitoloUtente.Text = "Cambio Password";
            // The name is locked to the selected user, so the change always applies to that
            // account.
            txtNomeUtente.ReadOnly = true;
            txtNomeUtente.Text = cmbUtente.Text;
            txtNuovaPassword.Text = "";
            //mail e avviso per mail salvati, che la conferma riscrive con la nuova password
            Hashtable parametri = new Hashtable { { "@nomeUtente", cmbUtente.Text } };
            // The same parameter table serves both lookups. AvvisoMail is ticked only when the
            // stored text equals bool.TrueString ("True"); an empty or other value leaves the box
            // unticked.
            txtMail.Text = utility.RecuperaCampo("Utente", "PersonalMail", "NomeUtente = @nomeUtente", parametri);
            chkAvvisoMail.Checked = utility.RecuperaCampo("Utente", "AvvisoMail", "NomeUtente = @nomeUtente", parametri) == bool.TrueString;
            MostraPannello(pnlUtente);
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // The branch is chosen by whichever button last opened the user panel.
            if (registrazione)
            {
                //Il primo utente registrato è l'amministratore (livello 10), gli altri hanno il livello 7
                UtenteViewModel utenteViewModel = new UtenteViewModel
                {
                    NomeUtente = txtNomeUtente.Text,
                    Password = txtNuovaPassword.Text,
                    LivelloUtente = cmbUtente.Items.Count == 0 ? (int)GlobalObject.Livelli.amministratore : 7,
                    MaxUtentiConnessi = 1,
                    PersonalMail = txtMail.Text,
                    AvvisoMail = chkAvvisoMail.Checked
                };
                // When validation fails the method returns and the panel stays open with its
                // input.
                if (!utility.validazioneDati(utenteViewModel)) return;
                if (!serviceLogin.Registrazione(utenteViewModel))
                {
                    RJMessageBox.Show("Registrazione dell'Utente Non Riuscita", "Registrazione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                RJMessageBox.Show("Utente " + utenteViewModel.NomeUtente + " Registrato", "Registrazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The users are reloaded and the new one selected, so it can log in straight away
                // without picking it again.
                CaricaUtenti();
                cmbUtente.SelectedItem = utenteViewModel.NomeUtente;
            }
            else
            {
                // The change-password branch checks its own fields here instead of calling
                // validazioneDati.
                if (string.IsNullOrEmpty(txtNuovaPassword.Text))
                {
                    RJMessageBox.Show("La Password è obbligatoria", "Errore Validazione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (chkAvvisoMail.Checked && string.IsNullOrEmpty(txtMail.Text))
                {
                    RJMessageBox.Show("Inserire un indirizzo email valido se si desidera ricevere gli avvisi per email", "Errore Validazione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Only a result of 0 counts as a failure.
                if (serviceLogin.CambiaPasswordUtente(txtNomeUtente.Text, txtNuovaPassword.Text, txtMail.Text, chkAvvisoMail.Checked) == 0)
                {
                    RJMessageBox.Show("Cambio Password Non Riuscito", "Cambio Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                RJMessageBox.Show("Password Cambiata", "Cambio Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Both successful branches end here. The login password is cleared and the login panel
            // comes back; failed steps returned earlier and left the user panel open.
            txtPassword.Text = "";
            MostraPannello(pnlAccesso);
        }

        /// <summary>
        /// Leaves the user panel without saving. Its fields are reset the next time either button
        /// opens it.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            MostraPannello(pnlAccesso);
        }

        private void btnSalvaImpostazioni_Click(object sender, EventArgs e)
        {
            // The existing Options.xml is read first, so settings this form does not edit are
            // written back unchanged. When nothing is read, a new configuration object is used.
            ConfigurationViewModel configurazione = utilityFile.DeserializeXMLFileToObject<ConfigurationViewModel>(GlobalObject.LocalPath + "\\Risorse", "Options") ?? new ConfigurationViewModel();
            configurazione.DatabaseModel.tipoDB = cmbTipoDB.Text;
            configurazione.DatabaseModel.sqlNomeServer = txtServer.Text;
            configurazione.DatabaseModel.sqlNomeIstanza = txtIstanza.Text;
            configurazione.DatabaseModel.nomeUtenteDB = txtUtenteDB.Text;
            configurazione.DatabaseModel.passwordDB = txtPasswordDB.Text;
            configurazione.ServerPath = txtServerPath.Text;
            configurazione.StartProject = txtStartProject.Text;

            // Both the outer object and its database part must pass. On failure nothing is written
            // and GlobalObject keeps its old values.
            if (!utility.validazioneDati(configurazione) || !utility.validazioneDati(configurazione.DatabaseModel)) return;

            utilityFile.FileXMLfromDTO(configurazione, GlobalObject.LocalPath + "\\Risorse", "Options");

            // The globals are updated after the file is written, so the connection test below and
            // any later login use the new settings without a restart.
            GlobalObject.Database = configurazione.DatabaseModel.tipoDB;
            GlobalObject.sqlNomeServer = configurazione.DatabaseModel.sqlNomeServer;
            GlobalObject.sqlNomeIstanza = configurazione.DatabaseModel.sqlNomeIstanza;
            GlobalObject.nomeUtenteDB = configurazione.DatabaseModel.nomeUtenteDB;
            GlobalObject.passwordDB = configurazione.DatabaseModel.passwordDB;
            GlobalObject.ServerPath = configurazione.ServerPath;
            GlobalObject.StartProject = configurazione.StartProject;

            // On success the window moves to the login panel and loads the companies. Otherwise
            // the settings stay on screen for another try, even though the file has already been
            // saved.
            if (serviceLogin.ControlloConnessione())
            {
                MostraPannello(pnlAccesso);
                CaricaAziende();
            }
            else
            {
                RJMessageBox.Show("Impostazioni Salvate, ma il Server Non Risponde", "Impostazioni Database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAggiornamento_Click(object sender, EventArgs e)
        {
            try
            {
                // GlobalObject.Server picks the "Server" or "Client" mode passed to the update
                // form, together with this login form. The login is hidden only once that
                // constructor has returned.
                frmAggiornamentoSoftware frmAggiornamento = new frmAggiornamentoSoftware(this, GlobalObject.Server ? "Server" : "Client");
                Hide();
                frmAggiornamento.Show();
            }
            catch (Exception ex)
            {
                // If creating the update form fails, the login window was never hidden and stays
                // on screen under the warning.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), false);
                RJMessageBox.Show(ex.Message, "Aggiornamento Non Disponibile", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void lblChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
