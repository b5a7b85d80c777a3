/*
 * Holds the sender address, password, SMTP host and port for outgoing mail. It is filled through
 * the four-value constructor or through the setters, and AccessoMailInvio.Imposta copies these
 * four values into its static properties.
 */
using System.ComponentModel.DataAnnotations;

namespace VelvaNor.Infrastracture
{
    public class AccessoMailViewModel
    {
        public AccessoMailViewModel(string mail, string password, string smtp, int smtpPort)
        {
            IndirizzoMail = mail;
            Password = password;
            Smtp = smtp;
            SmtpPort = smtpPort;
        }

        public AccessoMailViewModel()
        {
        }

        [Required, DataType(DataType.EmailAddress), EmailAddress]
        public string IndirizzoMail { get; set; }
        [Required]
        public string Password { get; set; }
        public string Smtp { get; set; }
        public int SmtpPort { get; set; }

    }
}
