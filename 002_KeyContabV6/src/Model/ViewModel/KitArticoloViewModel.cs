/*
 * QTArticolo is decimal, unlike the double quantities of other types, so mixing them needs an
 * explicit cast; only Lotto may be null.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class KitArticoloViewModel
    {
        public string NumeroProgressivo { get; set; }
        public string CodiceArticolo { get; set; }
        public decimal QTArticolo { get; set; }
        public string CodiceArticoloKit { get; set; }
        public string? Lotto { get; set; }
    }
}
