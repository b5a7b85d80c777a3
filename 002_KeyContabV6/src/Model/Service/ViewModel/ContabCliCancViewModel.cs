namespace KeyContab_V6.Model.Service.ViewModel
{
    // Movimento eliminato del partitario clienti (Contab_CliCanc)
    public class ContabCliCancViewModel
    {
        public string NumeroFattura { get; set; }
        public string CodiceCliente { get; set; }
        public DateTime? Data { get; set; }
        public string Descrizione { get; set; }
        public double Dare { get; set; }
        public double Avere { get; set; }
        public DateTime? Scadenza { get; set; }
        public string Flag { get; set; }
        public int Contatore { get; set; }
        public string Operatore { get; set; }
    }
}
