/*
 * Vettore detail form: frmDettaglioBase does the work, and this subclass only supplies the record
 * query, sets the InMaiuscolo flag, and adds a factory for the search list.
 */
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    //Scheda Vettore su VettoreViewModel, salvata con Service<VettoreViewModel>
    internal partial class frmVettore : frmDettaglioBase<VettoreViewModel>
    {
        /// <summary>
        /// The lambda builds a fresh frmVettoriRic with no calling form and false.
        /// </summary>
        public frmVettore(string codice, bool nuovo = false)
            : base("Vettore", "Vettore", codice, nuovo, () => new frmVettoriRic(null, false))
        {
        }

        protected override string QueryRecord() => new QueryCore().qryVettoreGET();

        protected override bool InMaiuscolo => true;
    }
}
