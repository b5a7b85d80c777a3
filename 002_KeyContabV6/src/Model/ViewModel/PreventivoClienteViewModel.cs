/*
 * Carries a customer quote's header, with data-annotation rules that apply only when a
 * DataAnnotations validator is run on the object. The class has no access modifier, so it is
 * internal to its assembly.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    class PreventivoClienteViewModel
    {
        public String NumeroPreventivo { get; set; }
        public System.DateTime? Data { get; set; }

        /// <summary>
        /// A null or empty warehouse code fails validation with the message shown.
        /// </summary>
        [Required(ErrorMessage = "Magazzino Obbligatorio")]
        public String CodiceMagazzino { get; set; }

        /// <summary>
        /// The customer code must be 4 to 6 characters long; a null value passes these length
        /// checks.
        /// </summary>
        [MinLength(4, ErrorMessage = "Codice Cliente Non Valido")]
        [MaxLength(6, ErrorMessage = "Codice Cliente Non Valido")]
        public String CodiceCliente { get; set; }
        /// <summary>
        /// Iva and both flags are nullable, so a missing value stays distinct from 0.
        /// </summary>
        public double? Iva { get; set; }
        public int? FlagFatturato { get; set; }
        public int? FlagDDT { get; set; }

        /// <summary>
        /// Payment and agent codes must be exactly 4 characters when set, because MinLength and
        /// MaxLength are both 4.
        /// </summary>
        [MinLength(4, ErrorMessage = "Codice Pagamento Non Valido")]
        [MaxLength(4, ErrorMessage = "Codice Pagamento Non Valido")]
        public String IDPagamento { get; set; }


        [MinLength(4, ErrorMessage = "Codice Agente Non Valido")]
        [MaxLength(4, ErrorMessage = "Codice Agente Non Valido")]
        public String CodiceAgente { get; set; }

        public double Imponibile { get; set; }
        public double Totale { get; set; }
        public String Natura { get; set; }

    }
}
