using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CustomMessageBox;
using VelvaNor;
using Xunit;

namespace KeyContab.Tests
{
    // Avvia lo stand-in di SQL Server (stubs/SqlServer) su una porta libera di 127.0.0.1, con il catalogo
    // KC00012026 creato dallo schema del programma, e punta GlobalObject su di esso.
    public sealed class ServerSqlDiProva : IDisposable
    {
        public const string Password = "Prova.123";
        public string Radice { get; }
        public string CartellaDati { get; }
        public int Porta { get; }
        private readonly Process processo;

        public ServerSqlDiProva()
        {
            Radice = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Radice, "KeyContab.sln"))) Radice = Path.GetDirectoryName(Radice.TrimEnd(Path.DirectorySeparatorChar));
            string server = new[] { "Release", "Debug" }.Select(c => Path.Combine(Radice, "stubs", "SqlServer", "bin", c, "net10.0", "SqlServer.dll")).First(File.Exists);
            CartellaDati = Path.Combine(Path.GetTempPath(), "kc-sql-" + Guid.NewGuid().ToString("N"));
            string schema = Path.Combine(Radice, "002_KeyContabV6", "Database", "KeyContab.sql");
            processo = Process.Start(new ProcessStartInfo("dotnet", $"\"{server}\" --port 0 --data \"{CartellaDati}\" --user sa --password {Password} --create KC00012026 --script \"{schema}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            string riga;
            while ((riga = processo.StandardOutput.ReadLine()) != null)
            {
                Match m = Regex.Match(riga, @"listening on 127\.0\.0\.1:(\d+)");
                if (m.Success) { Porta = int.Parse(m.Groups[1].Value); break; }
            }
            if (Porta == 0) throw new InvalidOperationException("stand-in SQL non avviato: " + processo.StandardError.ReadToEnd());
            System.Threading.Tasks.Task.Run(() => processo.StandardOutput.ReadToEnd());
            System.Threading.Tasks.Task.Run(() => processo.StandardError.ReadToEnd());
            ImpostaAzienda();
        }

        // Le impostazioni che il login legge da Options.xml
        public void ImpostaAzienda()
        {
            GlobalObject.Database = "SQL";
            GlobalObject.sqlNomeServer = "127.0.0.1," + Porta;
            GlobalObject.sqlNomeIstanza = "";
            GlobalObject.nomeUtenteDB = "sa";
            GlobalObject.passwordDB = Password;
            GlobalObject.SuffissoDatabase = "KC";
            GlobalObject._CodiceAzienda = "0001";
            GlobalObject.NomeAzienda = "Azienda di prova";
            GlobalObject.AnnoSelezionato = "2026";
        }

        public void Dispose()
        {
            try { processo.Kill(); processo.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(CartellaDati, true); } catch (IOException) { }
            // Ogni connessione che SqlClient apre lascia un timer di 15 secondi (il Connect Timeout), e un errore di
            // connessione uno di 5. Se uno di questi scatta mentre il runner scarica il dominio dei test, Mono interrompe
            // il thread dei timer dentro List.Sort, il runner tratta l'eccezione come non gestita e chiama Environment.Exit,
            // che aspetta lo scaricamento, e l'esecuzione dei test resta appesa: qui si lascia che quei timer si esauriscano.
            System.Threading.Thread.Sleep(16000);
        }

        // Esegue l'azione chiudendo (e restituendo) i messaggi RJMessageBox che compaiono nel frattempo
        public static string[] ConMessaggi(Action azione, DialogResult risposta = DialogResult.OK)
        {
            var messaggi = new System.Collections.Generic.List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.OfType<RJMessageBox>().ToList())
                    {
                        messaggi.Add(box.Messaggio);
                        box.DialogResult = risposta;
                    }
                };
                timer.Start();
                azione();
            }
            return messaggi.ToArray();
        }
    }

    [CollectionDefinition("Database")]
    public class CollezioneDatabase : ICollectionFixture<ServerSqlDiProva> { }
}
