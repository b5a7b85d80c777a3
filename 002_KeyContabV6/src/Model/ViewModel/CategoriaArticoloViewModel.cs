/*
 * Provviggione, Sconto and Utile are ints and the three Listino fields are doubles; all default to
 * 0, and none has a range check.
 */
namespace KeyContab_V6.Model.ViewModel
{
    public class CategoriaArticoloViewModel
    {
        public string idCategoriaArticolo { get; set; }
        public string Descrizione { get; set; }
        public int Provviggione { get; set; }
        public int Sconto { get; set; }
        public int Utile { get; set; }
        public double Listino1 { get; set; }
        public double Listino2 { get; set; }
        public double Listino3 { get; set; }
    }
}
