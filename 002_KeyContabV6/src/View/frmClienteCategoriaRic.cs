/*
 * Search list of ClienteCategoria rows loaded from qryClienteCategoria through serTabella.
 * frmRicercaBase uses the overrides below to open a detail form for a chosen or new code, and to
 * name the report to print.
 */
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    //Ricerca ClienteCategoria: elenco da queryCore.qryClienteCategoria(), dettaglio frmClienteCategoria
    public partial class frmClienteCategoriaRic : frmRicercaBase
    {
        public frmClienteCategoriaRic(Form frmChiamante, bool frmRichiamato)
            : base(frmChiamante, frmRichiamato, "Ricerca ClienteCategoria", "ClienteCategoria", "CodiceClienteCategoria", "CodiceClienteCategoria", "Descrizione")
        {
        }

        /// <summary>
        /// The data is reloaded from the database by the same query that the detail form reads its
        /// record with.
        /// </summary>
        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryClienteCategoria());

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => new ReportCore().reportCategoriaClienti();

        /// <summary>
        /// The detail form opens its own fresh search when it closes, not this instance.
        /// </summary>
        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmClienteCategoria(codice, nuovo);
    }
}
