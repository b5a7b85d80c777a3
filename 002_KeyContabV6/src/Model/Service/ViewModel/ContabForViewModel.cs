namespace KeyContab_V6.Model.Service.ViewModel
{
    // Movimento del partitario fornitori (Contab_For)
    public class ContabForViewModel
    {
        public string NumeroProgressivo { get; set; }
        public string NumeroDocumento { get; set; }
        public string CodiceFornitore { get; set; }
        public DateTime? Data { get; set; }
        public string Descrizione { get; set; }
        public double Dare { get; set; }
        public double Avere { get; set; }
        public DateTime? Scadenza { get; set; }
        public string Flag { get; set; }
        public string PathFile { get; set; }
        public string CodiceGiroConto { get; set; }
    }
}
