using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Scelta della causale di pagamento della ritenuta FatturaPA (F1 dalla fattura): scrive il codice nel controllo attivo del chiamante
    /// </summary>
    public class frmCausaleRitenuta : frmRicercaBase
    {
        public frmCausaleRitenuta(Form frmChiamante)
            : base(frmChiamante, true, "Causale Ritenuta", "", "Codice", "Codice", "Descrizione")
        {
        }

        protected override DataTable CaricaDati() => frmDocumento.Codici(new ServiceFatturaElettronica().RecuperaCausaleRitenuta());
    }
}
