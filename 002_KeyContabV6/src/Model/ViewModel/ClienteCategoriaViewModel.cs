/*
 * A two-string property bag in which only Descrizione is Required, so a null, empty or whitespace
 * Descrizione is rejected.
 */
using System.ComponentModel.DataAnnotations;

namespace KeyContab_V6.Model.ViewModel
{
    public class ClienteCategoriaViewModel
    {
        public string CodiceClienteCategoria { get; set; }
        [Required(ErrorMessage = "Descrizione Obbligatoria")]
        public string Descrizione { get; set; }
    }
}
