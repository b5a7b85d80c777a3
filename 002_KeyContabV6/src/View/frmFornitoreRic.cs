using System.Windows.Forms;

namespace KeyContab_V6.View
{
    //Ricerca Fornitore: elenco da queryCore.qryFornitore(), dettaglio frmFornitore
    public partial class frmFornitoreRic : frmAnagraficaRicBase
    {
        public frmFornitoreRic(Form frmChiamante, bool frmRichiamato) : base(frmChiamante, frmRichiamato)
        {
            Name = "frmFornitoreRic";
            Text = "Ricerca Fornitore";
        }

        protected override string Tabella => "Fornitore";
        protected override string CampoCodice => "CodiceFornitore";
        protected override string QueryElenco() => queryCore.qryFornitore();
        protected override string ReportElenco() => reportCore.reportFornitori();
        protected override Form ApriDettaglio(string codice, bool nuovo) => new frmFornitore(codice, nuovo);
    }
}
