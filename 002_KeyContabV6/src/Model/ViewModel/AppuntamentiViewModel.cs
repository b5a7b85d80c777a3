/*
 * An all-nullable property bag with no validation attributes; OraInizio and OraFine are full
 * DateTime values kept apart from DataAppuntamento, and nothing here checks that the end comes
 * after the start.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class AppuntamentiViewModel
    {
        public string? Nome { get; set; }
        public DateTime? DataAppuntamento { get; set; }
        public string? NomeAppuntamento { get; set; }
        public DateTime? OraInizio { get; set; }
        public DateTime? OraFine { get; set; }
        public string? LuogoAppuntamento { get; set; }
        public int? AppuntamentoDerivato { get; set; }
    }
}
