namespace KeyContab_V6.Model.Service.ViewModel
{
    // Testata della fattura differita o da contratto (CliFatTesta)
    public class ElaborazioneDDTInFatturaViewModel
    {
        public string Causale { get; set; }
        public string CodiceCliente { get; set; }
        public string CodiceAgente { get; set; }
        public string IDPagamento { get; set; }
        public string EsigibilitàIVA { get; set; }
        public string TipoDocumento { get; set; }
        public int FLAGDDT { get; set; }
        public string Data { get; set; }
    }
}
