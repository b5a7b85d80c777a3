using System.Windows.Forms;

namespace KeyContab_V6.View
{
    //Ricerca Agente: elenco da queryCore.qryAgente(), dettaglio frmAgente
    public partial class frmAgenteRic : frmAnagraficaRicBase
    {
        public frmAgenteRic(Form frmChiamante, bool frmRichiamato) : base(frmChiamante, frmRichiamato)
        {
            Name = "frmAgenteRic";
            Text = "Ricerca Agente";
        }

        protected override string Tabella => "Agente";
        protected override string CampoCodice => "CodiceAgente";
        protected override string QueryElenco() => queryCore.qryAgente();
        protected override string ReportElenco() => reportCore.reportAgenteElenco();
        protected override Form ApriDettaglio(string codice, bool nuovo) => new frmAgente(codice, nuovo);
    }
}
