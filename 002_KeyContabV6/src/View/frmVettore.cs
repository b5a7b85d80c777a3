using System.Windows.Forms;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    //Scheda Vettore su VettoreViewModel, salvata con Service<VettoreViewModel>
    internal partial class frmVettore : frmAnagraficaDettaglioBase<VettoreViewModel>
    {
        public frmVettore(string codice, bool nuovo = false) : base(codice, nuovo)
        {
            Name = "frmVettore";
            Text = "Vettore";
        }

        protected override string Tabella => "Vettore";
        protected override string CampoCodice => "idVettore";
        protected override string QueryGET() => queryCore.qryVettoreGET();
        protected override Form ApriRicerca() => new frmVettoriRic(this, false);
    }
}
