/*
 * Invoice header values taken from a quote or order. Compared with the DDT header it adds a
 * document type and carries no date.
 */
namespace KeyContab_V6.Model.Service.ViewModel
{
    // Testata fattura ricavata da preventivo o ordine (CliFatTesta)
    public class PreventivoInFatturaViewModel
    {
        public string Natura { get; set; }
        public string TipoDocumento { get; set; }
        public double Totale { get; set; }
        public double? Iva { get; set; }
        public string CodiceCliente { get; set; }
        public string CodiceAgente { get; set; }
        public string IDPagamento { get; set; }
        public string CodiceMagazzino { get; set; }
    }
}
