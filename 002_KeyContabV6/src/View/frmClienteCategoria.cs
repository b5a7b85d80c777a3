/*
 * Detail form for a single ClienteCategoria record, built on frmDettaglioBase over
 * ClienteCategoriaViewModel. The record is loaded with the QueryCore category query. When the form
 * is closed from the panel, a new frmClienteCategoriaRic replaces it.
 */
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    //Scheda ClienteCategoria su ClienteCategoriaViewModel, salvata con Service<ClienteCategoriaViewModel>
    public partial class frmClienteCategoria : frmDettaglioBase<ClienteCategoriaViewModel>
    {
        public frmClienteCategoria(string codice, bool nuovo = false)
            : base("ClienteCategoria", "ClienteCategoria", codice, nuovo, () => new frmClienteCategoriaRic(null, false))
        {
        }

        protected override string QueryRecord() => new QueryCore().qryClienteCategoria();

        /// <summary>
        /// Makes popolaViewModel upper-case every text field except the first property, which is
        /// the key.
        /// </summary>
        protected override bool InMaiuscolo => true;
    }
}
