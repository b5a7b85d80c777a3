using System.ComponentModel.DataAnnotations;

namespace VelvaNor.Infrastracture
{
    //Classe Per La Centralizzazione Dell'accesso Al INVIO della mail di Key.
    //Definisco Solo Le Props Statiche In Quanto non è Necessario Istanziare La Classe Ma Una Semplice Referenza.
    public static class AccessoMailInvio
    {
        [Required, DataType(DataType.EmailAddress), EmailAddress]
        public static string IndirizzoMail { get; set; }
        [Required]
        public static string Password { get; set; }
        public static string Smtp { get; set; }
        public static int SmtpPort { get; set; }

        // I valori salvati in Risorse\OpzioniMailInvio.xml (letti all'avvio e dalle impostazioni mail)
        public static void Imposta(AccessoMailViewModel opzioni)
        {
            IndirizzoMail = opzioni.IndirizzoMail;
            Password = opzioni.Password;
            Smtp = opzioni.Smtp;
            SmtpPort = opzioni.SmtpPort;
        }


    }
}
