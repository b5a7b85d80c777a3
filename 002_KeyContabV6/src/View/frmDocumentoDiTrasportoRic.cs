using CustomMessageBox;
using KeyContab_V6.Model.Service;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor.Exceptions;

namespace KeyContab_V6.View
{
    public partial class frmDocumentoDiTrasportoRic : Form
    {
        public frmDocumentoDiTrasportoRic()
        {
            InitializeComponent();
        }

        #region Oggetti locali
        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        VelvaNor.Service.UtilityFile utilityFile = new VelvaNor.Service.UtilityFile();
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();
        ServiceDocumentoDiTrasporto serDDT = new ServiceDocumentoDiTrasporto();
        DataTable dtDataSource = new DataTable();
        #endregion

        #region funzioni generali
        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            this.Chiudi();
        }
        private void Chiudi()
        {
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), VelvaNor.GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }
        private void frmDocumentoDiTrasportoRic_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Chiudi();
            }
            if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled == true)
            {
                this.EsportaCSV();
            }
            if (e.KeyCode.Equals(Keys.F6))
            {
                this.Ricarica();
            }
            if (e.KeyCode.Equals(Keys.F10) && btnElimina.Enabled == true)
            {
                this.Elimina();
            }
            if (e.KeyCode.Equals(Keys.F2) && btnNuovo.Enabled == true)
            {
                this.Nuovo();
            }
            if (e.KeyCode.Equals(Keys.Down))
            {
                dtgvDocumentoDiTrasporto.Select();
            }
        }
        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }
        private void EsportaCSV()
        {
            utilityFile.FileDatatableToCSV(dtgvDocumentoDiTrasporto, "DocumentiDiTrasporto.csv", false);
            RJMessageBox.Show("Il File DocumentiDiTrasporto.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btnRicarica_Click(object sender, EventArgs e)
        {
            Ricarica();
        }
        private void Ricarica()
        {
            try
            {
                dtDataSource = serDDT.caricaGrigliaDocumentoDiTrasporto();
                dtgvDocumentoDiTrasporto.DataSource = dtDataSource;
                txbFiltriNumeroDDT.Text = "";
                txbFiltriCodiceCliente.Text = "";
                txbFiltriNumeroDDT.Focus();
            }
            catch (DatabaseNonPresenteException ex)
            {
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        // il numero del DDT della riga corrente
        private string NumeroDDTSelezionato()
        {
            if (dtgvDocumentoDiTrasporto.Columns.Contains("NumeroDDT"))
            {
                return dtgvDocumentoDiTrasporto.CurrentRow.Cells["NumeroDDT"].Value.ToString();
            }
            return dtgvDocumentoDiTrasporto.CurrentRow.Cells[0].Value.ToString();
        }
        private void btnElimina_Click(object sender, EventArgs e)
        {
            this.Elimina();
        }
        private void Elimina()
        {
            if (dtgvDocumentoDiTrasporto.CurrentRow != null)
            {
                DialogResult control = RJMessageBox.Show("Sei Sicuro Di Voler Eliminare il Documento Di Trasporto?", "Elimina",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                try
                {
                    if (control.Equals(DialogResult.Yes))
                    {
                        serDDT.EliminaDDT(NumeroDDTSelezionato());

                        RJMessageBox.Show("Eliminazione Avvenuta Con Successo", "Eliminazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Ricarica();
                        if (dtgvDocumentoDiTrasporto.CurrentCell != null)
                        {
                            dtgvDocumentoDiTrasporto.CurrentCell.Selected = false;
                        }
                    }
                }
                catch (Exception er)
                {
                    serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }
        private void btnNuovo_Click(object sender, EventArgs e)
        {
            this.Nuovo();
        }
        private void Nuovo()
        {
            try
            {
                string numeroDDT = serDDT.InserisciNuovoDDT();
                utility.aperturaFormInPanel(new frmDocumentoDiTrasporto(numeroDDT, true, false), VelvaNor.GlobalObject.pnlContenitoreForm);
                this.Dispose();
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        private void btnDuplica_Click(object sender, EventArgs e)
        {
            if (dtgvDocumentoDiTrasporto.CurrentRow != null)
            {
                frmDuplicazioneDDT frmDuplicazione = new frmDuplicazioneDDT(NumeroDDTSelezionato());
                frmDuplicazione.ShowDialog();
                this.Ricarica();
            }
        }
        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dtDataSource.DefaultView.RowFilter = generaFiltro();
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }
        string generaFiltro()
        {
            string stringaFiltro = "";
            bool _primoCiclo = false;
            foreach (Control myControl in pnlFiltri.Controls)
            {
                if (myControl is TextBox)
                {
                    stringaFiltro += utility.generaFiltro(myControl, ref _primoCiclo, this.Name);
                }
            }
            return stringaFiltro;
        }
        private void frmDocumentoDiTrasportoRic_Load(object sender, EventArgs e)
        {
            this.Ricarica();
            VelvaNor.Service.CaricaPermessi caricaPermesso = new VelvaNor.Service.CaricaPermessi();
            caricaPermesso.controlloPermessiFormRicerca(btnNuovo,
                                                        btnElimina,
                                                        btnEsportaCSV, this.Name);
        }
        private void dtgvDocumentoDiTrasporto_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.InviaDati();
        }
        private void InviaDati()
        {
            if (dtgvDocumentoDiTrasporto.CurrentRow != null)
            {
                utility.aperturaFormInPanel(new frmDocumentoDiTrasporto(NumeroDDTSelezionato(), false, false), VelvaNor.GlobalObject.pnlContenitoreForm);
                this.Dispose();
            }
        }
        private void dtgvDocumentoDiTrasporto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                InviaDati();
            }
        }
        private void btnImportaXML_Click(object sender, EventArgs e)
        {
            utilityFile.EsportaXmlXsd("DocumentiDiTrasporto", (dtgvDocumentoDiTrasporto.DataSource as System.Data.DataTable).Copy(), false);
        }
        #endregion
    }
}
