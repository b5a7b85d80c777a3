/*
 * Like OrdineClienteViewModel but holds CodiceFornitore and has no order-number property; the
 * three amounts are separate doubles that default to 0.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class OrdineFornitoreViewModel
    {
        public DateTime? Data { get; set; }
        public string CodiceFornitore { get; set; }
        public string IDPagamento { get; set; }
        public double Imponibile { get; set; }
        public double Iva { get; set; }
        public double Totale { get; set; }
    }
}
