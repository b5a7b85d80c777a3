/*
 * Every property is nullable and has no validation attribute, so an instance with nothing set is
 * valid; it has the same fields as AppuntamentiViewModel except DataAppuntamento.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class AppuntamentiDerivatiViewModel
    {
        public string? Nome { get; set; }
        public string? NomeAppuntamento { get; set; }
        public DateTime? OraInizio { get; set; }
        public DateTime? OraFine { get; set; }
        public string? LuogoAppuntamento { get; set; }
        public int? AppuntamentoDerivato { get; set; }
    }
}
