/*
 * A property bag whose attribute rules check format and length but not presence: with no Required
 * attribute, every field may be left null under attribute validation. CodiceIdentificativo, the
 * two phone fields and the two email fields are checked only when set, and the bank and code
 * fields carry no rules.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class ClienteViewModel
    {
        public string CodiceCliente { get; set; }
        public string NomeSocietà { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string IndFatturazione { get; set; }
        public string NumeroCivico { get; set; }
        /// <summary>
        /// A minimum and maximum of 7 require exactly seven characters when a value is present:
        /// "ABC1234" passes, "ABC123" fails, and null passes.
        /// </summary>
        [MinLength(7, ErrorMessage = "Codice Identificativo Non Valido")]
        [MaxLength(7, ErrorMessage = "Codice Identificativo Non Valido")]
        public string? CodiceIdentificativo { get; set; }
        public string CAP { get; set; }
        public string Città { get; set; }
        public string Provincia { get; set; }
        public string Paese { get; set; }
        public string? PartitaIVA { get; set; }
        public string CodiceFiscale { get; set; }
        /// <summary>
        /// Phone accepts null, so this attribute does not flag an unset NumTelefonico even though
        /// the property is not marked nullable.
        /// </summary>
        [Phone(ErrorMessage = "Numero Telefonico Non Valido")]
        public string NumTelefonico { get; set; }
        [Phone(ErrorMessage = "Numero Cellulare Non Valido")]
        public string? Cellulare { get; set; }
        public string NumFax { get; set; }
        [EmailAddress(ErrorMessage = "Indirizzo Mail non Valido")]
        public string? email { get; set; }
        [EmailAddress(ErrorMessage = "PEC non Valida")]
        public string? pec { get; set; }
        public string? Annotazioni { get; set; }
        public string? CodiceAgente { get; set; }
        public string? idVettore { get; set; }
        public string? CodiceClienteCategoria { get; set; }
        public string? IDPagamento { get; set; }
        /// <summary>
        /// Fido, Sconto1 and Sconto2 are non-nullable doubles that default to 0 and have no range
        /// limits.
        /// </summary>
        public double Fido { get; set; }
        public string? Banca { get; set; }
        public string? ABI { get; set; }
        public string? CAB { get; set; }
        public string? IBAN { get; set; }
        public string? BIC { get; set; }
        public string? Listino { get; set; }
        public double Sconto1 { get; set; }
        public double Sconto2 { get; set; }
        /// <summary>
        /// PrezzoInBolla and ClienteDisabilitato are typed object, so callers must cast or
        /// type-test whatever was stored.
        /// </summary>
        public object? PrezzoInBolla { get; set; }
        public string? CodiceDestinatario { get; set; }
        public string? FormatoFattura { get; set; }
        public string? idBanca { get; set; }
        public string? Natura { get; set; }
        public object? ClienteDisabilitato { get; set; }
    }
}
