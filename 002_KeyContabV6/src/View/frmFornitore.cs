/*
 * Builds the supplier detail form on the generic detail base, which receives the titles, the
 * record code, the new-record flag and a factory for the search form. The constructor adds the
 * common search and a "Natura" search, then puts two read-only grids on tabs inside the base's
 * pnlAltro. QueryRecord gives the base its record query, and DopoCaricamento fills both grids from
 * ServiceFornitore for the base's codice.
 */
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    //Scheda Fornitore su FornitoreViewModel, salvata con Service<FornitoreViewModel>
    public partial class frmFornitore : frmDettaglioBase<FornitoreViewModel>
    {
        /// <summary>
        /// Created with the form, so they already exist when DopoCaricamento binds their
        /// DataSource.
        /// </summary>
        private readonly DataGridView dtgvListino = new DataGridView { Name = "dtgvListino" };
        private readonly DataGridView dtgvArticoliPreferiti = new DataGridView { Name = "dtgvArticoliPreferiti" };

        public frmFornitore(string codice, bool nuovo = false)
            : base("Fornitore", "Fornitore", codice, nuovo, () => new frmFornitoreRic(null, false))
        {
            AggiungiRicercaComune();
            AggiungiRicerca("Natura", () => new frmNatura(this));
            //listino e articoli preferiti del fornitore
            var schede = new TabControl { Dock = DockStyle.Fill, Name = "tabFornitore" };
            // Each (title, grid) pair gets the same setup and its own tab page, so both grids look
            // and behave alike.
            foreach (var (titolo, griglia) in new[] { ("Listino", dtgvListino), ("Articoli Preferiti", dtgvArticoliPreferiti) })
            {
                griglia.Dock = DockStyle.Fill;
                // Read-only with no blank new-row line: the grids only display the supplier's
                // data.
                griglia.ReadOnly = true;
                griglia.AllowUserToAddRows = false;
                griglia.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                var pagina = new TabPage(titolo);
                pagina.Controls.Add(griglia);
                schede.TabPages.Add(pagina);
            }
            pnlAltro.Controls.Add(schede);
        }

        protected override string QueryRecord() => new QueryCore().qryFornitoreGET();

        protected override bool InMaiuscolo => true;

        protected override void DopoCaricamento()
        {
            var serviceFornitore = new ServiceFornitore();
            // The base's codice selects the supplier, and each grid is rebound every time this
            // runs.
            dtgvListino.DataSource = serviceFornitore.CaricaGrigliaListinoArticoli(codice);
            dtgvArticoliPreferiti.DataSource = serviceFornitore.CaricaGrigliaArticoliPreferiti(codice);
        }
    }
}
