/*
 * Search list of Dipendente rows from qryDipendente. It opens frmDipendente to edit a chosen or
 * new code, and supplies the employee report name.
 */
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    //Ricerca Dipendente: elenco da queryCore.qryDipendente(), dettaglio frmDipendente
    public partial class frmDipendenteRic : frmRicercaBase
    {
        /// <summary>
        /// frmRichiamato defaults to false, so callers that only browse can omit it.
        /// </summary>
        public frmDipendenteRic(Form frmChiamante, bool frmRichiamato = false)
            : base(frmChiamante, frmRichiamato, "Ricerca Dipendente", "Dipendente", "CodiceDipendente", "CodiceDipendente", "Nome", "Cognome")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryDipendente());

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => new ReportCore().reportDipendente();

        /// <summary>
        /// The detail receives the selected code, or a new one when nuovo is true.
        /// </summary>
        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmDipendente(codice, nuovo);
    }
}
