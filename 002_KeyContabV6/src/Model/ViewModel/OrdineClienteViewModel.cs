/*
 * A plain property bag with no validation; Imponibile, Iva and Totale are stored separately, and
 * nothing here derives Totale from Imponibile and Iva.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class OrdineClienteViewModel
    {
        public string NumeroOrdine { get; set; }
        public DateTime? Data { get; set; }
        public string CodiceCliente { get; set; }
        public string IDPagamento { get; set; }
        public double Imponibile { get; set; }
        public double Iva { get; set; }
        public double Totale { get; set; }
    }
}
