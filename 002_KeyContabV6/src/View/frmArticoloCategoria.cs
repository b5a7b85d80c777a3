using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Dettaglio della categoria articolo (CategoriaArticoloViewModel: provvigione, sconto, utile e ricarichi dei tre listini);
    /// alla chiusura torna a frmArticoloCategoriaRic
    /// </summary>
    public class frmArticoloCategoria : frmDettaglioBase<CategoriaArticoloViewModel>
    {
        public frmArticoloCategoria(string codice, bool nuovo)
            : base("Categoria Articolo", "ArticoloCategoria", codice, nuovo, () => new frmArticoloCategoriaRic(null, false))
        {
        }
    }
}
