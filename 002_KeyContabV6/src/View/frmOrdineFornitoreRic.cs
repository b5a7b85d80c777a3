/*
 * Supplier-order search built on frmRicercaBase. The base constructor is given the title, table,
 * key column and display columns. The overrides supply the rows, create a new order number, open
 * frmOrdineFornitore for a new or existing order, and delete the selected orders through
 * ServiceOrdineFornitore.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Ordini Fornitore: elenco (ServiceOrdineFornitore), nuovo/modifica in frmOrdineFornitore, elimina, CSV e XML
    /// </summary>
    public class frmOrdineFornitoreRic : frmRicercaBase
    {
        private readonly ServiceOrdineFornitore serviceOrdineFornitore = new ServiceOrdineFornitore();

        public frmOrdineFornitoreRic()
            : base(null, false, "Ricerca (Ordine Fornitore)", "OrdineFornitore", "NumeroOrdine", "NumeroOrdine", "NomeSocietà")
        {
        }

        protected override DataTable CaricaDati() => serviceOrdineFornitore.caricaGrigliaOrdineFornitore();

        protected override bool HaDettaglio => true;

        protected override string NuovoCodice() => serviceOrdineFornitore.InserisciNuovoOrdine();

        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmOrdineFornitore(codice, nuovo);

        /// <summary>
        /// Deletes every code, because Count enumerates all of them, and reports success only if
        /// each deletion affected at least one row. An empty array gives 0 == 0 and counts as
        /// success.
        /// </summary>
        protected override bool EliminaCodici(string[] codici) =>
            codici.Select(serviceOrdineFornitore.EliminaOrdine).Count(eliminate => eliminate > 0) == codici.Length;
    }
}
