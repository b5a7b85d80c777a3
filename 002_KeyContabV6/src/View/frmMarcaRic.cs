using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Marca: elenco (qryMarca), nuovo/modifica nel dettaglio, elimina, CSV e XML; richiamata con F1 scrive il codice nel chiamante
    /// </summary>
    public class frmMarcaRic : frmRicercaBase
    {
        public frmMarcaRic(Form frmChiamante, bool frmRichiamato)
            : base(frmChiamante, frmRichiamato, "Ricerca (Marca)", "Marca", "CodiceMarca", "CodiceMarca", "Descrizione")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryMarca());

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => new ReportCore().reportMarca();

        protected override Form CreaDettaglio(string codice, bool nuovo) =>
            new frmDettaglioBase<MarcaViewModel>("Marca", "Marca", codice, nuovo, () => new frmMarcaRic(frmChiamante, false));
    }
}
