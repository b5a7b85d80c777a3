using System.Collections.Generic;

namespace KeyContab_V6_Login.Model.ViewModel
{
    //Elenco delle aziende in Options.xml: le quattro liste sono parallele, un elemento per azienda
    public class FileAziendaViewModel
    {
        public List<string> CodiceAzienda { get; set; } = new List<string>();
        public List<string> NomeAzienda { get; set; } = new List<string>();
        public List<string> QueryVersion { get; set; } = new List<string>();
        public List<string> DBVersion { get; set; } = new List<string>();
    }
}
