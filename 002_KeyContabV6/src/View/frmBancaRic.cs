using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Banca: elenco (qryBanca), nuovo/modifica nel dettaglio, elimina, CSV e XML; richiamata con F1 scrive il codice nel chiamante
    /// </summary>
    public class frmBancaRic : frmRicercaBase
    {
        public frmBancaRic(Form frmChiamante, bool frmRichiamato)
            : base(frmChiamante, frmRichiamato, "Ricerca (Banca)", "Banca", "idBanca", "idBanca", "Banca", "IBAN")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryBanca());

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => new ReportCore().reportBanca();

        protected override Form CreaDettaglio(string codice, bool nuovo) =>
            new frmDettaglioBase<BancaViewModel>("Banca", "Banca", codice, nuovo, () => new frmBancaRic(frmChiamante, false));
    }
}
