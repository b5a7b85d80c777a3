/*
 * Only Descrizione is Required and rejects null, empty or whitespace text; CodiceMagazzino has no
 * rule.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class MagazzinoViewModel
    {
        public string CodiceMagazzino { get; set; }
        [Required(ErrorMessage = "Descrizione Magazzino Obbligatoria")]
        public string Descrizione { get; set; }
    }
}
