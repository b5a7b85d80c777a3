using System.Windows.Forms;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    //Scheda Agente su AgenteViewModel, salvata con Service<AgenteViewModel>
    public partial class frmAgente : frmAnagraficaDettaglioBase<AgenteViewModel>
    {
        public frmAgente(string codice, bool nuovo = false) : base(codice, nuovo)
        {
            Name = "frmAgente";
            Text = "Agente";
        }

        protected override string Tabella => "Agente";
        protected override string CampoCodice => "CodiceAgente";
        protected override string QueryGET() => queryCore.qryAgenteGET();
        protected override Form ApriRicerca() => new frmAgenteRic(this, false);
    }
}
