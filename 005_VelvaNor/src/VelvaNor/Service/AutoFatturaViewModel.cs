/*
 * Plain data holder of twelve settable string properties with no logic; each stays null until a
 * caller assigns it.
 */
namespace VelvaNor.Service
{
    public class AutoFatturaViewModel
    {
        public string FormatoTrasmissione { get; set; }
        public string CodiceFiscale { get; set; }
        public string Denominazione { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string Indirizzo { get; set; }
        public string Civico { get; set; }
        public string CAP { get; set; }
        public string Comune { get; set; }
        public string Provincia { get; set; }
        public string Nazione { get; set; }
        public string Pec { get; set; }
    }
}
