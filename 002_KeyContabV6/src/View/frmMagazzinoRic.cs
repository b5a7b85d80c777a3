using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Magazzino: elenco (qryMagazzino), nuovo/modifica nel dettaglio, elimina, CSV e XML; richiamata con F1 scrive il codice nel chiamante
    /// </summary>
    public class frmMagazzinoRic : frmRicercaBase
    {
        public frmMagazzinoRic(Form frmChiamante, bool frmRichiamato)
            : base(frmChiamante, frmRichiamato, "Ricerca (Magazzino)", "Magazzino", "CodiceMagazzino", "CodiceMagazzino", "Descrizione")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryMagazzino());

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => new ReportCore().reportMagazzino();

        protected override Form CreaDettaglio(string codice, bool nuovo) =>
            new frmDettaglioBase<MagazzinoViewModel>("Magazzino", "Magazzino", codice, nuovo, () => new frmMagazzinoRic(frmChiamante, false));
    }
}
