namespace KeyContab_V6.Model.Service.ViewModel
{
    // Testata fattura ricavata da un documento di trasporto (CliFatTesta)
    public class DDTInFatturaViewModel
    {
        public int FlagFatturato { get; set; }
        public int FlagDDT { get; set; }
        public string IDPagamento { get; set; }
        public string CodiceAgente { get; set; }
        public string Natura { get; set; }
        public string TipoDocumento { get; set; }
        public string Causale { get; set; }
        public string CodiceMagazzino { get; set; }
        public double Totale { get; set; }
        public double Iva { get; set; }
        public string CodiceCliente { get; set; }
        public string EsigibilitàIva { get; set; }
    }
}
