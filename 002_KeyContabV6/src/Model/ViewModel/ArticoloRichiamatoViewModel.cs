/*
 * A plain property bag in which qtArticolo is a non-nullable double that defaults to 0, while
 * PrezzoArticolo and TotaleArticolo may be null; nothing here derives the total.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class ArticoloRichiamatoViewModel
    {
        public string Contatore { get; set; }
        public string NumeroProgressivo { get; set; }
        public string CodiceArticolo { get; set; }
        public string Descrizione { get; set; }
        public string UnitaDiMisura { get; set; }
        public double qtArticolo { get; set; }
        public double? PrezzoArticolo { get; set; }
        public double? TotaleArticolo { get; set; }
        public string? idCodiceIva { get; set; }
        /// <summary>
        /// Provvigione is decimal while the price fields are double, so arithmetic mixing them
        /// needs an explicit cast.
        /// </summary>
        public decimal? Provvigione { get; set; }
    }
}
