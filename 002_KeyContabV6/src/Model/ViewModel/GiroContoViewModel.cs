/*
 * Pairs FamigliaDare and CodiceDare with FamigliaAvere and CodiceAvere and holds one double
 * Importo that defaults to 0. Nothing here checks that the two sides differ or that Importo is
 * positive.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class GiroContoViewModel
    {
        public string FamigliaDare { get; set; }
        public string CodiceDare { get; set; }
        public string FamigliaAvere { get; set; }
        public string CodiceAvere { get; set; }
        public string Descrizione { get; set; }
        public double Importo { get; set; }
        public DateTime? Data { get; set; }
        public DateTime? Scadenza { get; set; }
        public string? Flag { get; set; }
        public bool Contabilizzato { get; set; }
    }
}
