/*
 * A property bag without validation; DataCreazione is a non-nullable DateTime that stays
 * DateTime.MinValue if never set, DataScadenza may be null, Letto starts false and
 * LivelloDestinazione starts at 0.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class AvvisoViewModel
    {
        public string CreatoDa { get; set; }
        public string UtenteDestinazione { get; set; }
        public string PcDestinazione { get; set; }
        public int LivelloDestinazione { get; set; }
        public string NomeForm { get; set; }
        public DateTime DataCreazione { get; set; }
        public DateTime? DataScadenza { get; set; }
        public string Messaggio { get; set; }
        public bool Letto { get; set; }
        public string? Contestazione { get; set; }
        public string? TabellaOrigine { get; set; }
        public string? ContatoreOrigine { get; set; }
        public string? FileAllegato { get; set; }
    }
}
