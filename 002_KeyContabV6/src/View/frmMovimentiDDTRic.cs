/*
 * Shows DDT movements in a search grid and lets the user filter, reload, export and close it. A
 * reload asks serDDT for a fresh DataTable, binds it to the grid, stripes the rows and clears the
 * filter boxes. Typing in a filter box rebuilds a row filter on that table's DefaultView.
 * dtDataSource is the state shared by loading, filtering and export. Closing depends on
 * frmRichiamato: it either puts the main page back in the shared container panel or re-enables the
 * calling form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using VelvaNor;
using VelvaNor.Service;
using VelvaNor.Exceptions;
using KeyComponent.Component;
using KeyContab_V6.Model;
using KeyContab_V6.Model.ExtensionClass;
using CustomMessageBox;

namespace KeyContab_V6.View
{
    public partial class frmMovimentiDDTRic : Form
    {
        Form frmChiamante = new Form();
        UtilityFile utilityFile = new UtilityFile();
        Utility utility = new Utility();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// True when another form opened this one. It picks the closing path and turns off CSV
        /// export.
        /// </summary>
        readonly bool frmRichiamato;
        ServiceDocumentoDiTrasporto serDDT = new ServiceDocumentoDiTrasporto();
        DataTable dtDataSource = new DataTable();
        public frmMovimentiDDTRic(Form FrmChiamante, bool frmRichiamato = false)
        {
            frmChiamante = FrmChiamante;
            this.frmRichiamato = frmRichiamato;
            InitializeComponent();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            chiudiForm();
        }
        private void chiudiForm()
        {
            // Either way the form disposes itself after the caller or the main page has been
            // restored.
            if (!frmRichiamato)
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            else
                frmChiamante.Enabled = true;
            Dispose();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            RicaricaMovimentiDDTS();
        }
        private void PulisciTextBox()
        {
            txbFiltriDescrizione.Text = "";
            txbFiltriCodiceArticolo.Text = "";
        }
        private void RicaricaMovimentiDDTS()
        {
            try
            {
                // The old table is replaced, so later filters act on the new one.
                dtDataSource = serDDT.caricaGrigliaMovimentiDDTSospesi();
                dtgvMovimentiDDTSospesi.DataSource = dtDataSource;
                dtgvMovimentiDDTSospesi.formattazioneGriglia();

                colorazioneGriglia();
                // Clearing a non-empty box fires TextChanged, which sets an empty filter on the
                // new table.
                PulisciTextBox();
                txbFiltriDescrizione.Focus();
            }
            catch (DatabaseNonPresenteException ex)
            {
                // A missing database only shows a message. Any other error is written to the log
                // file.
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        private void AbilitaDisabilitaBottoni(bool valore)
        {
            // Export is on only when the form is not called by another form.
            btnEsportaCSV.Enabled = !valore;
        }

        private void frmArticoloCategoriaRic_Load(object sender, EventArgs e)
        {
            AbilitaDisabilitaBottoni(frmRichiamato);
            RicaricaMovimentiDDTS();

            txbFiltriDescrizione.Focus();
        }

        private void EsportaCSV()
        {
            utilityFile.FileDatatableToCSV(this.dtgvMovimentiDDTSospesi, "MovimentiDDTSospesi.csv", false);
            RJMessageBox.Show("Il File MovimentiDDTSospesi.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }

        private void frmArticoloCategoriaRic_KeyUp(object sender, KeyEventArgs e)
        {
            // F11 checks the button's Enabled state, so the shortcut cannot export when the button
            // is off. KeyPreview is set, so the form gets these keys before its child controls.
            if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
                EsportaCSV();
            else if (e.KeyCode.Equals(Keys.F6))
                RicaricaMovimentiDDTS();
            else if (e.KeyCode.Equals(Keys.Escape))
                chiudiForm();
            else if (e.KeyCode.Equals(Keys.Down))
                dtgvMovimentiDDTSospesi.Select();
        }

        private void txbFiltri_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txbFiltri_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Control.DefaultBackColor;
        }

        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            // The grid is bound to this table, so it shows only the rows that match. Row indexes
            // shift, so the stripes are painted again.
            dtDataSource.DefaultView.RowFilter = generaFiltro();
            colorazioneGriglia();
        }

        private string generaFiltro()
        {
            string filtro = "";
            bool primoFiltro = false;
            // Every TextBox and CheckBox in pnlFiltri adds its part. primoFiltro is passed by ref
            // and carries over from one control to the next. With no parts the result is an empty
            // string, which shows every row.
            foreach (Control ctr in pnlFiltri.Controls)
                if (ctr is TextBox || ctr is CheckBox) filtro += utility.generaFiltro(ctr, ref primoFiltro, this.Name);
            return filtro;
        }

        private void colorazioneGriglia()
        {
            for (int riga = 0; riga < dtgvMovimentiDDTSospesi.Rows.Count; riga++)
            {
                // Only even rows get a colour. With five rows, rows 0, 2 and 4 turn light gray and
                // rows 1 and 3 keep the default.
                if (riga % 2 == 0)
                    dtgvMovimentiDDTSospesi.Rows[riga].DefaultCellStyle.BackColor = Color.LightGray;
            }
        }

        private void timerColorazione_Tick(object sender, EventArgs e)
        {
            // The timer starts enabled. It paints once, 750 ms after start, then stops itself.
            colorazioneGriglia();
            timerColorazione.Enabled = false;
            timerColorazione.Stop();
        }

        private void dtgvCategoriaArticolo_Sorted(object sender, EventArgs e)
        {
            colorazioneGriglia();
        }

        private void btnImportaXML_Click(object sender, EventArgs e)
        {
            // DataTable.Copy copies the whole table, so rows hidden by the view filter are
            // exported too.
            DataTable dtDatiDaEsportare = (dtgvMovimentiDDTSospesi.DataSource as DataTable).Copy();
            utilityFile.EsportaXmlXsd("MovimentiDDT", dtDatiDaEsportare, false);
        }
    }
}
