/*
 * Agent search on the shared search base. Rows come from the agent query through the table
 * service, and the report is the agent list. Opening or creating a row builds frmAgente with that
 * code, and frmAgente gets a factory that leads back to this search.
 */
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    //Ricerca Agente: elenco da queryCore.qryAgente(), dettaglio frmAgente
    public partial class frmAgenteRic : frmRicercaBase
    {
        public frmAgenteRic(Form frmChiamante, bool frmRichiamato)
            : base(frmChiamante, frmRichiamato, "Ricerca Agente", "Agente", "CodiceAgente", "CodiceAgente", "NomeSocietà", "Città")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryAgente());

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => new ReportCore().reportAgenteElenco();

        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmAgente(codice, nuovo);
    }
}
