/*
 * Builds and sends one HTML email with MailKit. inviaMail creates a MimeMessage with the sender,
 * the comma-separated recipients, the subject, the body and any file attachments, then connects,
 * authenticates, sends and disconnects. The SMTP settings come from GlobalObject when Exception is
 * true and from AccessoMailInvio otherwise, so those static properties must be set, for example
 * through AccessoMailInvio.Imposta, before ordinary mail is sent.
 */
using System;
using System.Collections.Generic;
using MimeKit;
using MailKit.Net.Smtp;
using System.Threading.Tasks;
using System.Linq;


using MailKit.Security;
using VelvaNor.Infrastracture;
using System.Net.Http;
using CustomMessageBox;

namespace VelvaNor.Infrastracture
{
    public class MailInvio
    {
        public async Task inviaMail(string nomeAutore, string mailAutore, string nomeDestinatario, string mailDestinatario, string oggettoMail, string msgMail, List<string> FileAggiuntivi = null,bool Exception = false)
        {
            try
            {
                var emailMessage = new MimeMessage();

                emailMessage.From.Add(new MailboxAddress(nomeAutore, mailAutore));
                //Tokenizzo lelenco Destinatari
                string[] destinatariMail = mailDestinatario.Split(',');
                for (int i = 0; i < destinatariMail.Count(); i++)
                {
                    emailMessage.To.Add(new MailboxAddress(nomeDestinatario, destinatariMail[i]));
                }
                emailMessage.Subject = oggettoMail;

                var bodyBuilder = new BodyBuilder
                {
                    HtmlBody = msgMail
                };

                if (FileAggiuntivi != null)
                {
                    for (int i = 0; i < FileAggiuntivi.Count; i++)
                    {
                        // Each entry is a file path that Attachments.Add reads from disk, so a
                        // missing file throws before any SMTP connection is opened.
                        bodyBuilder.Attachments.Add(FileAggiuntivi[i]);
                    }
                }
                emailMessage.Body = bodyBuilder.ToMessageBody();

                using (var client = new SmtpClient())
                {
                    if (Exception)
                    {
                        // SecureSocketOptions.Auto lets MailKit choose SSL or STARTTLS based on
                        // the port and what the server offers.
                        await client.ConnectAsync(GlobalObject.SmtpException, GlobalObject.SmtpPortException, SecureSocketOptions.Auto);
                        await client.AuthenticateAsync(GlobalObject.IndirizzoMailException, GlobalObject.PasswordException);
                    }
                    else
                    {
                        await client.ConnectAsync(AccessoMailInvio.Smtp, AccessoMailInvio.SmtpPort, SecureSocketOptions.Auto);
                        await client.AuthenticateAsync(AccessoMailInvio.IndirizzoMail, AccessoMailInvio.Password);
                    }
                    await client.SendAsync(emailMessage);
                    // Passing true sends QUIT to the server before the socket closes.
                    await client.DisconnectAsync(true);
                }
            }
            catch (Exception ex)
            {
                throw;
                //qui non metto scrittura log xk non è compito sel service mail ma del suo chiamante
            }
        }
    }
}
