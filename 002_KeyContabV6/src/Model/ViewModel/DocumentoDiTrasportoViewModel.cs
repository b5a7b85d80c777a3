/*
 * CodiceMagazzino is required, and four code fields carry length rules that apply only to non-null
 * values. The totals, FlagFatturato and NumeroColli are non-nullable numbers that default to 0,
 * while Fornitore and FlagNonFatturare are typed object.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class DocumentoDiTrasportoViewModel
    {
        public string NumeroDDT { get; set; }
        public DateTime? Data { get; set; }
        [Required(ErrorMessage = "Magazzino Obbligatorio")]
        public string CodiceMagazzino { get; set; }
        /// <summary>
        /// When set, the length must be 4 to 6: "ABCD" and "ABCDEF" pass, "ABC" fails. Both bounds
        /// share one message, so the message does not show which bound failed.
        /// </summary>
        [MinLength(4, ErrorMessage = "Codice Cliente/Fornitore Non Valido")]
        [MaxLength(6, ErrorMessage = "Codice Cliente/Fornitore Non Valido")]
        public string CodiceCliente { get; set; }
        public double Totale { get; set; }
        public double Iva { get; set; }
        public string? Lotto { get; set; }
        public int FlagFatturato { get; set; }
        public string? FlagFattura { get; set; }
        public object? Fornitore { get; set; }
        [MinLength(4, ErrorMessage = "Codice Pagamento Non Valido")]
        [MaxLength(4, ErrorMessage = "Codice Pagamento Non Valido")]
        public string IDPagamento { get; set; }
        public string? Causale { get; set; }
        public string? Aspetto { get; set; }
        public int NumeroColli { get; set; }
        public string? Peso { get; set; }
        public string? TipoDiResa { get; set; }
        /// <summary>
        /// CodiceVettore and CodiceAgente must be exactly four characters when present; null
        /// passes.
        /// </summary>
        [MinLength(4, ErrorMessage = "Codice Vettore Non Valido")]
        [MaxLength(4, ErrorMessage = "Codice Vettore Non Valido")]
        public string? CodiceVettore { get; set; }
        public DateTime? DataOraTrasporto { get; set; }
        public string? Natura { get; set; }
        [MinLength(4, ErrorMessage = "Codice Agente Non Valido")]
        [MaxLength(4, ErrorMessage = "Codice Agente Non Valido")]
        public string? CodiceAgente { get; set; }
        public object? FlagNonFatturare { get; set; }
    }
}
