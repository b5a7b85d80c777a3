/*
 * Builds the payment-method grid from the FatturaElettronica library's ModalitaPagamento list
 * rather than from the database: one row per entry, with its code and name in two text columns.
 * Other operations come from the Service<PagamentoViewModel> base.
 */
using System.Data;
using FatturaElettronica.Tabelle;
using KeyContab_V6.Model.Service.IService;
using KeyContab_V6.Model.ViewModel;
using VelvaNor.Service; 

namespace KeyContab_V6.Model.Service
{
    public class ServicePagamento : Service<PagamentoViewModel>, IServicePagamento
    {
        public DataTable caricaGrigliaPagamentoModialit()
        {
            ModalitaPagamento  mp = new ModalitaPagamento();
            DataTable dt = new DataTable();
            dt.Columns.Add("ModalitàPagamento");
            dt.Columns.Add("DescrizioneModalitàPagamento");

            foreach (var item in mp.List)
            {
                string[] row = { item.Codice, item.Nome };
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
