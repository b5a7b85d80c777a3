/*
 * Drives the main window end to end on the test database. Each test registers and logs a user in
 * through the real login form, which hides itself and leaves one frmMain open. It then works the
 * window's buttons, menus and timers and checks the form in the container, the message box texts,
 * the session file and any exit request. The constructor moves the process into a temporary folder
 * and sets the shared GlobalObject fields before any form is built. Dispose undoes both and clears
 * the exception handler left by tests that start through Main, and UscitaTrattenuta catches exit
 * requests by cancelling Application.Exit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using KeyContab_V6_Login.View;
using VelvaNor;
using Xunit;

namespace Contabilita.Tests
{
    // La finestra principale aperta dal login (frmLogin → StartProject KeyContab_V6), azionata dai suoi controlli
    [Collection("Database")]
    public class FinestraPrincipaleTests : IDisposable
    {
        /// <summary>
        /// The temporary folder the program works in; Dispose disposes it last, after the working
        /// directory has been put back.
        /// </summary>
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        /// <summary>
        /// Read by the field initializer before the constructor changes
        /// Environment.CurrentDirectory, so Dispose can restore the directory the test run started
        /// in.
        /// </summary>
        private readonly string cartellaCorrente = Environment.CurrentDirectory;

        public FinestraPrincipaleTests(ServerSqlDiProva server)
        {
            // il programma gira dalla sua cartella (stubs/avvia.sh), dove le griglie salvano le colonne in Settings:
            // CustomDataGridViewRicerca non crea Settings quando salva, solo quando carica dati
            Environment.CurrentDirectory = cartella.Percorso;
            Directory.CreateDirectory(Path.Combine(cartella.Percorso, "Settings"));
            server.ImpostaAzienda();
            // The login reads these lists: one code with one name gives a single company, whose
            // name the label test expects after login.
            GlobalObject.listaCodiciAzienda = new List<string> { "0001" };
            GlobalObject.listaNomiAzienda = new List<string> { "Azienda Demo" };
            // Tells the login which program to hand over to, so a successful login in Accedi ends
            // with frmMain open.
            GlobalObject.StartProject = "KeyContab_V6";
            GlobalObject.nomeUtente = null;
        }

        public void Dispose()
        {
            // il gestore delle eccezioni che l'avvio mette resta a questi test: una finestra modale fermerebbe gli altri
            typeof(Application).GetField("ThreadException", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Environment.CurrentDirectory = cartellaCorrente;
            cartella.Dispose();
        }

        // Application.Exit chiude ogni form aperta: questa annulla la chiusura e ricorda che è stata chiesta
        private sealed class UscitaTrattenuta : Form
        {
            /// <summary>
            /// Set by the FormClosing handler; tests assert it to know an exit was asked without
            /// any form being closed by it.
            /// </summary>
            public bool Chiesta;
            public UscitaTrattenuta()
            {
                // Only closings raised by Application.Exit are cancelled; any other close reason
                // is left to proceed.
                FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { Chiesta = true; e.Cancel = true; } };
                Show();
            }
        }

        /// <summary>
        /// Searches the whole control tree by name and takes the first match; an unknown name
        /// throws IndexOutOfRangeException and fails the test there.
        /// </summary>
        private static T Controllo<T>(Form form, string nome) where T : Control => (T)form.Controls.Find(nome, true)[0];

        /// <summary>
        /// Reads a private instance field of frmMain, for menu items and timers that Controls.Find
        /// cannot reach; a wrong name makes GetField return null and GetValue throw.
        /// </summary>
        private static T Campo<T>(frmMain main, string nome) => (T)typeof(frmMain).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);

        /// <summary>
        /// Clicks the named buttons in the given order inside one ConMessaggi call, so a section
        /// button and then one of its entries run as one step, and returns what ConMessaggi
        /// collects.
        /// </summary>
        private static string[] Clic(Form form, params string[] pulsanti) =>
            ServerSqlDiProva.ConMessaggi(() => { foreach (string p in pulsanti) Controllo<Button>(form, p).PerformClick(); });

        private static IEnumerable<Control> Tutti(Control c) => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(Tutti(f)));

        /// <summary>
        /// ToolStrip items are not controls, so every ToolStrip in the tree is searched by item
        /// Name; First throws InvalidOperationException when none matches.
        /// </summary>
        private static ToolStripItem Bottone(Control form, string nome) =>
            Tutti(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == nome);

        private static Control Contenuto(frmMain main) => Assert.Single(Controllo<Panel>(main, "pnlContenitore").Controls.Cast<Control>());

        /// <summary>
        /// Pumps the message loop every 20 ms until the condition holds or the seconds run out; a
        /// timeout returns silently, so callers assert the condition again afterwards.
        /// </summary>
        private static void Attendi(Func<bool> fatto, int secondi)
        {
            DateTime limite = DateTime.Now.AddSeconds(secondi);
            while (!fatto() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Avvia il programma dal suo Main (impostazioni e comportamenti di avvio), chiudendo la finestra di login che apre
        private static void Avvia()
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // Ticks are delivered by the message loop Main runs, so the login form it shows is
                // closed from inside that loop and the reflected call to Main can return.
                timer.Tick += (s, e) => Application.OpenForms.OfType<frmLogin>().FirstOrDefault()?.Close();
                timer.Start();
                typeof(frmLogin).Assembly.GetType("KeyContab_V6_Login.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
        }

        // Un clic del mouse che passa dalla coda dei messaggi, come quello dell'utente
        private static void ClicDelMouse(Control controllo)
        {
            // XplatUI and Msg are internal types of the platform's System.Windows.Forms;
            // PostMessage is picked by shape, four parameters with an IntPtr window handle first.
            Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            MethodInfo invia = xplatUI.GetMethods(BindingFlags.NonPublic | BindingFlags.Static).First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4 && m.GetParameters()[0].ParameterType == typeof(IntPtr));
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            // Both messages are posted, not sent, so the message loop handles them in order as
            // with a real click. The first carries wParam 1 and the second 0, and lParam 5 << 16 |
            // 5 puts 5 in both 16-bit halves, a point 5 pixels in from the control's corner.
            foreach (int messaggio in new[] { 0x201, 0x202 })
                invia.Invoke(null, new object[] { controllo.Handle, Enum.ToObject(msg, messaggio), (IntPtr)(messaggio == 0x201 ? 1 : 0), (IntPtr)(5 << 16 | 5) });
        }

        private static string FileSessione(string utente) => Path.Combine(GlobalObject.ServerPath, "Risorse", "UserConnected", utente + ".user");

        // Registra l'utente e lo fa entrare dalla finestra di login, che passa la mano a frmMain
        private static frmMain Accedi(string utente)
        {
            var login = new frmLogin();
            login.Show();
            // The year is chosen first; the user is registered with btnRegistrati and btnConferma
            // using the name and new password typed between them, and the same password then logs
            // in through btnAccedi.
            Controllo<ComboBox>(login, "cmbAnno").SelectedItem = "2026";
            Clic(login, "btnRegistrati");
            Controllo<TextBox>(login, "txtNomeUtente").Text = utente;
            Controllo<TextBox>(login, "txtNuovaPassword").Text = "pw";
            Clic(login, "btnConferma");
            Controllo<TextBox>(login, "txtPassword").Text = "pw";
            Clic(login, "btnAccedi");
            // A successful login hides the login form rather than closing it, and exactly one
            // frmMain must then be open.
            Assert.False(login.Visible);
            frmMain main = Assert.Single(Application.OpenForms.OfType<frmMain>());
            main.Disposed += (s, e) => login.Dispose();
            return main;
        }

        [Fact]
        public void DopoIlLoginLaFinestraMostraUtenteAziendaAnnoEAvvisi()
        {
            // Inserted before login, so the notice aimed at this user on frmMain is already
            // counted when the window opens and btnAvviso reads 1.
            new ServiceAvviso { CreatoDa = "admin", UtenteDestinazione = "ugo", PcDestinazione = "", NomeForm = "frmMain", DataCreazione = DateTime.Now, Messaggio = "Benvenuto" }.InserisciModificaAvviso();
            using (frmMain main = Accedi("ugo"))
            {
                Assert.True(main.Visible);
                Assert.IsType<frmPaginaPrincipale>(Contenuto(main));
                Assert.Equal("Avvisi Disponibili : 1", Controllo<Button>(main, "btnAvviso").Text);
                Label utente = Controllo<Label>(main, "lblNomeUtente");
                // The label text may arrive after the window is shown, so the test waits up to 3
                // seconds before comparing the whole line, which includes the current user level.
                Attendi(() => utente.Text.StartsWith("ugo"), 3);
                Assert.Equal("ugo Livello Utente: " + GlobalObject.livelloUtente + " Azienda: Azienda Demo, Anno Selezionato: 2026", utente.Text);
            }
        }

        [Fact]
        public void IMenuApronoLeFormNelContenitore()
        {
            using (frmMain main = Accedi("vera"))
            {
                var aperte = new List<Control>();
                // Runs a click, then checks that the container holds a form of type T; each opened
                // form is kept so finally disposes them all even when a later step fails.
                void Apre<T>(Action clic) where T : Form
                {
                    ServerSqlDiProva.ConMessaggi(clic);
                    aperte.Add(Assert.IsType<T>(Contenuto(main)));
                }
                try
                {
                    // Each step must replace the container content: Contenuto's Single check fails
                    // if the previous form were still inside.
                    Apre<frmGiroContoRic>(() => Clic(main, "btnContabilita", "btnGiroConto"));
                    Apre<frmGraphFatturato>(() => Clic(main, "btnStatistiche", "btnGraficoFatturato"));
                    Apre<frmFornitoreRic>(() => Clic(main, "btnAnagrafica", "btnFornitori"));
                    Apre<frmClienteRic>(() => Campo<ToolStripMenuItem>(main, "clienteToolStripMenuItem").PerformClick());
                    Apre<frmAvvisoRic>(() => Clic(main, "btnAvviso"));
                    Apre<frmUtentiConnessi>(() => Campo<ToolStripMenuItem>(main, "utentiConnessiToolStripMenuItem").PerformClick());
                }
                finally { aperte.ForEach(f => f.Dispose()); }
            }
        }

        [Fact]
        public void LogoutRiavviaIlLoginECancellaLaSessione()
        {
            using (frmMain main = Accedi("zeno"))
            using (var uscita = new UscitaTrattenuta())
            {
                // al posto del login, che logout avvia dalla cartella del programma, uno script che lascia un segno
                string login = Path.Combine(cartella.Percorso, "KeyContab_V6_Login.exe");
                File.WriteAllText(login, "#!/bin/sh\necho avviato > riavvio.txt\n");
                // The script must be executable to be started as a program, and waiting for chmod
                // ensures the bit is set before logout runs.
                Process.Start("chmod", "+x " + login).WaitForExit();
                ServerSqlDiProva.ConMessaggi(() => Campo<ToolStripMenuItem>(main, "esciToolStripMenuItem").PerformClick(), DialogResult.Yes);

                Assert.False(File.Exists(FileSessione("zeno")));
                Assert.True(uscita.Chiesta);
                // The script runs in another process, so its output file may appear only later; up
                // to 5 seconds are allowed.
                Attendi(() => File.Exists(Path.Combine(cartella.Percorso, "riavvio.txt")), 5);
                Assert.True(File.Exists(Path.Combine(cartella.Percorso, "riavvio.txt")));
            }
        }

        [Fact]
        public void ChiusuraTogliePostazioneDalFileDiSessione()
        {
            using (frmMain main = Accedi("olga"))
            using (var uscita = new UscitaTrattenuta())
            {
                // A line for another workstation is added; only that line may remain after
                // closing, so the close must remove just this machine's entry.
                File.AppendAllText(FileSessione("olga"), "x|01/01/2026 08:00:00|ALTRO-PC" + Environment.NewLine);
                PictureBox chiudi = Controllo<PictureBox>(main, "pctCloseApp");
                // A PictureBox has no PerformClick, so its protected OnClick is invoked by
                // reflection to raise Click as a user's click would.
                ServerSqlDiProva.ConMessaggi(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chiudi, new object[] { EventArgs.Empty }), DialogResult.Yes);

                Assert.Equal(new[] { "x|01/01/2026 08:00:00|ALTRO-PC" }, File.ReadAllLines(FileSessione("olga")));
                Assert.True(uscita.Chiesta);
            }
        }

        [Fact]
        public void SessioneSparitaChiudeIlProgramma()
        {
            using (frmMain main = Accedi("pia"))
            using (var uscita = new UscitaTrattenuta())
            {
                // Nothing else is done: frmMain itself notices that the session file is gone and
                // asks Application.Exit, which the test waits up to 10 seconds for.
                File.Delete(FileSessione("pia"));
                Attendi(() => uscita.Chiesta, 10);
                Assert.True(uscita.Chiesta);
            }
        }

        [Fact]
        public void SceltaDelClienteChiusaConDisposeLasciaAttivaLaFinestraPrincipale()
        {
            Avvia();
            using (frmMain main = Accedi("lino"))
            {
                // The permission entry for the document list is set before the list is opened, in
                // the four-part form the permission file uses.
                GlobalObject.hsPermessi["frmDocumentoDiTrasportoRic"] = "1-1-1-1";
                Clic(main, "btnDocumentiFiscali", "btnDocumentoDiTrasporto");
                ServerSqlDiProva.ConMessaggi(() => Bottone(Contenuto(main), "btnNuovo").PerformClick());
                Form ddt = Assert.IsType<frmDocumentoDiTrasporto>(Contenuto(main));
                // F1 sul codice apre la scelta del cliente (ShowDialog), che l'utente chiude: frmClienteRic finisce con Dispose
                frmClienteRic scelta = null;
                // ShowDialog blocks the caller, but its modal loop still delivers timer ticks. A
                // visible frmClienteRic while main is disabled means the modal choice is up, and
                // it is closed with its own close button.
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        scelta = Application.OpenForms.OfType<frmClienteRic>().FirstOrDefault(f => f.Visible && !main.Enabled);
                        if (scelta != null) Bottone(scelta, "btnChiudiForm").PerformClick();
                    };
                    timer.Start();
                    // OnKeyUp with F1 is invoked directly on the code box and returns only after
                    // the timer has closed the choice.
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Controllo<TextBox>(ddt, "txbCodice"), new object[] { new KeyEventArgs(Keys.F1) });
                }
                Assert.True(scelta.IsDisposed);
                // il programma torna inattivo (Application.DoEvents non lo segnala)
                Application.RaiseIdle(EventArgs.Empty);
                Assert.True(main.Enabled);
            }
        }

        [Fact]
        public void ListaPreventiviInErroreMostraLEccezioneELasciaIlProgrammaAperto()
        {
            Avvia();
            using (frmMain main = Accedi("nico"))
            using (var uscita = new UscitaTrattenuta())
            {
                // The section is opened first. The button inside it is then clicked through the
                // message queue, so an exception in its handler reaches the handler Main installed
                // and shows a ThreadExceptionDialog instead of being thrown into the test.
                Clic(main, "btnPreventiviOrdini");
                var eccezioni = new List<string>();
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Each open exception dialog is recorded and answered Ignore, which closes
                        // it and lets the program go on; ToList copies the list because closing
                        // changes OpenForms.
                        foreach (ThreadExceptionDialog dialogo in Application.OpenForms.OfType<ThreadExceptionDialog>().ToList())
                        {
                            eccezioni.Add(dialogo.Text);
                            dialogo.DialogResult = DialogResult.Ignore;
                        }
                    };
                    timer.Start();
                    ClicDelMouse(Controllo<Button>(main, "btnPreventivoCliente"));
                    Attendi(() => eccezioni.Count > 0, 5);
                }
                Assert.Single(eccezioni);
                Assert.False(uscita.Chiesta);
                Assert.True(main.Visible);
            }
        }

        [Fact]
        public void MailDelClienteInviataConLaCasellaCaricataAllAvvio()
        {
            // Listening on port 0 lets the system pick a free port, which is read and then
            // released for the SMTP stub to use.
            var libera = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            libera.Start();
            int porta = ((System.Net.IPEndPoint)libera.LocalEndpoint).Port;
            libera.Stop();
            string posta = Path.Combine(cartella.Percorso, "posta");
            string smtpPy = Path.Combine(Path.GetDirectoryName(typeof(FinestraPrincipaleTests).Assembly.Location), "..", "..", "..", "..", "..", "stubs", "smtp", "smtp.py");
            using (var smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"\"{smtpPy}\" --port {porta} --dir \"{posta}\" --user info@azienda.it --password segreta") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // Blocks until the stub writes its first output line, taken as the sign that
                    // it is ready to accept the program's connection.
                    smtp.StandardOutput.ReadLine();
                    // la casella salvata dalle impostazioni mail del programma di produzione
                    new VelvaNor.Service.UtilityFile().FileXMLfromDTO(new VelvaNor.Infrastracture.AccessoMailViewModel("info@azienda.it", "segreta", "127.0.0.1", porta), Path.Combine(cartella.Percorso, "Risorse"), "OpzioniMailInvio");
                    Avvia();
                    using (frmMain main = Accedi("dora"))
                    {
                        GlobalObject.hsPermessi["frmClienteRic"] = "1-1-1-1";
                        Campo<ToolStripMenuItem>(main, "clienteToolStripMenuItem").PerformClick();
                        ServerSqlDiProva.ConMessaggi(() => Bottone(Contenuto(main), "btnNuovo").PerformClick());
                        Form cliente = Assert.IsType<frmCliente>(Contenuto(main));
                        Controllo<TextBox>(cliente, "txbE-Mail").Text = "uno@esempio.it,due@esempio.it";
                        string[] messaggi = { };
                        // btnMail does not return while frmInvioMail is open, so the sending is
                        // done from the timer. The tick stops the timer so it acts once, clicks
                        // Invia and pumps up to 10 seconds until the form has disposed itself,
                        // collecting the message boxes shown meanwhile.
                        using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                        {
                            timer.Tick += (s, e) =>
                            {
                                Form invio = Application.OpenForms.OfType<frmInvioMail>().FirstOrDefault(f => f.Visible);
                                if (invio == null) return;
                                timer.Stop();
                                messaggi = ServerSqlDiProva.ConMessaggi(() => { Controllo<Button>(invio, "btnInvia").PerformClick(); Attendi(() => invio.IsDisposed, 10); });
                                invio.Close();
                            };
                            timer.Start();
                            Bottone(cliente, "btnMail").PerformClick();
                        }
                        Assert.Equal(new[] { "Mail Inviata Con Successo" }, messaggi);
                        string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(posta)));
                        // ogni destinatario col solo suo indirizzo
                        Assert.Contains("To: uno@esempio.it, due@esempio.it", mail);
                    }
                }
                finally { smtp.Kill(); }
            }
        }

        [Fact]
        public void FileExitAvvisaDellaChiusuraPerManutenzione()
        {
            using (frmMain main = Accedi("rita"))
            {
                // An empty exit.dll in Risorse is the signal frmMain checks for; it must announce
                // the closing in one minute and enable its closing timer.
                File.WriteAllText(Path.Combine(cartella.Percorso, "Risorse", "exit.dll"), "");
                // A condition that is never true makes Attendi just pump messages for the full 2
                // seconds, so frmMain's own timers get to run and their message boxes are
                // collected.
                string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Attendi(() => false, 2));
                Assert.Contains(messaggi, m => m.Contains("Chiuso Fra 1 minuto per Manutenzione"));
                Assert.True(Campo<System.Windows.Forms.Timer>(main, "TimerChiusura").Enabled);
            }
        }
    }
}
