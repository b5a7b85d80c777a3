/*
 * Header values for a document built from a quote or order: total, optional VAT, customer, agent
 * and payment codes, an optional date and the warehouse code.
 */
namespace KeyContab_V6.Model.Service.ViewModel
{
    // Testata del documento ricavata da preventivo o ordine (DDTTesta, OrdProdTesta)
    public class PreventivoInDDTViewModel
    {
        public string Natura { get; set; }
        public double Totale { get; set; }
        public double? Iva { get; set; }
        public string CodiceCliente { get; set; }
        public string CodiceAgente { get; set; }
        public string IDPagamento { get; set; }
        public DateTime? Data { get; set; }
        public string CodiceMagazzino { get; set; }
    }
}
