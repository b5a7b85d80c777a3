using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Scelta del tipo di ritenuta FatturaPA (F1 dalla fattura): scrive il codice nel controllo attivo del chiamante
    /// </summary>
    public class frmTipoRitenuta : frmRicercaBase
    {
        public frmTipoRitenuta(Form frmChiamante)
            : base(frmChiamante, true, "Tipo Ritenuta", "", "Codice", "Codice", "Descrizione")
        {
        }

        protected override DataTable CaricaDati() => frmDocumento.Codici(new ServiceFatturaElettronica().RecuperaTipoRitenuta());
    }
}
