/*
 * Lists invoices for the current sezionale, with filtering, colouring, create, open, delete,
 * reload and CSV export. The service's table is kept in dtDataSource and bound to the grid. The
 * two filter boxes narrow it through DefaultView.RowFilter, and rows are recoloured after each
 * reload, filter and sort. New, Open and Close load another form into the shared container panel
 * and dispose this one. Delete and Reload keep this form and refresh it. Toolbar buttons and
 * function keys call the same methods, and the key shortcuts for New, Delete and CSV respect each
 * button's enabled state set by the permission check on load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;
using VelvaNor;
using VelvaNor.Exceptions;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Elenco delle fatture del sezionale scelto nel menu fatture (GlobalObject.sezionaleFattura): nuova, apri, elimina, CSV
    public partial class frmFatturaDifferitaRic : Form
    {
        private readonly bool fatturaDifferita;
        private UtilityFile utilityFile = new UtilityFile();
        private Utility utility = new Utility();
        private ServiceFatturaDifferita serFattDiff = new ServiceFatturaDifferita();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// Holds the table bound to the grid; the filter works on its DefaultView, so it is
        /// replaced and rebound together on every reload.
        /// </summary>
        private DataTable dtDataSource = new DataTable();

        public frmFatturaDifferitaRic(bool fatturaDifferita)
        {
            InitializeComponent();
            this.fatturaDifferita = fatturaDifferita;
        }

        private void frmFatturaDifferitaRic_Load(object sender, EventArgs e)
        {
            lblSezionale.Text = GlobalObject.NomeForm + " - Sezionale " + GlobalObject.sezionaleFattura;
            ricarica();
            // Permissions are applied after loading; the key handler reads the resulting Enabled
            // values of these buttons.
            new CaricaPermessi().controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, Name);
            txbFiltriNumeroFattura.Focus();
        }

        private void ricarica()
        {
            try
            {
                dtDataSource = serFattDiff.caricaGrigliaRicercaFatturaDifferita();
                dtgvFatture.DataSource = dtDataSource;
                dtgvFatture.formattazioneGriglia();
                ColorazioneGriglia();
                // Clearing a box that held text fires txbFiltri_TextChanged, so the new table ends
                // up with an empty filter.
                txbFiltriNumeroFattura.Text = "";
                txbFiltriNomeSocietà.Text = "";
            }
            catch (DatabaseNonPresenteException ex)
            {
                // A missing database is shown to the user; any other failure is only logged, and
                // the previous grid stays.
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void ColorazioneGriglia()
        {
            // Without a FlagFatturato column no rows are coloured.
            if (!dtgvFatture.Columns.Contains("FlagFatturato"))
                return;
            foreach (DataGridViewRow riga in dtgvFatture.Rows)
                riga.DefaultCellStyle.BackColor = riga.Cells["FlagFatturato"].Value?.ToString() == "1" ? Color.YellowGreen : Color.WhiteSmoke;
        }

        private string NumeroSelezionato()
        {
            // Returns null when there is no current row or the cell is null; callers treat null or
            // empty as "nothing selected".
            return dtgvFatture.CurrentRow?.Cells["NumeroFattura"].Value?.ToString();
        }

        private void Nuovo()
        {
            try
            {
                // The service creates the invoice for the current sezionale and returns its
                // number, which is opened with the extra true flag; this list is disposed only
                // after the new form is placed.
                string numero = serFattDiff.InserisciNuovaFattura(GlobalObject.sezionaleFattura);
                utility.aperturaFormInPanel(new frmFatturaDifferita(numero, false, true), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void Apri()
        {
            string numero = NumeroSelezionato();
            if (string.IsNullOrEmpty(numero))
                return;
            // Unlike Nuovo, this path has no try/catch.
            utility.aperturaFormInPanel(new frmFatturaDifferita(numero, false), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void Elimina()
        {
            string numero = NumeroSelezionato();
            if (string.IsNullOrEmpty(numero))
                return;
            // Answering No leaves the invoice and the grid untouched.
            if (RJMessageBox.Show("Sei Sicuro Di Voler Eliminare La Fattura " + numero + "?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                serFattDiff.EliminaFatturaDifferita(numero);
                RJMessageBox.Show("Fattura Eliminata Con Successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ricarica();
            }
        }

        private void EsportaCSV()
        {
            // The file name embeds the sezionale, e.g. sezionale "A" gives "FattureA.csv".
            utilityFile.FileDatatableToCSV(dtgvFatture, "Fatture" + GlobalObject.sezionaleFattura + ".csv", false);
            RJMessageBox.Show("Il File Fatture" + GlobalObject.sezionaleFattura + ".csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Chiudi()
        {
            // Closing goes back to the main page in the same panel before this form is disposed.
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            string filtro = "";
            bool nonPrimo = false;
            // Every TextBox in pnlFiltri adds its part in Controls order; nonPrimo starts false
            // and is passed by ref, so each generaFiltro call sees whether an earlier part was
            // produced.
            foreach (Control controllo in pnlFiltri.Controls)
                if (controllo is TextBox)
                    filtro += utility.generaFiltro(controllo, ref nonPrimo, Name);
            try
            {
                // A malformed filter expression throws here and is logged, leaving the previous
                // filter active.
                dtDataSource.DefaultView.RowFilter = filtro;
                ColorazioneGriglia();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnNuovo_Click(object sender, EventArgs e) => Nuovo();
        private void btnApri_Click(object sender, EventArgs e) => Apri();
        private void btnElimina_Click(object sender, EventArgs e) => Elimina();
        private void btnRicarica_Click(object sender, EventArgs e) => ricarica();
        private void btnEsportaCSV_Click(object sender, EventArgs e) => EsportaCSV();
        private void btnChiudiForm_Click(object sender, EventArgs e) => Chiudi();
        private void dtgvFatture_CellDoubleClick(object sender, DataGridViewCellEventArgs e) => Apri();
        private void dtgvFatture_Sorted(object sender, EventArgs e) => ColorazioneGriglia();

        private void dtgvFatture_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on the grid opens the selected invoice, just like a double-click.
            if (e.KeyCode.Equals(Keys.Enter))
                Apri();
        }

        private void frmFatturaDifferitaRic_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work from any control; F6 and Esc have no Enabled
            // check.
            if (e.KeyCode.Equals(Keys.F2) && btnNuovo.Enabled)
                Nuovo();
            else if (e.KeyCode.Equals(Keys.F10) && btnElimina.Enabled)
                Elimina();
            else if (e.KeyCode.Equals(Keys.F6))
                ricarica();
            else if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
                EsportaCSV();
            else if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
