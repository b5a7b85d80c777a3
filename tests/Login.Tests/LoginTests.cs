/*
 * Drives the login form through its real controls against the shared ServerSqlDiProva database,
 * checking registration, access, password change, the company and year lists and the server
 * settings panel. Every test opens the form with ApriLogin, finds controls by name with Controllo
 * and presses buttons with Clic, which returns the messages collected during the click so a test
 * can assert on them. The constructor resets the static GlobalObject values before each test,
 * because the form reads and writes them. The Database collection keeps these tests from running
 * in parallel with others that share the same server and statics.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6_Login.Model.Service;
using KeyContab_V6_Login.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Login.Tests
{
    // La finestra di login contro lo stand-in di SQL Server, azionata dai suoi controlli
    [Collection("Database")]
    public class LoginTests
    {
        /// <summary>
        /// Shared fixture injected by xUnit through the Database collection; kept so a test can
        /// read its port.
        /// </summary>
        private readonly ServerSqlDiProva server;

        public LoginTests(ServerSqlDiProva server)
        {
            this.server = server;
            // Resets the static company and user state, which a previous test may have changed;
            // nomeUtente is cleared so a failed login can be shown to leave it null.
            server.ImpostaAzienda();
            GlobalObject.listaCodiciAzienda = new List<string> { "0001" };
            GlobalObject.listaNomiAzienda = new List<string> { "Azienda Demo" };
            GlobalObject.StartProject = "KeyContab_V6";
            GlobalObject.nomeUtente = null;
        }

        private static T Controllo<T>(Form form, string nome) where T : Control
        {
            // Searches child controls too; a missing name throws on [0] and a wrong type throws on
            // the cast, so a renamed control fails the test immediately.
            return (T)form.Controls.Find(nome, true)[0];
        }

        private static string[] Clic(Form form, string pulsante)
        {
            // The strings returned are the messages ConMessaggi gathered while the click ran;
            // tests match them by substring.
            return ServerSqlDiProva.ConMessaggi(() => Controllo<Button>(form, pulsante).PerformClick());
        }

        private static frmLogin ApriLogin()
        {
            var login = new frmLogin();
            login.Show();
            // Year 2026 is among the years offered for company 0001, as the catalogue test shows
            // alongside 2025.
            Controllo<ComboBox>(login, "cmbAnno").SelectedItem = "2026";
            return login;
        }

        private static void Registra(Form login, string utente, string password, string mail = "")
        {
            // Registrati switches the form into registration mode, so the name and password boxes
            // must be filled after this click and before Conferma.
            Clic(login, "btnRegistrati");
            Controllo<TextBox>(login, "txtNomeUtente").Text = utente;
            Controllo<TextBox>(login, "txtNuovaPassword").Text = password;
            Controllo<TextBox>(login, "txtMail").Text = mail;
            // The notification box is ticked only when a mail is given; the password-change test
            // later reads AvvisoMail back as True.
            Controllo<CheckBox>(login, "chkAvvisoMail").Checked = mail != "";
            Assert.Contains(Clic(login, "btnConferma"), m => m.Contains("Registrato"));
        }

        [Fact]
        public void UtenteRegistratoEntraConFileDiSessioneEPermessi()
        {
            using (var cartella = new CartellaDiProva())
            using (var login = ApriLogin())
            {
                // The form and permission value written here must appear in
                // GlobalObject.hsPermessi after login.
                File.WriteAllText(Path.Combine(cartella.Percorso, "Risorse", "secaut.dll"), "??frmClienteRic;1-7-7-10;");
                Registra(login, "anna", "segreta");
                // After registration the new user is already selected, so only the password is
                // needed to log in.
                Assert.Equal("anna", Controllo<ComboBox>(login, "cmbUtente").SelectedItem);

                Controllo<TextBox>(login, "txtPassword").Text = "segreta";
                // Set after registration so only the program launch that follows a successful
                // login is affected.
                GlobalObject.StartProject = "Assente";
                string[] messaggi = Clic(login, "btnAccedi");

                Assert.Equal("anna", GlobalObject.nomeUtente);
                string riga = Assert.Single(File.ReadAllLines(Path.Combine(cartella.Percorso, "Risorse", "UserConnected", "anna.user")));
                // The session file must hold a single line: a field, a dd/MM/yyyy timestamp and
                // this machine's name, separated by pipes.
                Assert.Matches(@"^x\|\d\d/\d\d/\d{4} .+\|" + Environment.MachineName + "$", riga);
                Assert.Equal("1-7-7-10", GlobalObject.hsPermessi["frmClienteRic"]);
                // Un programma che non c'è: il login lo dice e resta aperto
                Assert.Contains(messaggi, m => m.Contains("Assente Non è Disponibile"));
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void PasswordErrataRifiutata()
        {
            using (var cartella = new CartellaDiProva())
            using (var login = ApriLogin())
            {
                Registra(login, "bruno", "giusta");
                Controllo<TextBox>(login, "txtPassword").Text = "sbagliata";

                Assert.Contains(Clic(login, "btnAccedi"), m => m.Contains("Password Errata"));
                // A wrong password must leave no user set and create no session file.
                Assert.Null(GlobalObject.nomeUtente);
                Assert.False(File.Exists(Path.Combine(cartella.Percorso, "Risorse", "UserConnected", "bruno.user")));
            }
        }

        [Fact]
        public void AziendeEAnniDaiCataloghi()
        {
            var db = new AccessoDbSQL("");
            // Database names join company code and year: KC00012025 adds 2025 to company 0001, and
            // KC00022024 makes 2024 the only year for 0002.
            db.EseguiScript("CREATE DATABASE KC00012025", true);
            db.EseguiScript("CREATE DATABASE KC00022024", true);
            GlobalObject.listaCodiciAzienda = new List<string> { "0001", "0002" };
            GlobalObject.listaNomiAzienda = new List<string> { "Azienda Demo", "Bianchi-Rossi" };

            using (new CartellaDiProva())
            using (var login = ApriLogin())
            {
                ComboBox aziende = Controllo<ComboBox>(login, "cmbAzienda"), anni = Controllo<ComboBox>(login, "cmbAnno");
                Assert.Equal(new[] { "0001-Azienda Demo", "0002-Bianchi-Rossi" }, aziende.Items.Cast<string>());
                // Sorted before comparing because the order of the year list is not fixed.
                Assert.Equal(new[] { "2025", "2026" }, anni.Items.Cast<string>().OrderBy(a => a));

                // Changing the company shows a message naming it, reloads the years and stores the
                // new code and first year in GlobalObject.
                string[] messaggi = ServerSqlDiProva.ConMessaggi(() => aziende.SelectedIndex = 1);

                Assert.Contains(messaggi, m => m.Contains("Bianchi-Rossi"));
                Assert.Equal(new[] { "2024" }, anni.Items.Cast<string>());
                Assert.Equal("0002", GlobalObject.CodiceAzienda);
                Assert.Equal("2024", GlobalObject.AnnoSelezionato);
            }
        }

        [Fact]
        public void PasswordCambiataValeAlProssimoAccessoEMailEAvvisoRestano()
        {
            using (new CartellaDiProva())
            using (var login = ApriLogin())
            {
                Registra(login, "carla", "vecchia", "carla@azienda.it");
                Clic(login, "btnCambiaPassword");
                Controllo<TextBox>(login, "txtNuovaPassword").Text = "nuova";

                Assert.Contains(Clic(login, "btnConferma"), m => m.Contains("Password Cambiata"));
                // ControllaAccessoUtente returns 0 for the old password and 1 for the new one,
                // proving the change took effect.
                Assert.Equal(0, new ServiceLogin().ControllaAccessoUtente("carla", "vecchia"));
                Assert.Equal(1, new ServiceLogin().ControllaAccessoUtente("carla", "nuova"));
                var db = new AccessoDbSQL("");
                Assert.Equal("carla@azienda.it", db.recuperaCampo("Utente", "PersonalMail", "NomeUtente = 'carla'"));
                Assert.Equal("True", db.recuperaCampo("Utente", "AvvisoMail", "NomeUtente = 'carla'"));
            }
        }

        [Fact]
        public void ServerIrraggiungibileImpostazioniSalvateInOptions()
        {
            // Port 1 on loopback is unreachable, so the form opens on its settings panel instead
            // of the access panel.
            GlobalObject.sqlNomeServer = "127.0.0.1,1";
            using (var cartella = new CartellaDiProva())
            using (var login = ApriLogin())
            {
                Assert.True(Controllo<Panel>(login, "pnlImpostazioni").Visible);
                Controllo<TextBox>(login, "txtServer").Text = "127.0.0.1," + server.Porta;
                Controllo<TextBox>(login, "txtStartProject").Text = "KeyContab_V6_Oblevel";

                // Saving writes Options.xml under Risorse and, once the fixture's port answers,
                // switches to the access panel with the first company selected.
                Clic(login, "btnSalvaImpostazioni");

                string opzioni = File.ReadAllText(Path.Combine(cartella.Percorso, "Risorse", "Options.xml"));
                Assert.Contains("<sqlNomeServer>127.0.0.1," + server.Porta + "</sqlNomeServer>", opzioni);
                Assert.Contains("<StartProject>KeyContab_V6_Oblevel</StartProject>", opzioni);
                Assert.True(Controllo<Panel>(login, "pnlAccesso").Visible);
                Assert.Equal("0001-Azienda Demo", Controllo<ComboBox>(login, "cmbAzienda").SelectedItem);
            }
        }

        [Fact]
        public void RadioButtonDisegnaIlPuntoSoloQuandoScelto()
        {
            using (var radio = new CustomControls.RJControls.RJRadioButton { Size = new System.Drawing.Size(100, 24), CheckedColor = System.Drawing.Color.Red, BackColor = System.Drawing.Color.White })
            using (var immagine = new System.Drawing.Bitmap(100, 24))
            {
                // Paints the control into the same bitmap through the protected OnPaint, called by
                // reflection, and returns the pixel near the dot centre.
                int Centro(bool scelto)
                {
                    radio.Checked = scelto;
                    using (var grafica = System.Drawing.Graphics.FromImage(immagine))
                        typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(radio, new object[] { new PaintEventArgs(grafica, radio.ClientRectangle) });
                    return immagine.GetPixel(9, 12).ToArgb();
                }
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), Centro(true));
                // The unchecked paint must overwrite the red left by the previous call, so the
                // background colour shows where the dot was.
                Assert.Equal(System.Drawing.Color.White.ToArgb(), Centro(false));
            }
        }
    }
}
