/*
 * A mutable property bag with no validation attributes; the numeric price, stock and size fields
 * are non-nullable and default to 0, while most reference fields may be null.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class ArticoloViewModel
    {
        public string CodiceArticolo { get; set; }
        public string? TipoCodice { get; set; }
        public string DescrizioneArticolo { get; set; }
        public string? idCategoriaArticolo { get; set; }
        public string? UnitaDiMisura { get; set; }
        public int QuantitaSottoScorta { get; set; }
        public double PezziConf { get; set; }
        public double Costo { get; set; }
        public double Listino1 { get; set; }
        public double Listino2 { get; set; }
        public double Listino3 { get; set; }
        public string? CodiceFornitore { get; set; }
        public string? SchedaTecnica { get; set; }
        /// <summary>
        /// Internet is typed object, so any stored value is kept as given, and readers must cast or
        /// type-test it.
        /// </summary>
        public object? Internet { get; set; }
        public string? CodiceMarca { get; set; }
        public string? FileImmagine { get; set; }
        public double Altezza { get; set; }
        public double Larghezza { get; set; }
        public double Profondità { get; set; }
        public double Peso { get; set; }
        public double QtCollo { get; set; }
        public string? IdCodiceIva { get; set; }
        public string? Stagione { get; set; }
        /// <summary>
        /// Kit defaults to false, whereas Disabilitato is a nullable bool whose null is a third
        /// state, distinct from false.
        /// </summary>
        public bool Kit { get; set; }
        public decimal? Provvigione { get; set; }
        public bool? Disabilitato { get; set; }
        public string? CodiceArticoloPrincipale { get; set; }
    }
}
