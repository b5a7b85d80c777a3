/*
 * Holds a sale's header: its number, date kept as a string rather than a DateTime, total,
 * customer, payment mode, and warehouse.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class VenTestaViewModel
    {
        public string NumeroVendita { get; set; }
        public string DataVendita { get; set; }
        public double TotaleVendita { get; set; }
        public string CodiceCliente { get; set; } 
        public string ModPagamento { get; set; }
        public string CodiceMagazzino { get; set; }   

    }
}
