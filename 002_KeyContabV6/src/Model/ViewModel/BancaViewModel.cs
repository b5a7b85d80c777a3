/*
 * The Required attributes reject a null, empty or whitespace Banca or IBAN, but the IBAN's format
 * is not checked; BIC is the only nullable field.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class BancaViewModel
    {
        public string idBanca { get; set; }
        [Required(ErrorMessage = "Nome Banca Obbligatorio")]
        public string Banca { get; set; }
        public string ABI { get; set; }
        public string CAB { get; set; }
        [Required(ErrorMessage = "IBAN Obbligatorio")]
        public string IBAN { get; set; }
        public string? BIC { get; set; }
    }
}
