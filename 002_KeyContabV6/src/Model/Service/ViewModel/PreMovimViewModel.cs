namespace KeyContab_V6.Model.Service.ViewModel
{
    // Riga del preventivo (PreMovim)
    public class PreMovimViewModel
    {
        public string NumeroPreventivo { get; set; }
        public string CodiceArticolo { get; set; }
        public string Descrizione { get; set; }
        public DateTime? DataInizioPeriodo { get; set; }
        public DateTime? DataFinePeriodo { get; set; }
        public string UnitaDiMisura { get; set; }
        public double QTArticolo { get; set; }
        public double PrezzoArticolo { get; set; }
        public double Sc1 { get; set; }
        public double Sc2 { get; set; }
        public double TotaleArticolo { get; set; }
        public string Natura { get; set; }
        public string idCodiceIva { get; set; }
        public string Lotto { get; set; }
        public decimal? Provvigione { get; set; }
    }
}
