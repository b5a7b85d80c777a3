/*
 * Holds a payment method's identifier and description, plus a separate payment-conditions field.
 */
using System;

namespace KeyContab_V6.Model.ViewModel
{
    public class PagamentoViewModel
    {
        public String idPagamento { get; set; }
        public String Descrizione { get; set; }
        public String FE_CondizioniPagamento { get; set; }
    }
}
