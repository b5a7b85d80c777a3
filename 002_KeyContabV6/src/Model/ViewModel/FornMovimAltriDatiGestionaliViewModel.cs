/*
 * Has the same TipoDato, RiferimentoTesto, RiferimentoNumero and RiferimentoData fields as
 * CliFatTestaViewModel plus an int counter; here RiferimentoNumero is non-nullable and defaults to
 * 0.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class FornMovimAltriDatiGestionaliViewModel
    {
        public int ContatoreFornMovim { get; set; }
        public string? TipoDato { get; set; }
        public string? RiferimentoTesto { get; set; }
        public int RiferimentoNumero { get; set; }
        public DateTime? RiferimentoData { get; set; }
    }
}
