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
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        private readonly string cartellaCorrente = Environment.CurrentDirectory;

        public FinestraPrincipaleTests(ServerSqlDiProva server)
        {
            // il programma gira dalla sua cartella (stubs/avvia.sh), dove le griglie salvano le colonne in Settings:
            // CustomDataGridViewRicerca non crea Settings quando salva, solo quando carica dati
            Environment.CurrentDirectory = cartella.Percorso;
            Directory.CreateDirectory(Path.Combine(cartella.Percorso, "Settings"));
            server.ImpostaAzienda();
            GlobalObject.listaCodiciAzienda = new List<string> { "0001" };
            GlobalObject.listaNomiAzienda = new List<string> { "Azienda Demo" };
            GlobalObject.StartProject = "KeyContab_V6";
            GlobalObject.nomeUtente = null;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cartellaCorrente;
            cartella.Dispose();
        }

        // Application.Exit chiude ogni form aperta: questa annulla la chiusura e ricorda che è stata chiesta
        private sealed class UscitaTrattenuta : Form
        {
            public bool Chiesta;
            public UscitaTrattenuta()
            {
                FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { Chiesta = true; e.Cancel = true; } };
                Show();
            }
        }

        private static T Controllo<T>(Form form, string nome) where T : Control => (T)form.Controls.Find(nome, true)[0];

        private static T Campo<T>(frmMain main, string nome) => (T)typeof(frmMain).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);

        private static string[] Clic(Form form, params string[] pulsanti) =>
            ServerSqlDiProva.ConMessaggi(() => { foreach (string p in pulsanti) Controllo<Button>(form, p).PerformClick(); });

        private static Control Contenuto(frmMain main) => Assert.Single(Controllo<Panel>(main, "pnlContenitore").Controls.Cast<Control>());

        private static void Attendi(Func<bool> fatto, int secondi)
        {
            DateTime limite = DateTime.Now.AddSeconds(secondi);
            while (!fatto() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static string FileSessione(string utente) => Path.Combine(GlobalObject.ServerPath, "Risorse", "UserConnected", utente + ".user");

        // Registra l'utente e lo fa entrare dalla finestra di login, che passa la mano a frmMain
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
            Assert.False(login.Visible);
            frmMain main = Assert.Single(Application.OpenForms.OfType<frmMain>());
            main.Disposed += (s, e) => login.Dispose();
            return main;
        }

        [Fact]
        public void DopoIlLoginLaFinestraMostraUtenteAziendaAnnoEAvvisi()
        {
            new ServiceAvviso { CreatoDa = "admin", UtenteDestinazione = "ugo", PcDestinazione = "", NomeForm = "frmMain", DataCreazione = DateTime.Now, Messaggio = "Benvenuto" }.InserisciModificaAvviso();
            using (frmMain main = Accedi("ugo"))
            {
                Assert.True(main.Visible);
                Assert.IsType<frmPaginaPrincipale>(Contenuto(main));
                Assert.Equal("Avvisi Disponibili : 1", Controllo<Button>(main, "btnAvviso").Text);
                Label utente = Controllo<Label>(main, "lblNomeUtente");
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
                void Apre<T>(Action clic) where T : Form
                {
                    ServerSqlDiProva.ConMessaggi(clic);
                    aperte.Add(Assert.IsType<T>(Contenuto(main)));
                }
                try
                {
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
                Process.Start("chmod", "+x " + login).WaitForExit();
                ServerSqlDiProva.ConMessaggi(() => Campo<ToolStripMenuItem>(main, "esciToolStripMenuItem").PerformClick(), DialogResult.Yes);

                Assert.False(File.Exists(FileSessione("zeno")));
                Assert.True(uscita.Chiesta);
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
                File.AppendAllText(FileSessione("olga"), "x|01/01/2026 08:00:00|ALTRO-PC" + Environment.NewLine);
                PictureBox chiudi = Controllo<PictureBox>(main, "pctCloseApp");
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
                File.Delete(FileSessione("pia"));
                Attendi(() => uscita.Chiesta, 10);
                Assert.True(uscita.Chiesta);
            }
        }

        [Fact]
        public void FileExitAvvisaDellaChiusuraPerManutenzione()
        {
            using (frmMain main = Accedi("rita"))
            {
                File.WriteAllText(Path.Combine(cartella.Percorso, "Risorse", "exit.dll"), "");
                string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Attendi(() => false, 2));
                Assert.Contains(messaggi, m => m.Contains("Chiuso Fra 1 minuto per Manutenzione"));
                Assert.True(Campo<System.Windows.Forms.Timer>(main, "TimerChiusura").Enabled);
            }
        }
    }
}
