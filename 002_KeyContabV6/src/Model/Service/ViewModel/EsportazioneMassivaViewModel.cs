namespace KeyContab_V6.Model.Service.ViewModel
{
    // Intervallo di date dell'esportazione massiva delle fatture
    public class EsportazioneMassivaViewModel
    {
        public string DataDal { get; set; }
        public string DataAl { get; set; }
    }
}
