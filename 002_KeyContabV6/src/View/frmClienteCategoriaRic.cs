using System.Windows.Forms;

namespace KeyContab_V6.View
{
    //Ricerca ClienteCategoria: elenco da queryCore.qryClienteCategoria(), dettaglio frmClienteCategoria
    public partial class frmClienteCategoriaRic : frmAnagraficaRicBase
    {
        public frmClienteCategoriaRic(Form frmChiamante, bool frmRichiamato) : base(frmChiamante, frmRichiamato)
        {
            Name = "frmClienteCategoriaRic";
            Text = "Ricerca ClienteCategoria";
        }

        protected override string Tabella => "ClienteCategoria";
        protected override string CampoCodice => "CodiceClienteCategoria";
        protected override string QueryElenco() => queryCore.qryClienteCategoria();
        protected override string ReportElenco() => reportCore.reportCategoriaClienti();
        protected override Form ApriDettaglio(string codice, bool nuovo) => new frmClienteCategoria(codice, nuovo);
    }
}
