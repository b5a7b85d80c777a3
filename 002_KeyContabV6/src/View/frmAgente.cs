/*
 * Agent detail form on the generic detail base. It gets the record query from QueryCore, sets
 * InMaiuscolo to true for the base, and passes a factory for the agent search.
 */
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    //Scheda Agente su AgenteViewModel, salvata con Service<AgenteViewModel>
    public partial class frmAgente : frmDettaglioBase<AgenteViewModel>
    {
        public frmAgente(string codice, bool nuovo = false)
            : base("Agente", "Agente", codice, nuovo, () => new frmAgenteRic(null, false))
        {
            AggiungiRicercaComune();
        }

        protected override string QueryRecord() => new QueryCore().qryAgenteGET();

        protected override bool InMaiuscolo => true;
    }
}
