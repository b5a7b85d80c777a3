namespace KeyContab_V6.Model.Service.ViewModel
{
    // Parametri dell'elaborazione delle fatture differite e dei contratti
    public class ElaboraFatturaViewModel
    {
        public string TipoDocumento { get; set; }
        public string DataFatturazione { get; set; }
        public DateTime DataDal { get; set; }
        public DateTime DataAl { get; set; }
        public string CodiceCliente { get; set; }
    }
}
