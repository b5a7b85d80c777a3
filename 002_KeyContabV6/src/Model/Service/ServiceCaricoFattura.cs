using KeyContab_V6.Model.Service.IService;
using KeyContab_V6.Model.ViewModel;
using VelvaNor.Service;

namespace KeyContab_V6.Model.Service
{
    // Carico fattura fornitore: le operazioni comuni da Service<T>, i lavori da ServiceCaricoFatturaOld
    public class ServiceCaricoFattura : Service<FornTestaViewModel>, IServiceCaricoFattura
    {
        private readonly ServiceCaricoFatturaOld serviceCaricoFatturaOld = new ServiceCaricoFatturaOld();

        // Scrive l'articolo richiamato sulla riga FornMovim indicata dal suo Contatore (la prima proprietà)
        public void InsertArticoloInGriglia(ArticoloRichiamatoViewModel articoloRichiamato)
        {
            Db.updateRecord<ArticoloRichiamatoViewModel>(articoloRichiamato, "FornMovim");
        }

        public void InserisciArticoloKitInGriglia(KitArticoloViewModel kitArticolo)
        {
            serviceCaricoFatturaOld.InserisciRigaFornMovimDaViewModel(kitArticolo);
        }

        public bool RegistraFatturaFornitore(string numProgressivoFattura, string[] modalitàPagamento)
        {
            return serviceCaricoFatturaOld.RegistraFatturaFornitore(numProgressivoFattura, modalitàPagamento);
        }

        public void EliminaRegistrazioneFattura(string numFattura)
        {
            serviceCaricoFatturaOld.EliminaRegistrazioneFattura(numFattura);
        }

        public void StampaEtichetta(string NumeroProgressivo)
        {
            serviceCaricoFatturaOld.StampaEtichetta(NumeroProgressivo);
        }

        public string[] calcoloImponibileIva(string NumProgressivoFattura)
        {
            return serviceCaricoFatturaOld.calcoloImponibileIva(NumProgressivoFattura);
        }
    }
}
