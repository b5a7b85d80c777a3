/*
 * Checks that FileScriviLog, when asked to, also mails the error to the exception address set in
 * GlobalObject. A Python SMTP script from the repository runs on a free loopback port and saves
 * each received message as a file in the temporary folder. The test polls that folder and reads
 * the message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using VelvaNor;
using VelvaNor.Service;
using Xunit;

namespace KeyContab.Tests
{
    public class MailTests
    {
        [Fact]
        public void ErroreInviatoPerMailAllIndirizzoDelleEccezioni()
        {
            using (var cartella = new CartellaDiProva())
            {
                // Binding port 0 lets the OS choose a free port, which is released at once for the
                // SMTP script to take.
                var libera = new TcpListener(IPAddress.Loopback, 0);
                libera.Start();
                int porta = ((IPEndPoint)libera.LocalEndpoint).Port;
                libera.Stop();
                // The walk up from the test binaries stops at the folder that holds KeyContab.sln.
                string radice = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(radice, "KeyContab.sln"))) radice = Path.GetDirectoryName(radice.TrimEnd(Path.DirectorySeparatorChar));
                string posta = Path.Combine(cartella.Percorso, "posta");
                using (var smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"\"{Path.Combine(radice, "stubs", "smtp", "smtp.py")}\" --port {porta} --dir \"{posta}\" --user errori@azienda.it --password segreta") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    try
                    {
                        // Blocks until the script prints its first line, which is taken as the
                        // sign that it is ready.
                        smtp.StandardOutput.ReadLine();
                        GlobalObject.IndirizzoMailException = "errori@azienda.it";
                        GlobalObject.PasswordException = "segreta";
                        GlobalObject.SmtpException = "127.0.0.1";
                        GlobalObject.SmtpPortException = porta;

                        // The trailing true asks for the mail; its body must hold class and method
                        // joined by a dot, and the message.
                        new ServiceGestisciEccezione().FileScriviLog("traccia", "log", ".txt", "Connessione persa", "ServiceMain", "ControllaAvvisi", true);

                        // Polls for up to 100 × 100 ms, about 10 seconds, until a mail file
                        // appears.
                        for (int i = 0; i < 100 && (!Directory.Exists(posta) || Directory.GetFiles(posta).Length == 0); i++) Thread.Sleep(100);
                        string mail = File.ReadAllText(Directory.GetFiles(posta)[0]);
                        Assert.Contains("ServiceMain.ControllaAvvisi", mail);
                        Assert.Contains("Connessione persa", mail);
                    }
                    finally
                    {
                        // Cleared so the SMTP host does not carry over to later tests through the
                        // static.
                        GlobalObject.SmtpException = null;
                        smtp.Kill();
                    }
                }
            }
        }
    }
}
