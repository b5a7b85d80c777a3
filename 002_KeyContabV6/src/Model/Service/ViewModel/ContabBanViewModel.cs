namespace KeyContab_V6.Model.Service.ViewModel
{
    // Movimento del conto banca (Contab_Ban)
    public class ContabBanViewModel
    {
        public string idBanca { get; set; }
        public DateTime? DataOperazione { get; set; }
        public DateTime? DataValuta { get; set; }
        public DateTime? DataScadenza { get; set; }
        public string Descrizione { get; set; }
        public double Entrate { get; set; }
        public double Uscite { get; set; }
        public string Flag { get; set; }
        public string CodiceGiroConto { get; set; }
    }
}
