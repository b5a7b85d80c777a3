/*
 * A four-field property bag; Prezzo is decimal, unlike the double prices of ArticoloViewModel, so
 * converting between them is explicit.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class ArticoloViewModelWeb
    {
        public string CodiceArticolo { get; set; }
        public string Descrizione { get; set; }
        public string DescrizioneLunga { get; set; }
        public decimal Prezzo { get; set; }
    }
}
