/*
 * Drives the login's software-update window end to end against two external processes. One is the
 * shared test SQL server; the other is a bash script that serves update files over HTTP on port 80
 * and FTP on port 21 from a temporary folder. Each test writes the version files, Db.csv and
 * scripts it needs through Servi, copies the login Options.xml into a CartellaDiProva and loads it
 * into GlobalObject. It then clicks btnAggiornamento and pumps messages until the login reappears
 * or Application.Restart is reached. Finally, the assertions read the catalogs, the temporary
 * folder and Options.xml again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6_Login.Model.ViewModel;
using KeyContab_V6_Login.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using Xunit;

namespace Login.Tests
{
    // Lo stand-in del server degli aggiornamenti (stubs/aggiornamenti.sh) su una cartella temporanea
    public sealed class ServerAggiornamentiDiProva : IDisposable
    {
        public string Radice { get; }
        public string Cartella { get; } = Path.Combine(Path.GetTempPath(), "kc-agg-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The Options.xml of the login project in the repository, passed to the script and copied
        /// into each test's folder.
        /// </summary>
        public string Opzioni => Path.Combine(Radice, "003_KeyContabV6Login", "Risorse", "Options.xml");
        private readonly Process processo;

        public ServerAggiornamentiDiProva()
        {
            Radice = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Radice, "KeyContab.sln"))) Radice = Path.GetDirectoryName(Radice.TrimEnd(Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.Combine(Cartella, "www"));
            // The script receives the served folder and the Options path as its two arguments.
            processo = Process.Start(new ProcessStartInfo("bash", $"\"{Path.Combine(Radice, "stubs", "aggiornamenti.sh")}\" \"{Cartella}\" \"{Opzioni}\"") {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Empty handlers combined with asynchronous reading keep both pipes drained, so the
            // script never blocks on a full output buffer.
            processo.OutputDataReceived += (s, e) => { };
            processo.ErrorDataReceived += (s, e) => { };
            processo.BeginOutputReadLine();
            processo.BeginErrorReadLine();
            // Waits up to 20 seconds for both ports to accept connections, failing early if the
            // script exits.
            DateTime limite = DateTime.Now.AddSeconds(20);
            while (!(InAscolto(80) && InAscolto(21)))
            {
                if (processo.HasExited || DateTime.Now > limite) throw new InvalidOperationException("stand-in degli aggiornamenti non avviato");
                Thread.Sleep(100);
            }
        }

        private static bool InAscolto(int porta)
        {
            // Opening and immediately closing a connection is the readiness probe; a refused
            // connection means the port is not listening yet.
            try { using (new TcpClient("127.0.0.1", porta)) return true; }
            catch (SocketException) { return false; }
        }

        // Scrive un file servito, con il percorso relativo alla cartella dell'utente FTP (www/ è la radice HTTP)
        public string Servi(string percorso, string testo = null)
        {
            string file = Path.Combine(Cartella, percorso);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Without text, Servi only creates the directory and returns the path, which is what
            // the zip test needs.
            if (testo != null) File.WriteAllText(file, testo);
            return file;
        }

        public void Dispose()
        {
            // SIGTERM, perché lo script fermi i due server e tolga la riga di /etc/hosts
            Process.Start("kill", "-TERM " + processo.Id).WaitForExit();
            // Gives the script up to 10 seconds to stop its servers before the folder is removed.
            processo.WaitForExit(10000);
            try { Directory.Delete(Cartella, true); } catch (IOException) { }
        }
    }

    // La finestra di aggiornamento aperta dal login, con i due lavori contro gli stand-in
    [Collection("Database")]
    public class AggiornamentoTests : IClassFixture<ServerAggiornamentiDiProva>
    {
        private readonly ServerSqlDiProva server;
        private readonly ServerAggiornamentiDiProva aggiornamenti;

        public AggiornamentoTests(ServerSqlDiProva server, ServerAggiornamentiDiProva aggiornamenti)
        {
            this.server = server;
            this.aggiornamenti = aggiornamenti;
            server.ImpostaAzienda();
            // Cleared so each test starts with no user name in the static.
            GlobalObject.nomeUtente = null;
        }

        // Options.xml del login nella cartella di prova, copiato in GlobalObject come fa Program
        private ConfigurationViewModel Impostazioni(CartellaDiProva cartella)
        {
            // File.Copy throws if the target exists, so each call needs a fresh CartellaDiProva.
            File.Copy(aggiornamenti.Opzioni, Path.Combine(cartella.Percorso, "Risorse", "Options.xml"));
            var opzioni = LeggiOpzioni(cartella);
            GlobalObject.listaCodiciAzienda = opzioni.FileAziendaModel.CodiceAzienda;
            GlobalObject.listaNomiAzienda = opzioni.FileAziendaModel.NomeAzienda;
            GlobalObject.listaDBVersion = opzioni.FileAziendaModel.DBVersion;
            GlobalObject.StartProject = opzioni.StartProject;
            GlobalObject.SoftwareVersion = opzioni.SoftwareVersion;
            GlobalObject.SoftwareKey = opzioni.SoftwareKey;
            GlobalObject.PasswordFTP = opzioni.PasswordFTP;
            GlobalObject.Server = opzioni.Server;
            return opzioni;
        }

        private static ConfigurationViewModel LeggiOpzioni(CartellaDiProva cartella)
        {
            return new UtilityFile().DeserializeXMLFileToObject<ConfigurationViewModel>(Path.Combine(cartella.Percorso, "Risorse"), "Options");
        }

        private void Versioni(string software, string database)
        {
            // The software version is served under kc/0000 and the database version under
            // kc/DbUpdate.
            aggiornamenti.Servi("www/kc/0000/Version/VersionSoftware.txt", software);
            aggiornamenti.Servi("www/kc/DbUpdate/VersionDB.txt", database);
        }

        // Dal login "Aggiornamento Software"; lascia girare i due timer finché il login torna visibile o il programma si
        // riavvia. Application.Restart, nel dominio applicativo del test (senza assembly d'ingresso), si ferma con
        // NotSupportedException prima di chiudere le form e avviare un nuovo processo.
        private static string[] Aggiorna(bool riavvio = false)
        {
            Assert.Null(Assembly.GetEntryAssembly());
            bool riavviato = false;
            using (var login = new frmLogin())
            {
                login.Show();
                string[] messaggi = ServerSqlDiProva.ConMessaggi(() =>
                {
                    ((Button)login.Controls.Find("btnAggiornamento", true)[0]).PerformClick();
                    // The click must hide the login and open exactly one update window.
                    Assert.False(login.Visible);
                    Assert.Single(Application.OpenForms.OfType<frmAggiornamentoSoftware>());
                    // Allows up to 90 seconds of pumping; DoEvents lets the update window's timers
                    // fire on this thread.
                    DateTime limite = DateTime.Now.AddSeconds(90);
                    while (!login.Visible && !riavviato && DateTime.Now < limite)
                    {
                        // Only a NotSupportedException raised from Restart counts as the restart;
                        // any other exception propagates and fails the test.
                        try { Application.DoEvents(); }
                        catch (NotSupportedException e) when (e.TargetSite.Name == "Restart") { riavviato = true; }
                        Thread.Sleep(20);
                    }
                });
                // When riavvio is true the test expects the restart with the login still hidden;
                // otherwise it expects no restart and a visible login.
                Assert.Equal(riavvio, riavviato);
                Assert.Equal(!riavvio, login.Visible);
                // Update windows still open are disposed so they do not count in the next test's
                // OpenForms check.
                foreach (var aggiornamento in Application.OpenForms.OfType<frmAggiornamentoSoftware>().ToList())
                    aggiornamento.Dispose();
                return messaggi;
            }
        }

        private List<string> Tabelle(string catalogo)
        {
            // The connection string has four asterisk-separated parts: server, user, password and
            // catalog.
            var db = new AccessoDbSQL($"{GlobalObject.sqlNomeServer}*sa*{ServerSqlDiProva.Password}*{catalogo}");
            return db.queryToDT("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        }

        [Fact]
        public void DatabaseAggiornatoInOgniCatalogoDiAzienda()
        {
            var db = new AccessoDbSQL("");
            // KC00072025 fits the ten-character KC pattern of a company catalog, while KCPROVA
            // does not.
            db.EseguiScript("CREATE DATABASE KC00072025", true);
            db.EseguiScript("CREATE DATABASE KCPROVA", true);
            Versioni("6.0.1", "3");
            // Database version 3 is served while Options.xml holds 6.0.1, so Nuovo (2, 0000) and
            // Registro (3) must run and Vecchio (1) and Altro (0002) must not. Registro is listed
            // first but inserts into the table Nuovo creates, so the scripts must run in version
            // order, 2 before 3.
            aggiornamenti.Servi("www/kc/DbUpdate/Db.csv",
                "VersionDB;Personalizzazione;NomeFile\n3;;Registro.sql\n1;;Vecchio.sql\n2;0000;Nuovo.sql\n2;0002;Altro.sql\n");
            aggiornamenti.Servi("www/kc/DbUpdate/Nuovo.sql", "CREATE TABLE Aggiornamento (Id int, Nome nvarchar(20))\nGO\n");
            aggiornamenti.Servi("www/kc/DbUpdate/Registro.sql", "INSERT INTO Aggiornamento (Id, Nome) VALUES (1, 'KCTEST')\nGO\n");
            aggiornamenti.Servi("www/kc/DbUpdate/Vecchio.sql", "CREATE TABLE Vecchio (Id int)\n");
            aggiornamenti.Servi("www/kc/DbUpdate/Altro.sql", "CREATE TABLE Altro (Id int)\n");

            using (var cartella = new CartellaDiProva())
            {
                Impostazioni(cartella);

                Assert.Contains("Aggiornamento Database Completato.", Aggiorna());

                // Only names that start with KC and are ten characters long count as company
                // catalogs, so KCPROVA is left out and must stay without the table.
                var cataloghi = db.queryToDT("SELECT name FROM sysdatabases", true).Rows.Cast<DataRow>()
                    .Select(r => r[0].ToString()).Where(n => n.StartsWith("KC") && n.Length == 10).ToList();
                Assert.Contains("KC00012026", cataloghi);
                Assert.Contains("KC00072025", cataloghi);
                foreach (string catalogo in cataloghi)
                {
                    var tabelle = Tabelle(catalogo);
                    Assert.Contains("Aggiornamento", tabelle);
                    Assert.DoesNotContain("Vecchio", tabelle);
                    Assert.DoesNotContain("Altro", tabelle);
                    var righe = new AccessoDbSQL($"{GlobalObject.sqlNomeServer}*sa*{ServerSqlDiProva.Password}*{catalogo}").queryToDT("SELECT Nome FROM Aggiornamento");
                    // Each catalog holds one row whose Nome equals the catalog's own name,
                    // although the script inserts 'KCTEST', so the script text must be adapted per
                    // catalog.
                    Assert.Equal(catalogo, Assert.Single(righe.Rows.Cast<DataRow>())[0]);
                }
                Assert.DoesNotContain("Aggiornamento", Tabelle("KCPROVA"));
                // Version 3 is recorded as 6.0.3 both in Options.xml and in
                // GlobalObject.listaDBVersion.
                Assert.Equal(new[] { "6.0.3" }, LeggiOpzioni(cartella).FileAziendaModel.DBVersion);
                Assert.Equal("6.0.3", GlobalObject.listaDBVersion[0]);
            }
        }

        [Fact]
        public void SoftwareScaricatoEScompattatoNelServerPathERiavviato()
        {
            Versioni("6.0.2", "1");
            string pacchetto = Path.Combine(aggiornamenti.Cartella, "pacchetto");
            Directory.CreateDirectory(Path.Combine(pacchetto, "Risorse"));
            File.WriteAllText(Path.Combine(pacchetto, "KeyContab_V6.exe"), "versione 6.0.2");
            File.WriteAllText(Path.Combine(pacchetto, "Risorse", "VersionSoftware.dll"), "6.0.2");
            string zip = aggiornamenti.Servi("www/kc/0000/Update/KeyContab_V6.zip");
            // Any existing zip is removed first, since ZipFile.CreateFromDirectory throws when the
            // target file exists; File.Delete does nothing when the file is missing.
            File.Delete(zip);
            ZipFile.CreateFromDirectory(pacchetto, zip);

            using (var cartella = new CartellaDiProva())
            {
                Impostazioni(cartella);

                // The package must be unpacked into ServerPath over the executable and Risorse,
                // and 6.0.2 must be written to Options.xml and GlobalObject.
                Assert.Contains("Aggiornamento Completato Il Software Verrà Riavviato!", Aggiorna(true));

                Assert.Equal("versione 6.0.2", File.ReadAllText(Path.Combine(cartella.Percorso, "KeyContab_V6.exe")));
                Assert.Equal("6.0.2", File.ReadAllText(Path.Combine(cartella.Percorso, "Risorse", "VersionSoftware.dll")));
                Assert.Equal("6.0.2", LeggiOpzioni(cartella).SoftwareVersion);
                Assert.Equal("6.0.2", GlobalObject.SoftwareVersion);
            }
        }

        [Fact]
        public void VersioniPiuVecchieNonCambianoNulla()
        {
            // Both served versions are older than the installed ones, 6.0.0 against 6.0.1 and 0
            // against 1, so nothing may run.
            Versioni("6.0.0", "0");
            aggiornamenti.Servi("www/kc/DbUpdate/Db.csv", "VersionDB;Personalizzazione;NomeFile\n2;;Mai.sql\n");
            aggiornamenti.Servi("www/kc/DbUpdate/Mai.sql", "CREATE TABLE Mai (Id int)\n");

            using (var cartella = new CartellaDiProva())
            {
                Impostazioni(cartella);
                string opzioni = File.ReadAllText(Path.Combine(cartella.Percorso, "Risorse", "Options.xml"));

                Assert.Contains("Nessun aggiornamento da eseguire", Aggiorna());

                // Options.xml must stay byte for byte identical, no zip may be downloaded into the
                // folder, and the Mai script must not run.
                Assert.Equal(opzioni, File.ReadAllText(Path.Combine(cartella.Percorso, "Risorse", "Options.xml")));
                Assert.False(File.Exists(Path.Combine(cartella.Percorso, "KeyContab_V6.zip")));
                Assert.DoesNotContain("Mai", Tabelle("KC00012026"));
                Assert.Equal("6.0.1", GlobalObject.SoftwareVersion);
            }
        }

        [Fact]
        public void ScriptDiAggiornamentoFallitoNonAlzaLaVersioneDelDatabase()
        {
            // Version 4 is newer, so Errato.sql runs and fails on a missing table; the database
            // version must stay 6.0.1 both in the file and in GlobalObject.
            Versioni("6.0.1", "4");
            aggiornamenti.Servi("www/kc/DbUpdate/Db.csv", "VersionDB;Personalizzazione;NomeFile\n4;;Errato.sql\n");
            aggiornamenti.Servi("www/kc/DbUpdate/Errato.sql", "INSERT INTO TabellaInesistente (Id) VALUES (1)\n");

            using (var cartella = new CartellaDiProva())
            {
                Impostazioni(cartella);

                Assert.DoesNotContain("Aggiornamento Database Completato.", Aggiorna());

                Assert.Equal(new[] { "6.0.1" }, LeggiOpzioni(cartella).FileAziendaModel.DBVersion);
                Assert.Equal("6.0.1", GlobalObject.listaDBVersion[0]);
            }
        }
    }
}
