/*
 * Employee record with address, tax code, contacts, notes and an optional cost. Validation
 * attributes check the phone numbers and the e-mail and PEC addresses with Italian error messages.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6_Ixvolin.Model.ViewModel
{
    public class DipendenteViewModel
    {
        public string CodiceDipendente { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string Indirizzo { get; set; }
        public string NumCivico { get; set; }
        public string Città { get; set; }
        public string CAP { get; set; }
        public string Provincia { get; set; }
        public string Paese { get; set; }
        public string CodiceFiscale { get; set; }
        /// <summary>
        /// Both validators accept null, so the nullable contact fields can stay unset; only a
        /// non-null value that fails the check yields the message given here.
        /// </summary>
        [Phone(ErrorMessage = "Numero Di Cellulare Non Valido")]
        public string? NumTel1 { get; set; }
        [Phone(ErrorMessage = "Numero Di Telefono Non Valido")]
        public string? NumTel2 { get; set; }
        [EmailAddress(ErrorMessage = "Indirizzo Mail Non Valido")]
        public string? Email { get; set; }
        [EmailAddress(ErrorMessage = "Indirizzo Pec Non Valido")]
        public string? Pec { get; set; }
        public string Annotazioni { get; set; }
        public double? CostoDipendente { get; set; }
    }
}
