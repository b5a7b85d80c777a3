using System.Collections;
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Pagamento: elenco (qryPagamento), nuovo/modifica nel dettaglio, elimina, CSV e XML; richiamata con F1 scrive il codice nel chiamante
    /// </summary>
    public class frmPagamentoRic : frmRicercaBase
    {
        public frmPagamentoRic(Form frmChiamante, bool frmRichiamato)
            : base(frmChiamante, frmRichiamato, "Ricerca (Pagamento)", "Pagamento", "IDPagamento", "IDPagamento", "Descrizione")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryPagamento());

        protected override bool HaDettaglio => true;

        protected override bool EliminaCodici(string[] codici)
        {
            // con il pagamento si eliminano le sue scadenze
            foreach (string codice in codici)
                serTabella.Delete("PagamentoDettaglio", "IDPagamento = @codice", new Hashtable { { "@codice", codice } });
            return base.EliminaCodici(codici);
        }

        protected override string NomeReport() => new ReportCore().reportPagamento();

        protected override Form CreaDettaglio(string codice, bool nuovo) =>
            new frmPagamento(codice, nuovo, () => new frmPagamentoRic(frmChiamante, false));
    }
}
