namespace KeyContab_V6_Login.Model.ViewModel
{
    //Impostazioni della mail a cui vengono inviati gli errori del programma (Options.xml)
    public class MailExceptionViewModel
    {
        public string IndirizzoMail { get; set; }
        public string password { get; set; }
        public string smtp { get; set; }
        public string smtpPort { get; set; }
    }
}
