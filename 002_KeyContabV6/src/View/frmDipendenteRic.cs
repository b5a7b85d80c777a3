using System.Windows.Forms;

namespace KeyContab_V6.View
{
    //Ricerca Dipendente: elenco da queryCore.qryDipendente(), dettaglio frmDipendente
    public partial class frmDipendenteRic : frmAnagraficaRicBase
    {
        public frmDipendenteRic(Form frmChiamante, bool frmRichiamato = false) : base(frmChiamante, frmRichiamato)
        {
            Name = "frmDipendenteRic";
            Text = "Ricerca Dipendente";
        }

        protected override string Tabella => "Dipendente";
        protected override string CampoCodice => "CodiceDipendente";
        protected override string QueryElenco() => queryCore.qryDipendente();
        protected override string ReportElenco() => reportCore.reportDipendente();
        protected override Form ApriDettaglio(string codice, bool nuovo) => new frmDipendente(codice, nuovo);
    }
}
