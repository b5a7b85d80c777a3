/*
 * Builds one log entry and appends it to Risorse\nomeFile+estensione, under LocalPath or, when
 * LocalPath is null, the current folder. When asked, it also mails the entry. The mail is sent
 * without waiting, so FileScriviLog returns before sending ends, and send errors never reach the
 * caller.
 */
using System;
using System.IO;
using VelvaNor.Infrastracture;

namespace VelvaNor.Service
{
    //Scrive gli errori nel file di log locale e, se richiesto, li invia per mail all'indirizzo delle eccezioni
    public class ServiceGestisciEccezione
    {
        public void FileScriviLog(string testo, string nomeFile, string estensione, string messaggio, string nomeClasse, string nomeMetodo, bool invioMail = false)
        {
            // The first line is time | user | class | method | message, and the detail text
            // follows on the next line.
            string riga = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " | " + GlobalObject.nomeUtente + " | " + nomeClasse + " | " + nomeMetodo + " | " + messaggio + Environment.NewLine + testo + Environment.NewLine;
            // Only IOException is swallowed; other errors, such as UnauthorizedAccessException,
            // reach the caller.
            try
            {
                string cartella = Path.Combine(GlobalObject.LocalPath ?? Directory.GetCurrentDirectory(), "Risorse");
                Directory.CreateDirectory(cartella);
                File.AppendAllText(Path.Combine(cartella, nomeFile + estensione), riga);
            }
            catch (IOException) { }

            // Mail is sent only when both the address and the SMTP setting are non-empty.
            if (invioMail && !string.IsNullOrEmpty(GlobalObject.IndirizzoMailException) && !string.IsNullOrEmpty(GlobalObject.SmtpException))
            {
                InviaMail(riga, nomeClasse, nomeMetodo);
            }
        }

        /// <summary>
        /// async void: the caller cannot await it, so any error is caught here. Line breaks in the
        /// body become &lt;br&gt;.
        /// </summary>
        private async void InviaMail(string riga, string nomeClasse, string nomeMetodo)
        {
            try
            {
                await new MailInvio().inviaMail("KeyContab", GlobalObject.IndirizzoMailException, "Assistenza", GlobalObject.IndirizzoMailException,
                    "Errore " + GlobalObject.NomeAzienda + " - " + nomeClasse + "." + nomeMetodo, riga.Replace(Environment.NewLine, "<br>"), null, true);
            }
            catch (Exception) { }
        }
    }
}
