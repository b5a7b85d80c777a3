namespace KeyContab_V6.Model.Service.ViewModel
{
    // Movimento eliminato del partitario fornitori (Contab_ForCanc)
    public class ContabForViewModelCanc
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
        public int Contatore { get; set; }
        public string Operatore { get; set; }
    }
}
