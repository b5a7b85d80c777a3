/*
 * Prepares the global settings and then runs the login window. It fills GlobalObject with defaults
 * and makes sure the Risorse, Risorse\UserConnected and Image folders exist under the working
 * directory. If Risorse\Options.xml is present, it overwrites the database, error-mail,
 * company-list and software settings from that file; Risorse\OpzioniMailInvio.xml under ServerPath
 * gives the sending mailbox. Any failure in this phase is shown in a
 * message box, and start-up still goes on to the login form with whatever values were already set.
 * Before the login runs, ComportamentiWindows gives Mono the Windows behaviours the forms rely on.
 */
using CustomMessageBox;
using KeyContab_V6_Login.Model.ViewModel;
using KeyContab_V6_Login.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6_Login
{
    static class Program
    {
        /// <summary>
        /// Slots that the update screen fills with its progress bar and label just before the
        /// database update runs, so they can be reached without a reference to that form.
        /// </summary>
        public static ProgressBar? progressBarAggiornamento { get; set; }
        public static Label labelUpdate { get; set; }

        /// <summary>
        /// Application's main entry point.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                UtilityFile _utilityFile = new();

                // Both paths start as the current working directory. ServerPath may later be
                // replaced by the value read from Options.xml.
                GlobalObject.LocalPath = Directory.GetCurrentDirectory();
                GlobalObject.ServerPath = Directory.GetCurrentDirectory();
                GlobalObject.SuffissoDatabase = "KC";
                GlobalObject.SoftwareKey = "0000";

                // The folders are created under the working directory, because ServerPath has not
                // yet been read from the options file at this point.
                if (!Directory.Exists(GlobalObject.ServerPath + "\\Risorse"))
                {
                    Directory.CreateDirectory(GlobalObject.ServerPath + "\\Risorse");
                }
                if (!Directory.Exists(GlobalObject.ServerPath + "\\Risorse\\UserConnected"))
                {
                    Directory.CreateDirectory(GlobalObject.ServerPath + "\\Risorse\\UserConnected");
                }
                if (!Directory.Exists(GlobalObject.ServerPath + "\\Image"))
                {
                    Directory.CreateDirectory(GlobalObject.ServerPath + "\\Image");
                }

                if (File.Exists(GlobalObject.LocalPath + "\\Risorse\\Options.xml"))
                {
                    // The same file tested above is read here, with the folder and the base name
                    // passed separately.
                    var ConfigurationModel = _utilityFile.DeserializeXMLFileToObject<ConfigurationViewModel>(GlobalObject.LocalPath + "\\Risorse", "Options");

                    GlobalObject.sqlNomeServer = ConfigurationModel.DatabaseModel.sqlNomeServer;
                    GlobalObject.sqlNomeIstanza = ConfigurationModel.DatabaseModel.sqlNomeIstanza;
                    GlobalObject.nomeUtenteDB = ConfigurationModel.DatabaseModel.nomeUtenteDB;
                    GlobalObject.passwordDB = ConfigurationModel.DatabaseModel.passwordDB;
                    GlobalObject.Database = ConfigurationModel.DatabaseModel.tipoDB;
                    GlobalObject.ServerPath = ConfigurationModel.ServerPath;

                    GlobalObject.IndirizzoMailException = ConfigurationModel.MailExceptionModel.IndirizzoMail;
                    GlobalObject.PasswordException = ConfigurationModel.MailExceptionModel.password;
                    GlobalObject.SmtpException = ConfigurationModel.MailExceptionModel.smtp;
                    // Convert.ToInt32 turns a null port into 0 but throws FormatException on text
                    // such as "abc". That throw lands in the catch below and leaves every field
                    // after this line unchanged from its default.
                    GlobalObject.SmtpPortException = Convert.ToInt32(ConfigurationModel.MailExceptionModel.smtpPort);

                    GlobalObject.listaCodiciAzienda = ConfigurationModel.FileAziendaModel.CodiceAzienda;
                    GlobalObject.listaNomiAzienda = ConfigurationModel.FileAziendaModel.NomeAzienda;
                    GlobalObject.listaQueryVersion = ConfigurationModel.FileAziendaModel.QueryVersion;
                    GlobalObject.listaDBVersion = ConfigurationModel.FileAziendaModel.DBVersion;

                    GlobalObject.StartProject = ConfigurationModel.StartProject;
                    GlobalObject.SoftwareVersion = ConfigurationModel.SoftwareVersion;
                    GlobalObject.SoftwareKey = ConfigurationModel.SoftwareKey;
                    GlobalObject.PasswordFTP = ConfigurationModel.PasswordFTP;
                    GlobalObject.Server = ConfigurationModel.Server;
                }

                // The sending mailbox (MailInvio), saved by the production-order program's mail settings form.
                AccessoMailViewModel opzioniMail = _utilityFile.DeserializeXMLFileToObject<AccessoMailViewModel>(GlobalObject.ServerPath + "\\Risorse", "OpzioniMailInvio");
                if (opzioniMail != null)
                {
                    AccessoMailInvio.Imposta(opzioniMail);
                }
            }
            catch (Exception ex)
            {
                RJMessageBox.Show($"{ex.Message}", "Errore Caricamento risorse di base",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            try
            {
                // To customize application configuration such as set high DPI settings or default font,
                // see https://aka.ms/applicationconfiguration.
                ApplicationConfiguration.Initialize();
                ComportamentiWindows.Attiva();
                // Run blocks on the message loop until the login form is closed.
                Application.Run(new frmLogin());
                Application.SetHighDpiMode(HighDpiMode.SystemAware);
            }
            catch (Exception ex)
            {
                RJMessageBox.Show($"{ex.Message}", "Errore sull'avvio dell'Application",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
