/*
 * A property bag with no validation attributes; Preferita is typed object, so any value can be
 * stored and readers must cast or type-test it.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class ClienteSediViewModel
    {
        public string CodiceCliente { get; set; }
        public string Indirizzo_Destinazione { get; set; }
        public string Num_Civico { get; set; }
        public string CAP { get; set; }
        public string Città { get; set; }
        public string Provincia { get; set; }
        public string Paese { get; set; }
        public object? Preferita { get; set; }

    }
}
