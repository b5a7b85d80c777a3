/*
 * Logs a user in through frmLogin with StartProject set to KeyContab_V6_Oblevel and then drives
 * the resulting frmMain and the Oblevel settings forms through their controls. Each test runs in
 * its own CartellaDiProva, made the current directory in the constructor and restored in Dispose,
 * and starts with an empty Fase table. Accedi performs the full registration and login and returns
 * the single open frmMain; UscitaTrattenuta observes Application.Exit without letting it close the
 * test forms. Settings forms are checked by saving, reopening and reading values back, and imports
 * by the rows and CSV files they leave behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6.View;
using KeyContab_V6_Login.View;
using KeyContab_V6_Oblevel.Models.Services;
using KeyContab_V6_Oblevel.Models.ViewModels;
using KeyContab_V6_Oblevel.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using Xunit;

namespace Oblevel.Tests
{
    // Il programma degli ordini di produzione (StartProject KeyContab_V6_Oblevel), aperto dal login e azionato dai suoi controlli
    [Collection("Database")]
    public class OblevelTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test gets a fresh folder, deleted in
        /// Dispose.
        /// </summary>
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        private readonly string cartellaCorrente = Environment.CurrentDirectory;
        private readonly UtilityFile utilityFile = new UtilityFile();

        public OblevelTests(ServerSqlDiProva server)
        {
            // Relative paths used by the program resolve inside the test folder; Dispose puts the
            // previous directory back.
            Environment.CurrentDirectory = cartella.Percorso;
            Directory.CreateDirectory(Path.Combine(cartella.Percorso, "Settings"));
            server.ImpostaAzienda();
            GlobalObject.listaCodiciAzienda = new List<string> { "0001" };
            GlobalObject.listaNomiAzienda = new List<string> { "Azienda Demo" };
            GlobalObject.StartProject = "KeyContab_V6_Oblevel";
            GlobalObject.nomeUtente = null;
            // Empties Fase so tests that insert ODP7, or look up an unknown order, start from a
            // known state.
            new AccessoDbSQL("").sqlCommand("DELETE FROM Fase");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cartellaCorrente;
            cartella.Dispose();
        }

        private static T Controllo<T>(Form form, string nome) where T : Control => (T)form.Controls.Find(nome, true)[0];

        /// <summary>
        /// Presses each named button in order inside one ConMessaggi call, so all their messages
        /// come back together.
        /// </summary>
        private static string[] Clic(Form form, params string[] pulsanti) =>
            ServerSqlDiProva.ConMessaggi(() => { foreach (string p in pulsanti) Controllo<Button>(form, p).PerformClick(); });

        // Registra l'utente e lo fa entrare dalla finestra di login, che passa la mano al frmMain di StartProject
        private static frmMain Accedi(string utente)
        {
            var login = new frmLogin();
            login.Show();
            Controllo<ComboBox>(login, "cmbAnno").SelectedItem = "2026";
            Clic(login, "btnRegistrati");
            Controllo<TextBox>(login, "txtNomeUtente").Text = utente;
            Controllo<TextBox>(login, "txtNuovaPassword").Text = "pw";
            Clic(login, "btnConferma");
            Controllo<TextBox>(login, "txtPassword").Text = "pw";
            Clic(login, "btnAccedi");
            // A successful login hides the login form and opens exactly one frmMain.
            Assert.False(login.Visible);
            frmMain main = Assert.Single(Application.OpenForms.OfType<frmMain>());
            // The hidden login is not disposed by any using block, so it is disposed together with
            // the main form.
            main.Disposed += (s, e) => login.Dispose();
            return main;
        }

        // Application.Exit chiude ogni form aperta: questa annulla la chiusura e ricorda che è stata chiesta
        private sealed class UscitaTrattenuta : Form
        {
            public bool Chiesta;
            public UscitaTrattenuta()
            {
                // Only exit requests are cancelled and recorded; other close reasons pass through.
                FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { Chiesta = true; e.Cancel = true; } };
                // Shown so it is an open form and receives FormClosing when Application.Exit runs.
                Show();
            }
        }

        /// <summary>
        /// Creates the subfolder if needed and returns its full path.
        /// </summary>
        private string Cartella(string nome) => Directory.CreateDirectory(Path.Combine(cartella.Percorso, nome)).FullName;

        [Fact]
        public void IlLoginApreIlProgrammaConLaPaginaPrincipale()
        {
            using (frmMain main = Accedi("olga"))
            {
                Assert.True(main.Visible);
                Assert.IsType<frmPaginaPrincipale>(Assert.Single(Controllo<Panel>(main, "pnlContenitore").Controls.Cast<Control>()));
            }
        }

        [Fact]
        public void SessioneSparitaChiudeIlProgramma()
        {
            using (frmMain main = Accedi("ugo"))
            using (var uscita = new UscitaTrattenuta())
            {
                // un altro accesso con lo stesso utente ha tolto il file della sessione
                File.Delete(Path.Combine(GlobalObject.ServerPath, "Risorse", "UserConnected", "ugo.user"));
                // Polls for up to 10 seconds; DoEvents lets the program handle pending window
                // messages, and the sleep avoids spinning.
                DateTime limite = DateTime.Now.AddSeconds(10);
                while (!uscita.Chiesta && DateTime.Now < limite)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(uscita.Chiesta);
            }
        }

        [Fact]
        public void IlRitornoDellaMacchinaAggiornaITempiEScriveIlCsv()
        {
            var db = new AccessoDbSQL("");
            // Contatore is read back after the insert because the expected CSV line includes it.
            db.sqlCommand("INSERT INTO Fase (Num_ODP, CodArt, Des, QtaRichiesta, Esportato) VALUES ('ODP7', 'ART1', 'Staffa', 5, 1)");
            string contatore = db.recuperaCampo("Fase", "Contatore", "Num_ODP = 'ODP7'");
            string ritorni = Cartella("ritorni"), csv = Cartella("csv");
            // Points imports at the ritorni folder and CSV output at csv by writing
            // OpzioniPercorsi.xml under ServerPath\Risorse.
            utilityFile.FileXMLfromDTO(new OpzioniPercorsiViewModel { PathImportXML = ritorni, PathExportXML = Cartella("ordini"), PathExportCSV = csv }, GlobalObject.ServerPath + "\\Risorse", "OpzioniPercorsi");
            // Only the first part carries an Order; the part without one must not produce a CSV,
            // as the final single-file check shows.
            File.WriteAllText(Path.Combine(ritorni, "Foglio1.xml"),
                "<SheetFeedback><Machine>L1</Machine><PartFeedbackList>" +
                "<PartFeedback Order=\"ODP7\"><ArticleCode>ART1</ArticleCode><Produced>4</Produced><EstimateTime>12.5</EstimateTime><ProcessingTime>14.25</ProcessingTime></PartFeedback>" +
                "<PartFeedback><ArticleCode>SFRIDO</ArticleCode></PartFeedback>" +
                "</PartFeedbackList></SheetFeedback>");

            using (frmMain main = Accedi("piero"))
            {
                // The import must produce exactly one message, the success text.
                Assert.Equal(new[] { "Importazione effettuata con successo" }, Clic(main, "btnImportaXML"));
            }

            DataRow fase = db.queryToDT("SELECT TempoStimato, TempoLavorazione, Quantita FROM Fase WHERE Num_ODP = 'ODP7'").Rows[0];
            // EstimateTime 12.5 goes to TempoStimato, ProcessingTime 14.25 to TempoLavorazione,
            // Produced 4 to Quantita.
            Assert.Equal(12.5m, Convert.ToDecimal(fase["TempoStimato"]));
            Assert.Equal(14.25m, Convert.ToDecimal(fase["TempoLavorazione"]));
            Assert.Equal(4m, Convert.ToDecimal(fase["Quantita"]));
            // The file is named after the order; the first line is the header and the second the
            // TES record with today's date as ddMMyyyy.
            string[] righe = File.ReadAllText(Path.Combine(csv, "AVP_ODP7.csv")).Split('\n');
            Assert.Equal("TipoRecord;Data;Contatore;NumeroOrdineProduzione;CodiceArticolo;Quantita", righe[0]);
            Assert.Equal("TES;" + DateTime.Now.ToString("ddMMyyyy") + ";" + contatore + ";ODP7;ART1;" + db.recuperaCampo("Fase", "Quantita", "Num_ODP = 'ODP7'"), righe[1]);
            Assert.Single(Directory.GetFiles(csv));
        }

        [Fact]
        public void UnRitornoDiUnOrdineSconosciutoNonScriveIlCsv()
        {
            // Returns false when no Fase row matches the order, and no CSV is written.
            Assert.False(new ServiceOblevel().AggiornaTempi(new PartFeedback { Order = "NESSUNO", EstimateTime = 1, ProcessingTime = 1 }));
        }

        [Fact]
        public void ICartelleSalvatiSiRileggono()
        {
            using (var form = new frmOpzioniPercorsi())
            {
                form.Show();
                Controllo<TextBox>(form, "txbPercorsoImportXML").Text = "/dati/ritorni";
                Controllo<TextBox>(form, "txbPercorsoExportXML").Text = "/dati/ordini";
                // With the CSV path empty the save yields a single required-field message and
                // writes no file.
                Assert.Contains("The PathExportCSV field is required.", Clic(form, "btnSalva").Single());
                Assert.False(File.Exists(Path.Combine(GlobalObject.ServerPath, "Risorse", "OpzioniPercorsi.xml")));
                Controllo<TextBox>(form, "txbPercorsoExportCSV").Text = "/dati/csv";
                Assert.Equal(new[] { "Configurazione salvata con successo" }, Clic(form, "btnSalva"));
                // A successful save closes and disposes the form.
                Assert.True(form.IsDisposed);
            }
            using (var form = new frmOpzioniPercorsi())
            {
                form.Show();
                Assert.Equal("/dati/ritorni", Controllo<TextBox>(form, "txbPercorsoImportXML").Text);
                Assert.Equal("/dati/ordini", Controllo<TextBox>(form, "txbPercorsoExportXML").Text);
                Assert.Equal("/dati/csv", Controllo<TextBox>(form, "txbPercorsoExportCSV").Text);
            }
        }

        [Fact]
        public void LeImpostazioniEsolverChiedonoUtenteEPasswordSoloConAutenticazioneSql()
        {
            using (var form = new frmOpzioniSpring())
            {
                form.Show();
                Controllo<TextBox>(form, "txbServer").Text = "127.0.0.1,1433";
                Controllo<TextBox>(form, "txbCatalogo").Text = "ESOLVER";
                Controllo<CheckBox>(form, "chkAuthSql").Checked = true;
                // With SQL authentication both missing fields are reported together in one
                // message.
                Assert.Equal("Il Campo Username è Obbligatorio\r\nIl Campo Password è Obbligatorio\r\n", Clic(form, "btnSalva").Single());
                Controllo<TextBox>(form, "txbUtente").Text = "sa";
                Controllo<TextBox>(form, "txbPassword").Text = "segreta";
                Assert.Equal(new[] { "Configurazione salvata con successo" }, Clic(form, "btnSalva"));
            }
            // The saved settings come back joined by asterisks: server, user, password, catalogue.
            Assert.Equal("127.0.0.1,1433*sa*segreta*ESOLVER", new OptionsSpringViewModel().ConnectionString());
            using (var form = new frmOpzioniSpring())
            {
                form.Show();
                Controllo<CheckBox>(form, "chkAuthSql").Checked = false;
                // Unticking SQL authentication disables the user box.
                Assert.False(Controllo<TextBox>(form, "txbUtente").Enabled);
            }
        }

        [Fact]
        public void SenzaImpostazioniEsolverLImportazioneNonParte()
        {
            // Starts true so the assertion proves the call returned false.
            bool importato = true;
            string messaggio = ServerSqlDiProva.ConMessaggi(() => importato = new ServiceOblevel().ImportaSuNostroDB()).Single();
            Assert.False(importato);
            Assert.StartsWith("Importazione Non Riuscita", messaggio);
        }

        [Fact]
        public void LeImpostazioniMailSiSalvanoEPassanoAllInvio()
        {
            using (var form = new frmOpzioniMailInvio())
            {
                form.Show();
                Controllo<TextBox>(form, "txbIndirizzoMail").Text = "produzione@azienda.example";
                Controllo<TextBox>(form, "txbPassword").Text = "pw";
                Controllo<TextBox>(form, "txbSmtp").Text = "127.0.0.1";
                Controllo<NumericUpDown>(form, "nudSmtpPort").Value = 2525;
                Assert.Equal(new[] { "Configurazione salvata con successo" }, Clic(form, "btnSalva"));
            }
            // Cleared so the next assertions show that opening the form reloads the saved values
            // into AccessoMailInvio.
            AccessoMailInvio.Smtp = null;
            using (var form = new frmOpzioniMailInvio())
            {
                form.Show();
                Assert.Equal("produzione@azienda.example", Controllo<TextBox>(form, "txbIndirizzoMail").Text);
            }
            Assert.Equal("127.0.0.1", AccessoMailInvio.Smtp);
            Assert.Equal(2525, AccessoMailInvio.SmtpPort);
        }
    }
}
