using System.Windows.Forms;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    //Scheda ClienteCategoria su ClienteCategoriaViewModel, salvata con Service<ClienteCategoriaViewModel>
    public partial class frmClienteCategoria : frmAnagraficaDettaglioBase<ClienteCategoriaViewModel>
    {
        public frmClienteCategoria(string codice, bool nuovo = false) : base(codice, nuovo)
        {
            Name = "frmClienteCategoria";
            Text = "ClienteCategoria";
        }

        protected override string Tabella => "ClienteCategoria";
        protected override string CampoCodice => "CodiceClienteCategoria";
        protected override string QueryGET() => queryCore.qryClienteCategoria();
        protected override Form ApriRicerca() => new frmClienteCategoriaRic(this, false);
    }
}
