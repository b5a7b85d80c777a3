namespace KeyContab_V6.Model.Service.ViewModel
{
    // Movimento del partitario clienti (Contab_Cli)
    public class ContabCliViewModel
    {
        public string NumeroFattura { get; set; }
        public string CodiceCliente { get; set; }
        public DateTime? Data { get; set; }
        public string Descrizione { get; set; }
        public double Dare { get; set; }
        public double Avere { get; set; }
        public DateTime? Scadenza { get; set; }
        public string Flag { get; set; }
        public string CodiceGiroConto { get; set; }
    }
}
