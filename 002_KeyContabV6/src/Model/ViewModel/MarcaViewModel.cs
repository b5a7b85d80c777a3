/*
 * Only Descrizione is Required, so it rejects null, empty or whitespace text; CodiceMarca carries
 * no validation rule.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class MarcaViewModel
    {
        public string CodiceMarca { get; set; }
        [Required(ErrorMessage = "Descrizione Marca Obbligatoria")]
        public string Descrizione { get; set; }
    }
}
