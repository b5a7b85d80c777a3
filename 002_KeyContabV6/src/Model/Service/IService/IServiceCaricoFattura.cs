using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.Model.Service.IService
{
    // Service del carico fattura fornitore (frmCaricoFattura, frmArticoloLotto)
    public interface IServiceCaricoFattura : VelvaNor.Service.IService.IService<FornTestaViewModel>
    {
        void InsertArticoloInGriglia(ArticoloRichiamatoViewModel articoloRichiamato);
        void InserisciArticoloKitInGriglia(KitArticoloViewModel kitArticolo);
        bool RegistraFatturaFornitore(string numProgressivoFattura, string[] modalitàPagamento);
        void EliminaRegistrazioneFattura(string numFattura);
        void StampaEtichetta(string NumeroProgressivo);
        string[] calcoloImponibileIva(string NumProgressivoFattura);
    }
}
