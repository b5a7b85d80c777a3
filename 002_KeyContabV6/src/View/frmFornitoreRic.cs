/*
 * Supplier search list on frmRicercaBase. The base arguments give title, table, key columns and
 * display columns, CaricaDati supplies the rows, and CreaDettaglio opens the detail form for a
 * code.
 */
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    //Ricerca Fornitore: elenco da queryCore.qryFornitore(), dettaglio frmFornitore
    public partial class frmFornitoreRic : frmRicercaBase
    {
        public frmFornitoreRic(Form frmChiamante, bool frmRichiamato)
            : base(frmChiamante, frmRichiamato, "Ricerca Fornitore", "Fornitore", "CodiceFornitore", "CodiceFornitore", "NomeSocietà", "Città")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryFornitore());

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => new ReportCore().reportFornitori();

        /// <summary>
        /// Opens frmFornitore for the chosen code, or for a new record when nuovo is true.
        /// </summary>
        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmFornitore(codice, nuovo);
    }
}
