using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Scelta della macchina (F1 dall'ordine di produzione): scrive il codice scelto nel controllo attivo del chiamante
    /// </summary>
    public class frmMacchinaRic : frmRicercaBase
    {
        public frmMacchinaRic(Form frmChiamante)
            : base(frmChiamante, true, "Ricerca (Macchina)", "Macchina", "CodiceMacchina", "CodiceMacchina", "Descrizione")
        {
        }

        protected override DataTable CaricaDati() => new ServiceOrdineProduzione().caricaGrigliaMacchina();
    }
}
