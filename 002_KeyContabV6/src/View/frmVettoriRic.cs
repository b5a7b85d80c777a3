/*
 * Vettore search list on frmRicercaBase: rows come from queryCore.qryVettore(), the report name
 * from ReportCore, and a chosen or new row opens in frmVettore.
 */
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    //Ricerca Vettore: elenco da queryCore.qryVettore(), dettaglio frmVettore
    public partial class frmVettoriRic : frmRicercaBase
    {
        /// <summary>
        /// Both arguments pass straight to the base, so frmVettore's factory can build this list
        /// with null and false.
        /// </summary>
        public frmVettoriRic(Form frmChiamante, bool frmRichiamato)
            : base(frmChiamante, frmRichiamato, "Ricerca Vettore", "Vettore", "idVettore", "idVettore", "DenominazioneVettore")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryVettore());

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => new ReportCore().reportVettore();

        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmVettore(codice, nuovo);
    }
}
