/*
 * A mutable property bag whose DataAnnotations attributes take effect only when a validator or
 * model binder checks the instance. Only NomeSocietà is required, and the phone and email fields
 * are format-checked.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class AgenteViewModel
    {
        public string CodiceAgente { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, so a blank company name fails
        /// validation.
        /// </summary>
        [Required(ErrorMessage = "Nome Società Obbligatorio")]
        public string NomeSocietà { get; set; }
        public string NomeSocietà1 { get; set; }
        public string IndFatturazione { get; set; }
        public string Città { get; set; }
        public string Provincia { get; set; }
        public string CAP { get; set; }
        public string PartitaIva { get; set; }
        public string CodiceFiscale { get; set; }
        public string Paese { get; set; }
        /// <summary>
        /// Phone and EmailAddress both accept null, so these optional contacts may be left unset
        /// without an error.
        /// </summary>
        [Phone(ErrorMessage = "Numero Di Telefono Non Valido")]
        public string? NumTelefonico { get; set; }
        [Phone(ErrorMessage = "Numero Di Cellulare Non Valido")]
        public string? Cellulare { get; set; }
        public string? NumFax { get; set; }
        [EmailAddress(ErrorMessage = "Indirizzo Mail Non Valido")]
        public string? email { get; set; }
        public string? Annotazioni { get; set; }
        public decimal? Provv { get; set; }
        public decimal? Fisso { get; set; }
    }
}
