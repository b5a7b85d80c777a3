using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Codice Iva: elenco (qryCodiceIva), nuovo/modifica nel dettaglio, elimina, CSV e XML; richiamata con F1 scrive il codice nel chiamante
    /// </summary>
    public class frmCodiceIvaRic : frmRicercaBase
    {
        public frmCodiceIvaRic(Form frmChiamante, bool Abilitazione)
            : base(frmChiamante, Abilitazione, "Ricerca (Codice Iva)", "CodiceIva", "idCodiceIva", "idCodiceIva", "Descrizione")
        {
            // per convenzione il codice è l'aliquota (22, 10, 4...)
            lunghezzaCodice = 2;
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryCodiceIva());

        protected override bool HaDettaglio => true;

        protected override Form CreaDettaglio(string codice, bool nuovo) =>
            new frmDettaglioBase<CodiceIvaViewModel>("Codice Iva", "CodiceIva", codice, nuovo, () => new frmCodiceIvaRic(frmChiamante, false));
    }
}
