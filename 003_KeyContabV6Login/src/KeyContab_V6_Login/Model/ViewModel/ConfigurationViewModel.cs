/*
 * Holds the settings stored in the Options XML file, with nested objects for the database
 * connection and company data. The Required attributes supply the messages shown when
 * data-annotation validation finds a field empty.
 */
using VelvaNor.Service;
using System;
using System.ComponentModel.DataAnnotations;


namespace KeyContab_V6_Login.Model.ViewModel
{
    public class ConfigurationViewModel
    {
        [Required(ErrorMessage = "Il campo Start Project è obbligatorio")]
        public string StartProject { get; set; }
        [Required(ErrorMessage = "Il campo Server Path è obbligatorio")]
        public string ServerPath { get; set; }
        public string SoftwareVersion { get; set; }
        public string SoftwareKey { get; set; }
        public string PasswordFTP { get; set; }
       
        
        public Boolean Server { get; set; }

    
        /// <summary>
        /// Nested models start as new instances, so a newly constructed configuration has no null
        /// sections.
        /// </summary>
        public DatabaseViewModel DatabaseModel { get; set; } = new DatabaseViewModel();
        public FileAziendaViewModel FileAziendaModel { get; set; } = new FileAziendaViewModel();
        public MailExceptionViewModel MailExceptionModel { get; set; } = new MailExceptionViewModel();


    }
    /// <summary>
    /// Holds the connection details for the SQL server; the instance name is optional, while
    /// server, user and password are required.
    /// </summary>
    public class DatabaseViewModel 
    {
        [Required(ErrorMessage = "Il campo Tipo DB è obbligatorio")]
        public string tipoDB { get; set; }
        [Required(ErrorMessage = "Il campo IP Server/Server è obbligatorio")]
        public string sqlNomeServer { get; set; }
        public string sqlNomeIstanza { get; set; }
        [Required(ErrorMessage = "Il campo Utente DB è obbligatorio")]
        public string nomeUtenteDB { get; set; }
        [Required(ErrorMessage = "Il campo Password DB è obbligatorio")]
        public string passwordDB { get; set; }
        public bool AuthSql { get; set; }
    }
}
