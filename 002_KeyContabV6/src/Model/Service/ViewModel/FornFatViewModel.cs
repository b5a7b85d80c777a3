namespace KeyContab_V6.Model.Service.ViewModel
{
    // Rata della fattura fornitore registrata (FornFat)
    public class FornFatViewModel
    {
        public string NumeroProgressivo { get; set; }
        public string NumeroDocumento { get; set; }
        public string CodiceFornitore { get; set; }
        public DateTime? Data { get; set; }
        public double Iva { get; set; }
        public double Totale { get; set; }
    }
}
