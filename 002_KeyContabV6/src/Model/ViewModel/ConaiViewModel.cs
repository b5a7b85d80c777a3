/*
 * The only constructor takes the article code and presets TipoDato and RiferimentoTesto to fixed
 * texts. The public setters still let callers overwrite both values afterwards.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class ConaiViewModel
    {
        public ConaiViewModel(string CodiceArticolo)
        {
            this.CodiceArticolo = CodiceArticolo;
            TipoDato = "CONAI";
            RiferimentoTesto = "CONTRIBUTO ASSOLTO OVE DOVUTO";
        }
        public string CodiceArticolo { get; set; }
        public string TipoDato { get; set; }
        public string RiferimentoTesto { get; set; }
    }
}
