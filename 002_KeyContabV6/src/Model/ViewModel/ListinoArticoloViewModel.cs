/*
 * Holds three nullable decimal prices, so null means unset rather than zero.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class ListinoArticoloViewModel
    {
        public decimal? Listino1 { get; set; }
        public decimal? Listino2 { get; set; }
        public decimal? Listino3 { get; set; }
    }
}
