/*
 * Shows a supplier's account statement on top of the shared statement base form; like the customer
 * version, every override forwards to a single ServiceEstrattoContoFornitore field. It adds an
 * "Allega PDF" toolbar button that stores a chosen file path on the current movement's PathFile
 * column, then reloads. Double-clicking PathFile launches the stored file if it still exists.
 * Double-clicking NumeroProgressivo opens the matching supplier invoice load in a modal dialog and
 * reloads afterwards. The SaldoAvereMenoDare flag is set to true here, while the customer form
 * leaves it at the base default.
 */
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Estratto conto del fornitore (Contab_For): i movimenti eliminati passano in Contab_ForCanc; a ogni movimento
    /// si può allegare il PDF del documento (PathFile)
    /// </summary>
    public partial class frmEstrattoContoFornitore : frmEstrattoContoBase
    {
        ServiceEstrattoContoFornitore serEstrattoConto = new ServiceEstrattoContoFornitore();
        /// <summary>
        /// Created in code, not in the designer, and wired up in the constructor.
        /// </summary>
        ToolStripButton btnAllegaPDF = new ToolStripButton();

        public frmEstrattoContoFornitore()
        {
            this.Name = "frmEstrattoContoFornitore";
            this.Text = "Estratto Conto Fornitore";
            lblCodice.Text = "Codice Fornitore (F1 = Ricerca)";
            btnAllegaPDF.Name = "btnAllegaPDF";
            btnAllegaPDF.Text = "Allega PDF";
            btnAllegaPDF.Click += (s, e) => AllegaPDF();
            // Inserting at btnStampa's index puts the new button just before the print button;
            // btnStampa must already be in toolStrip, because IndexOf returns -1 otherwise and
            // Insert would throw.
            toolStrip.Items.Insert(toolStrip.Items.IndexOf(btnStampa), btnAllegaPDF);
        }

        protected override bool SaldoAvereMenoDare => true;
        protected override string[] ColonneBloccate => new[] { "Contatore", "CodiceGiroConto", "PathFile" };
        protected override string NomeFileCSV => "EstrattoContoFornitore.csv";

        protected override DataTable CaricaMovimenti(string codice)
        {
            // Sorting by Data then Contatore keeps movements on the same date in counter order.
            return serEstrattoConto.caricaEstrattoContoFornitore(codice, "ORDER BY Data, Contatore");
        }

        protected override string DescrizioneIntestatario(string codice)
        {
            DataTable dt = serEstrattoConto.recuperaDatiFornitore(codice);
            // Only NomeSocietà is used, with no surname/name fallback; an unknown code gives an
            // empty string.
            return dt.Rows.Count == 0 ? "" : dt.Rows[0]["NomeSocietà"].ToString();
        }

        protected override void NuovoMovimento(string codice)
        {
            serEstrattoConto.InserisciMovimentoEstrattoConto(codice);
        }

        protected override void ModificaMovimento(string colonna, object valore, string contatore)
        {
            serEstrattoConto.ModificaEstrattoConto(colonna, valore, contatore);
        }

        protected override void EliminaMovimenti(string[] contatori)
        {
            if (contatori.Length == 1)
                serEstrattoConto.EliminaMovimentoEstrattoConto(contatori[0]);
            else
                serEstrattoConto.EliminaMovimentoEstrattoContoMulti(contatori);
        }

        protected override void StampaEstrattoConto(string codice)
        {
            DataSet ds = serEstrattoConto.StampaReport(codice);
            new ServiceStampaReport().StampaMultiDataTable(ds, new ReportCore().reportEstrattoContoFornitore(), true);
        }

        protected override void RicercaIntestatario()
        {
            frmFornitoreRic frm = new frmFornitoreRic(this, true) { MdiChildrenMinimizedAnchorBottom = true };
            frm.ShowDialog();
        }

        /// <summary>
        /// Doppio click: sul PDF allegato lo apre, sul numero progressivo apre il carico fattura in consultazione
        /// </summary>
        protected override void ApriDocumento(DataGridViewRow riga, string colonna)
        {
            // Both cells are read before the column is checked, so the grid must contain PathFile
            // and NumeroProgressivo whichever cell was double-clicked.
            string pathFile = riga.Cells["PathFile"].Value.ToString();
            string numeroProgressivo = riga.Cells["NumeroProgressivo"].Value.ToString();
            if (colonna == "PathFile" && pathFile != "")
            {
                // A path that no longer exists on disk shows a warning naming it instead of trying
                // to launch it.
                if (File.Exists(pathFile))
                    utility.apriProcesso(pathFile);
                else
                    RJMessageBox.Show("File non trovato: " + pathFile, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (colonna == "NumeroProgressivo" && numeroProgressivo != "" && serEstrattoConto.controlloEsistenzaFatturaFornitore(numeroProgressivo))
            {
                frmCaricoFattura frm = new frmCaricoFattura(numeroProgressivo, true);
                frm.ShowDialog();
                // Reloads after the modal invoice dialog closes.
                CaricaEstrattoConto();
            }
        }

        /// <summary>
        /// Allega al movimento corrente il PDF scelto
        /// </summary>
        private void AllegaPDF()
        {
            // Does nothing when no row is current.
            if (dtgvEstrattoConto.CurrentRow == null)
                return;
            // PDF is the default filter, but the second option allows any file type, so the stored
            // path is not guaranteed to be a PDF; the using block disposes the dialog.
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "PDF (*.pdf)|*.pdf|Tutti i file (*.*)|*.*" })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The chosen full path is saved against the row's Contatore in the PathFile
                    // column; cancelling the dialog saves nothing.
                    serEstrattoConto.InserisciPDF(dtgvEstrattoConto.CurrentRow.Cells["Contatore"].Value.ToString(), "PathFile", ofd.FileName);
                    CaricaEstrattoConto();
                }
            }
        }
    }
}
