/*
 * An internal property bag whose numeric fields are non-nullable doubles that default to 0.
 * Nothing here computes TotaleArticolo from QTArticolo, PrezzoArticolo, SC1 and SC2, so any
 * relation between them is set by callers.
 */
namespace KeyContab_V6.Model.ViewModel
{
    internal class FornMovimViewModel
    {
        public string NumeroProgressivo { get; set; }
        public string CodiceArticolo { get; set; }
        public string Descrizione { get; set; }
        public string? UnitaDiMisura { get; set; }
        public double QTArticolo { get; set; }
        public double PrezzoArticolo { get; set; }
        public double SC1 { get; set; }
        public double SC2 { get; set; }
        public double TotaleArticolo { get; set; }
        public string FlagCarico { get; set; }
        public string? idCodiceIva { get; set; }
        public string? Lotto { get; set; }

    }
}
