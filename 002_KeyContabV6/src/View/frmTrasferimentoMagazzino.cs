/*
 * Records a stock transfer between two warehouses on a given date, or shows an already recorded
 * one read-only. The constructor fills both warehouse lists from the same query. When a row is
 * passed, it copies the row's date and codes and locks every field and the save button. Salva
 * builds the view model from the controls, validates it, inserts it into TrasferimentoMagazzino
 * and then locks the form in the same way. Closing reopens the transfer search in the shared
 * container panel and disposes this form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;
using VelvaNor.Service.IService;

namespace KeyContab_V6.View
{
    // Trasferimento di magazzino: data, magazzino di partenza e di destinazione (TransferimentoMagazzinoViewModel),
    // registrato con Service<T>; un trasferimento già registrato (riga della ricerca) si mostra in sola lettura.
    public partial class frmTrasferimentoMagazzino : Form
    {
        private readonly IService<TransferimentoMagazzinoViewModel> _service = new Service<TransferimentoMagazzinoViewModel>();
        private readonly ServiceOrdineProduzione serviceMagazzino = new ServiceOrdineProduzione();
        private readonly Utility utility = new Utility();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public frmTrasferimentoMagazzino(DataRow trasferimento)
        {
            InitializeComponent();

            try
            {
                // Both combos get column 0 of each row, so source and destination offer the same
                // warehouses; a failure is logged and leaves both lists empty.
                DataTable dtMagazzino = serviceMagazzino.CaricaComboMagazzino();
                if (dtMagazzino.Columns.Count > 0)
                {
                    foreach (DataRow riga in dtMagazzino.Rows)
                    {
                        cmbCodiceMagazzino.Items.Add(riga[0].ToString());
                        cmbCodiceMagazzinoDestinazione.Items.Add(riga[0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            // A null row means a new transfer. For any other row, each field is filled only when
            // its column exists, and the date only when it is not DBNull.
            if (trasferimento != null)
            {
                DataTable tabella = trasferimento.Table;
                if (tabella.Columns.Contains("DataDocumento") && trasferimento["DataDocumento"] != DBNull.Value)
                    dtpDataDocumento.Value = Convert.ToDateTime(trasferimento["DataDocumento"]);
                if (tabella.Columns.Contains("CodiceMagazzino"))
                    cmbCodiceMagazzino.Text = trasferimento["CodiceMagazzino"].ToString();
                if (tabella.Columns.Contains("CodiceMagazzinoDestinazione"))
                    cmbCodiceMagazzinoDestinazione.Text = trasferimento["CodiceMagazzinoDestinazione"].ToString();

                dtpDataDocumento.Enabled = false;
                cmbCodiceMagazzino.Enabled = false;
                cmbCodiceMagazzinoDestinazione.Enabled = false;
                // With save disabled, the F5 check in the key handler also does nothing, so a
                // loaded transfer cannot be saved again from here.
                btnSave.Enabled = false;
            }
        }

        private void frmTrasferimentoMagazzino_Load(object sender, EventArgs e)
        {
            GlobalObject.NomeForm = "Trasferimento Magazzino";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Salva();
        }

        private void Salva()
        {
            try
            {
                TransferimentoMagazzinoViewModel trasferimento = new TransferimentoMagazzinoViewModel();
                // Only the date part is kept, so the picker's time of day is dropped.
                trasferimento.DataDocumento = dtpDataDocumento.Value.Date;
                // An empty combo leaves the code unset for validazioneDati to judge; filled codes
                // are stored uppercased.
                if (cmbCodiceMagazzino.Text != "")
                    trasferimento.CodiceMagazzino = cmbCodiceMagazzino.Text.ToUpper();
                if (cmbCodiceMagazzinoDestinazione.Text != "")
                    trasferimento.CodiceMagazzinoDestinazione = cmbCodiceMagazzinoDestinazione.Text.ToUpper();

                if (utility.validazioneDati(trasferimento))
                {
                    if (!_service.Create(trasferimento, "TrasferimentoMagazzino"))
                    {
                        RJMessageBox.Show("Errore nell'inserimento del trasferimento!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // After a successful insert the form locks itself, so the same transfer cannot
                    // be inserted twice; a failed insert returns early with the fields still
                    // editable.
                    dtpDataDocumento.Enabled = false;
                    cmbCodiceMagazzino.Enabled = false;
                    cmbCodiceMagazzinoDestinazione.Enabled = false;
                    btnSave.Enabled = false;
                    new Form_Alert().showAlert("Salvataggio Effettuato", Form_Alert.enmType.Success);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnClosing_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void Chiudi()
        {
            // No unsaved-change check happens here: Escape or the close button returns to the
            // search and disposes the form at once.
            utility.aperturaFormInPanel(new frmTrasferimentoMagazzinoRic(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void frmTrasferimentoMagazzino_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these keys reach the form even while a field
            // has focus.
            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled)
                Salva();

            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
