using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Vendite al Banco: elenco (qryVenditaGET), nuova/modifica in frmVenditeAlBanco, elimina, CSV e XML
    /// </summary>
    public class frmVenditeAlBancoRic : frmRicercaBase
    {
        public frmVenditeAlBancoRic()
            : base(null, false, "Ricerca (Vendite al Banco)", "VenTesta", "NumeroVendita", "NumeroVendita", "CodiceCliente")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryVenditaGET());

        protected override bool HaDettaglio => true;

        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmVenditeAlBanco(codice, nuovo);
    }
}
