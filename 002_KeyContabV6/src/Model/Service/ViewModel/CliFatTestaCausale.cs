namespace KeyContab_V6.Model.Service.ViewModel
{
    // Causale della fattura (CliFatTestaCausale)
    public class CliFatTestaCausale
    {
        public string NumeroFattura { get; set; }
        public string Causale { get; set; }
    }
}
