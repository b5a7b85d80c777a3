using CustomMessageBox;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;

using VelvaNor;

using VelvaNor.Exceptions;
using VelvaNor.Service;
using VelvaNor.Service.IService;
using KeyContab_V6.Model.ViewModel;

using System.Data;
using System.Reflection;

namespace KeyContab_V6.View
{
    public partial class frmTrasferimentoMagazzinoRic : Form
    {
        private readonly UtilityFile utilityFile = new();
        private readonly Utility utility = new();
        private DataTable dtDataSource = new();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new();
        private readonly IService<TransferimentoMagazzinoViewModel> _service = new Service<TransferimentoMagazzinoViewModel>();
        private readonly QueryCore queryCore = new();

        public frmTrasferimentoMagazzinoRic()
        {
            InitializeComponent();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            ricarica();
        }

        private void PulisciTextBox()
        {
            txbFiltriCodiceMagazzino.Text = "";
            txbFiltriCodiceMagazzinoDestinazione.Text = "";
        }

        private void ricarica()
        {
            try
            {
                dtDataSource = _service.GetAll(queryCore.qryTrasferimentoMagazzino());
                dtgvTrasferimenti.DataSource = dtDataSource;
                dtgvTrasferimenti.formattazioneGriglia();
                PulisciTextBox();
                txbFiltriCodiceMagazzinoDestinazione.Focus();
            }
            catch (DatabaseNonPresenteException ex)
            {
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }

        private void EsportaCSV()
        {
            utilityFile.FileDatatableToCSV(dtgvTrasferimenti, "TrasferimentoMagazzino.csv", false);
            RJMessageBox.Show("Il File TrasferimentoMagazzino.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnElimina_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        private void Elimina()
        {
            if (dtgvTrasferimenti.CurrentRow != null)
            {
                DataGridViewSelectedRowCollection dr = dtgvTrasferimenti.SelectedRows;
                if (dr.Count > 1)
                {
                    if (RJMessageBox.Show("Sei sicuro di voler eliminare i trasferimenti selezionati?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information).Equals(DialogResult.Yes))
                    {
                        string[] NumeriOrdini = new string[dr.Count];
                        for (int i = 0; i < dr.Count; i++)
                        {
                            NumeriOrdini[i] = dr[i].Cells["Contatore"].Value.ToString();
                        }
                        foreach (string numeroOrdine in NumeriOrdini)
                            _service.Delete("TrasferimentoMagazzino", "Contatore = " + long.Parse(numeroOrdine));
                        RJMessageBox.Show("Trasferimenti eliminati con successo!", "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    DialogResult dialog = RJMessageBox.Show("Sei sicuro di voler eliminare il trasferimento?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    try
                    {
                        if (dialog.Equals(DialogResult.Yes))
                        {
                            _service.Delete("TrasferimentoMagazzino", "Contatore = " + long.Parse(dtgvTrasferimenti.CurrentRow.Cells["Contatore"].Value.ToString()));
                            RJMessageBox.Show("Trasferimento eliminato con successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                    }
                }
                ricarica();
                if (dtgvTrasferimenti.CurrentCell != null)
                {
                    dtgvTrasferimenti.CurrentCell.Selected = false;
                }
            }
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            Nuovo();
        }

        private void Nuovo()
        {
            try
            {
                utility.aperturaFormInPanel(new frmTrasferimentoMagazzino(null), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void frmOrdineClienteRic_Load(object sender, EventArgs e)
        {
            ricarica();
            dtgvTrasferimenti.ContextMenuStrip = cmsInfo;
            new CaricaPermessi().controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, Name);
            txbFiltriCodiceMagazzino.Focus();
        }

        private void InviaDati()
        {
            if (dtgvTrasferimenti.CurrentRow != null)
            {
                utility.aperturaFormInPanel(new frmTrasferimentoMagazzino(((DataRowView)dtgvTrasferimenti.CurrentRow.DataBoundItem).Row), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
        }

        private void dtgvPreventivoCliente_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InviaDati();
        }

        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            dtDataSource.DefaultView.RowFilter = generaFiltro();
        }

        private string generaFiltro()
        {
            string newFilter = "";
            bool isOnePass = false;
            foreach (Control control in pnlFiltri.Controls)
            {
                if (control is TextBox || control is CheckBox)
                {

                    newFilter += utility.generaFiltro(control, ref isOnePass, Name, true);
                }
            }
            return newFilter;


        }

        private void frmOrdineClienteRic_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F2) && btnNuovo.Enabled)
            {
                Nuovo();
            }
            else if (e.KeyCode.Equals(Keys.F10) && btnElimina.Enabled)
            {

                Elimina();

            }
            else if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }
            else if (e.KeyCode.Equals(Keys.F6))
            {
                ricarica();
            }
            else if (e.KeyCode.Equals(Keys.Down))
            {
                dtgvTrasferimenti.Select();
            }
            else if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
            {
                EsportaCSV();
            }
        }

        private void txbFiltri_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txbFiltri_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;
        }

        private void dtgvPreventivoCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                InviaDati();
            }
        }

        private void modificaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgvTrasferimenti.CurrentRow != null)
            {
                utility.aperturaFormInPanel(new frmTrasferimentoMagazzino(((DataRowView)dtgvTrasferimenti.CurrentRow.DataBoundItem).Row), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgvTrasferimenti.CurrentRow != null)
            {
                DialogResult dialog = RJMessageBox.Show("Sei Sicuro Di Voler Eliminare Il Trasferimento?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                try
                {
                    if (dialog.Equals(DialogResult.Yes))
                    {
                        _service.Delete("TrasferimentoMagazzino", "Contatore = " + long.Parse(dtgvTrasferimenti.CurrentRow.Cells["Contatore"].Value.ToString()));
                        RJMessageBox.Show("Trasferimento Eliminato Con Successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ricarica();
                        if (dtgvTrasferimenti.CurrentCell != null)
                        {
                            dtgvTrasferimenti.CurrentCell.Selected = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        private void dtgvTrasferimenti_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView)[e.ColumnIndex, e.RowIndex];
                if (!c.Selected)
                {
                    c.DataGridView.ClearSelection();
                    c.DataGridView.CurrentCell = c;
                    c.Selected = true;
                }
            }
        }

        private void btnImportaXML_Click(object sender, EventArgs e)
        {
            utilityFile.EsportaXmlXsd("TrasferimentoMagazzino", (dtgvTrasferimenti.DataSource as DataTable).Copy(), false);
        }
    }
}
