/*
 * NumeroDocumento and CodiceMagazzino are required, and CodiceFornitore and IDPagamento need at
 * least four characters when set.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class FornTestaViewModel
    {
        public string NumeroProgressivo { get; set; }
        [Required(ErrorMessage = "Numero Documento Obbligatorio")]
        public string NumeroDocumento { get; set; }
        public DateTime? DataDocumento { get; set; }
        [Required(ErrorMessage = "Codice Magazzino Obbligario")]
        public string CodiceMagazzino { get; set; }
        /// <summary>
        /// The parameterless MaxLength sets no upper limit during validation, so only MinLength(4)
        /// constrains these codes: "ABCD" and any longer string pass, "ABC" fails.
        /// </summary>
        [MinLength(4, ErrorMessage = "Codice Fornitore non valido")]
        [MaxLength(ErrorMessage = "Codice Fornitore non Valido")]
        public string CodiceFornitore { get; set; }
        public double Totale { get; set; }
        public double Iva { get; set; }
        public int FlagFatturato { get; set; }
        /// <summary>
        /// FlagDDT is typed object while FlagFatturato is an int that defaults to 0, so the two
        /// flags are read differently.
        /// </summary>
        public object? FlagDDT { get; set; }
        public string? FilePDF { get; set; }
        public string? FileXML { get; set; }
        [MinLength(4, ErrorMessage = "Codice Pagamento non Valido")]
        [MaxLength(ErrorMessage = "Codice Pagamento Non valido")]
        public string IDPagamento { get; set; }
        public string? TipoDocumento { get; set; }
    }
}
