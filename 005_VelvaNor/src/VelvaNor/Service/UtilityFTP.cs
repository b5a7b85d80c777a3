/*
 * Downloads update files. DownloadFtp copies one FTP resource into a local file.
 * StreamLeggiWebClient loads an HTTP resource fully into memory, and StreamFileToString reads a
 * stream as text, so the two can be chained to fetch a text file over HTTP.
 */
using System.IO;
using System.Net;

namespace VelvaNor.Service
{
    //Scaricamento dei file di aggiornamento via FTP e HTTP
    public class UtilityFTP
    {
        public bool DownloadFtp(string indirizzoFtp, string percorsoLocale)
        {
            FtpWebRequest richiesta = (FtpWebRequest)WebRequest.Create(indirizzoFtp);
            richiesta.Method = WebRequestMethods.Ftp.DownloadFile;
            richiesta.UseBinary = true;
            string utente = richiesta.RequestUri.UserInfo;
            if (utente != "")
            {
                richiesta.Credentials = new NetworkCredential(WebUtility.UrlDecode(utente), GlobalObject.PasswordFTP ?? "");
            }
            using (FtpWebResponse risposta = (FtpWebResponse)richiesta.GetResponse())
            using (Stream flusso = risposta.GetResponseStream())
            using (FileStream file = File.Create(percorsoLocale))
            {
                // The local file is created or truncated before copying, so a failure during the
                // transfer can leave a partial file.
                flusso.CopyTo(file);
            }
            return File.Exists(percorsoLocale);
        }

        public Stream StreamLeggiWebClient(string indirizzoHttp)
        {
            using (WebClient client = new WebClient())
            {
                return new MemoryStream(client.DownloadData(indirizzoHttp));
            }
        }

        public string StreamFileToString(Stream flusso)
        {
            // Disposing the reader also closes the stream that was passed in.
            using (StreamReader lettore = new StreamReader(flusso))
            {
                return lettore.ReadToEnd();
            }
        }
    }
}
