/*
 * Only NomeSocietà is Required. The phone and email fields are format-checked when set, CAP
 * carries a DataType tag, and no other field has a rule.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class FornitoreViewModel
    {
        public string CodiceFornitore { get; set; }
        [Required(ErrorMessage = "Attenzione Il Nome Società è obbligatorio")]
        public string NomeSocietà { get; set; }
        public string? NomeSocietà1 { get; set; }
        public string IndFatturazione { get; set; }
        public string NumCivico { get; set; }
        public string Città { get; set; }
        public string Provincia { get; set; }
        /// <summary>
        /// DataType only labels CAP as a postal code, and its base check accepts any value, so this
        /// message is never produced by CAP's format and its length is not checked.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.PostalCode, ErrorMessage = "Codice Postale Non Valido")]
        public string CAP { get; set; }
        public string? PartitaIVA { get; set; }
        public string? CodiceFiscale { get; set; }
        public string? Paese { get; set; }
        /// <summary>
        /// Phone accepts null, so an unset NumTelefonico is not flagged even though its type is
        /// non-nullable.
        /// </summary>
        [Phone(ErrorMessage = "Numero Di Telefono Non Valido")]
        public string NumTelefonico { get; set; }
        [Phone(ErrorMessage = "Numero Del Cellulare Non Valido")]
        public string? Cellulare { get; set; }
        public string NumFax { get; set; }
        [EmailAddress(ErrorMessage = "Indirizzo E-Mail Non Valido")]
        public string? email { get; set; }
        public string? Natura { get; set; }
        public string? Annotazioni { get; set; }
        public string? IDPagamento { get; set; }
        /// <summary>
        /// Fido and iban are free-form nullable strings, so no numeric or IBAN format is checked
        /// here.
        /// </summary>
        public string? Fido { get; set; }
        public string? iban { get; set; }
        public string? SuffissoFornitore { get; set; }
    }
}
