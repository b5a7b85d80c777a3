/*
 * Lets the user view, choose and save the three folders used for XML import, XML export and CSV
 * export. On load it reads the OpzioniPercorsi XML file under GlobalObject.ServerPath\Risorse and,
 * if an object comes back, copies its three paths into the text boxes. Each "..." button opens a
 * folder picker that writes into its own text box. Save builds a view model from the boxes, writes
 * it to the same file only if utility.validazioneDati accepts it, then closes the form, so the
 * next load shows what was saved.
 */
using KeyContab_V6_Oblevel.Models.ViewModels;
using VelvaNor;
using VelvaNor.Service;
using System;
using System.Windows.Forms;

namespace KeyContab_V6_Oblevel.View
{
    public partial class frmOpzioniPercorsi : Form
    {
        UtilityFile utilityFile = new UtilityFile();
        Utility utility = new Utility();
        public frmOpzioniPercorsi()
        {
            InitializeComponent();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            // The model is built from whatever the boxes hold at click time, including text typed
            // by hand rather than picked.
            OpzioniPercorsiViewModel opzioniPercorsiViewModel = PopolaModel();

            // If validation fails, nothing is written and the form stays open so the user can
            // correct the paths.
            if (utility.validazioneDati(opzioniPercorsiViewModel))
            {
                // Same folder and file name that frmOpzioniPercorso_Load reads, so the two must be
                // changed together.
                utilityFile.FileXMLfromDTO<OpzioniPercorsiViewModel>(opzioniPercorsiViewModel, GlobalObject.ServerPath + "\\Risorse", "OpzioniPercorsi");
                CustomMessageBox.RJMessageBox.Show("Configurazione salvata con successo", "SUCCESSO", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reached only after a successful save; closing ends the dialog (Mono leaves the owner disabled when a modal form is disposed instead).
                this.Close();
            }
        }

        /// <summary>
        /// Copies the text as it is, with no trimming or folder check, so an empty box becomes an
        /// empty string.
        /// </summary>
        private OpzioniPercorsiViewModel PopolaModel()
        {
            OpzioniPercorsiViewModel opzioniPercorsiViewModel = new()
            {
                PathImportXML = txbPercorsoImportXML.Text,
                PathExportXML = txbPercorsoExportXML.Text,
                PathExportCSV = txbPercorsoExportCSV.Text,
            };

            return opzioniPercorsiViewModel;
        }

        private void frmOpzioniPercorso_Load(object sender, EventArgs e)
        {
            OpzioniPercorsiViewModel opzioniPercorsiViewModel = utilityFile.DeserializeXMLFileToObject<OpzioniPercorsiViewModel>(GlobalObject.ServerPath + "\\Risorse", "OpzioniPercorsi");
            
            // When no object comes back, the boxes keep their designer state, which sets no text.
            if (opzioniPercorsiViewModel != null)
            {
                PopolaTextbox(opzioniPercorsiViewModel);
            }
        }

        private void PopolaTextbox(OpzioniPercorsiViewModel opzioniPercorsiViewModel)
        {
            txbPercorsoImportXML.Text = opzioniPercorsiViewModel.PathImportXML;
            txbPercorsoExportXML.Text = opzioniPercorsiViewModel.PathExportXML;
            txbPercorsoExportCSV.Text = opzioniPercorsiViewModel.PathExportCSV;
        }

        /// <summary>
        /// Cancelling the picker leaves the current text unchanged; the other two buttons work the
        /// same way on their own boxes.
        /// </summary>
        private void btnPathImportXML_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txbPercorsoImportXML.Text = dlg.SelectedPath;
            }
        }

        private void btnPathExportXML_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txbPercorsoExportXML.Text = dlg.SelectedPath;
            }
        }

        private void btnPathExportCSV_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txbPercorsoExportCSV.Text = dlg.SelectedPath;
            }
        }
    }
}
