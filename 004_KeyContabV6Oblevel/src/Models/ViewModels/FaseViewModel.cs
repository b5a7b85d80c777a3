namespace KeyContab_V6_Oblevel.Models.ViewModels
{
    //Campi della tabella Fase scritti da ServiceOblevel: la prima proprietà è la chiave dell'aggiornamento

    public class EsportazioneFaseViewModel
    {
        public int Contatore { get; set; }
        public bool Esportato { get; set; }
    }

    public class TempiFaseViewModel
    {
        public string Num_ODP { get; set; }
        public decimal TempoStimato { get; set; }
        public decimal TempoLavorazione { get; set; }
        public decimal Quantita { get; set; }
    }
}
