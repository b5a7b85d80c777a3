namespace KeyContab_V6.Model.Service.ViewModel
{
    // Altri dati gestionali di una riga fattura (CliFatMovimAltriDatiGestionali)
    public class CliFatMovimAltriDatiGestionali
    {
        public int ContatoreCliFatMovim { get; set; }
        public string TipoDato { get; set; }
        public string RiferimentoTesto { get; set; }
        public int RiferimentoNumero { get; set; }
        public DateTime? RiferimentoData { get; set; }
    }
}
