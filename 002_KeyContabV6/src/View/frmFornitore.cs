using System.Windows.Forms;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    //Scheda Fornitore su FornitoreViewModel, salvata con Service<FornitoreViewModel>
    public partial class frmFornitore : frmAnagraficaDettaglioBase<FornitoreViewModel>
    {
        public frmFornitore(string codice, bool nuovo = false) : base(codice, nuovo)
        {
            Name = "frmFornitore";
            Text = "Fornitore";
        }

        protected override string Tabella => "Fornitore";
        protected override string CampoCodice => "CodiceFornitore";
        protected override string QueryGET() => queryCore.qryFornitoreGET();
        protected override Form ApriRicerca() => new frmFornitoreRic(this, false);

        //listino e articoli preferiti del fornitore (ServiceFornitore)
        protected override void AggiungiSchede()
        {
            var serviceFornitore = new KeyContab_V6.Model.Service.ServiceFornitore();
            foreach (var (titolo, carica) in new (string, System.Func<string, System.Data.DataTable>)[]
                { ("Listino", serviceFornitore.CaricaGrigliaListinoArticoli), ("Articoli Preferiti", serviceFornitore.CaricaGrigliaArticoliPreferiti) })
            {
                var pagina = new TabPage(titolo);
                var griglia = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells };
                pagina.Controls.Add(griglia);
                tabDettaglio.TabPages.Add(pagina);
                Load += (s, e) => griglia.DataSource = carica(caselle[CampoCodice].Text);
            }
        }
    }
}
