/*
 * Pairs CodiceArticolo with a PathImmagine string that is neither checked nor resolved here.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class ImmagineArticoloViewModel
    {
        public string CodiceArticolo { get; set; }
        public string PathImmagine { get; set; }
    }
}
