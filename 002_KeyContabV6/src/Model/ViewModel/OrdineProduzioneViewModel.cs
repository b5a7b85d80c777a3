/*
 * Carries a production order's header values, namely its number, optional date, agent, machine,
 * customer, payment, warehouse, and amounts, as plain settable properties with no validation.
 */
using System;

namespace KeyContab_V6.Model.ViewModel
{
    public class OrdineProduzioneViewModel
    {
        public String NumeroOrdine { get; set; }
        public DateTime? Data { get; set; }
        public String CodiceAgente { get; set; }
        public String CodiceMacchina { get; set; }
        public String CodiceCliente { get; set; }
        public String IDPagamento { get; set; }
        public double Imponibile { get; set; }
        public double Iva { get; set; }
        public double Totale { get; set; }
        public String Natura { get; set; }
        public String CodiceMagazzino { get; set; }
    }
}
