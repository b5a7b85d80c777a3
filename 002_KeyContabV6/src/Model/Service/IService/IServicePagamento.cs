using System.Data;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.Model.Service.IService
{
    // Service dei pagamenti (frmPagamentoModialita)
    public interface IServicePagamento : VelvaNor.Service.IService.IService<PagamentoViewModel>
    {
        DataTable caricaGrigliaPagamentoModialit();
    }
}
