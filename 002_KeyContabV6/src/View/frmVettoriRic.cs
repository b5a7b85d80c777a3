using System.Windows.Forms;

namespace KeyContab_V6.View
{
    //Ricerca Vettore: elenco da queryCore.qryVettore(), dettaglio frmVettore
    public partial class frmVettoriRic : frmAnagraficaRicBase
    {
        public frmVettoriRic(Form frmChiamante, bool frmRichiamato) : base(frmChiamante, frmRichiamato)
        {
            Name = "frmVettoriRic";
            Text = "Ricerca Vettore";
        }

        protected override string Tabella => "Vettore";
        protected override string CampoCodice => "idVettore";
        protected override string QueryElenco() => queryCore.qryVettore();
        protected override string ReportElenco() => reportCore.reportVettore();
        protected override Form ApriDettaglio(string codice, bool nuovo) => new frmVettore(codice, nuovo);
    }
}
