/*
 * Lists every client in a grid and narrows it live as the filter boxes change, then lets the user
 * open, create, delete, export, print or add a client from a VAT number. The form runs in two
 * modes set by frmChiamato: as a lookup it writes the chosen client code into the calling form's
 * active control and disables the toolbar, otherwise it navigates inside
 * GlobalObject.pnlContenitoreForm and returns to the main page on close. dtDataSource is the
 * shared state: ricarica replaces it, the filter handler and printing set its
 * DefaultView.RowFilter, and the grid shows that view. Paths that leave the form open the next
 * form first and then call Dispose.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using KeyContab_V6.Properties;
using System.Xml.Schema;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using VelvaNor.Service.IService;
using Microsoft.VisualBasic;

namespace KeyContab_V6.View
{
    public partial class frmClienteRic : Form
    {
        IService<ClienteViewModel> _service = new Service<ClienteViewModel>();
        Utility utility = new Utility();
        UtilityFile utilityFile = new UtilityFile();
        QueryCore queryCore = new QueryCore();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        /// <summary>
        /// Last cell the mouse entered, set by LocazioneMouse; the context-menu handlers act on its
        /// RowIndex, so they target the row under the pointer rather than the current row.
        /// </summary>
        DataGridViewCellEventArgs mouseLocation;

        /// <summary>
        /// Bound to the grid, so a RowFilter set on its DefaultView changes what the grid shows;
        /// ricarica replaces the whole table.
        /// </summary>
        DataTable dtDataSource = new DataTable();

        /// <summary>
        /// Form whose ActiveControl receives the selected client code in lookup mode.
        /// </summary>
        readonly Form frmChiamante;
        /// <summary>
        /// True for lookup mode: toolbar buttons are disabled, F2 and F10 are ignored, and the grid
        /// gets the Seleziona menu.
        /// </summary>
        readonly bool frmChiamato;

        public frmClienteRic(Form frmChiamante, bool frmChiamato = false)
        {
            InitializeComponent();
            this.frmChiamante = frmChiamante;
            this.frmChiamato = frmChiamato;
        }
        #region Eventi

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            chiudiForm();
        }
        /// <summary>
        /// In lookup mode only this form is disposed and the caller stays as it was; otherwise the
        /// main page is reopened in the container panel first.
        /// </summary>
        private void chiudiForm()
        {
            if (!frmChiamato)
            {
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            }
            Dispose();
        }
        private void btnRicarica_Click(object sender, EventArgs e)
        {
            // Reloading before clearing means the TextChanged events raised by clearing rebuild
            // the filter on the new table, not on the discarded one.
            ricarica();
            PulisciTextBox();
            txbFiltriNomeSocietà.Focus();
        }
        private void ricarica()
        {
            try
            {
                // On failure dtDataSource is not reassigned, so the grid keeps its previous rows;
                // a missing database is reported to the user, any other error is only logged.
                dtDataSource = _service.GetAll(queryCore.qryCliente());
                dtgvClienti.DataSource = dtDataSource;
                // The column is hidden from view but stays in the table, so filter expressions can
                // still refer to it.
                dtgvClienti.Columns["ClienteDisabilitato"].Visible = false;
            }
            catch (VelvaNor.Exceptions.DatabaseNonPresenteException ex)
            {
                CustomMessageBox.RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                       MethodBase.GetCurrentMethod().ToString());
            }
        }
        #region Esportazione 
        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }
        private void EsportaCSV()
        {
            utilityFile.FileDatatableToCSV(dtgvClienti, "Clienti.csv", false);
            CustomMessageBox.RJMessageBox.Show("Il File Clienti.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnEsportaXmlXsd_Click(object sender, EventArgs e)
        {
            // DataTable.Copy copies every row of the table, so the export covers all loaded
            // clients whatever filter the grid is showing.
            utilityFile.EsportaXmlXsd("Cliente", (dtgvClienti.DataSource as DataTable).Copy());
        }

        private void btnAddToPIva_Click(object sender, EventArgs e)
        {
            // The input must begin with a two-character country prefix: for "IT01234567890",
            // Substring(2) gives "01234567890", which is compared with the stored PartitaIva.
            // Input shorter than two characters, including an empty string from Cancel, does
            // nothing.
            string piva = Interaction.InputBox("Inserisci La Partita Iva Del Cliente Preceduta Dal Prefisso Internazionele.", "Aggiunta Cliente");
            if (piva.Length >= 2)
            {
                // The client is treated as new only when the lookup returns an empty string;
                // single quotes are doubled so the value stays inside the SQL literal.
                if (utility.RecuperaCampo("Cliente", "CodiceCliente", "PartitaIva = '" + piva.Substring(2).Replace("'", "''") + "'") == "")
                {
                    // A null result takes the warning branch; no client code is reserved in that
                    // case.
                    EuropeanVatInformation euInfo = EuropeanVatInformation.Get(piva);
                    if (euInfo != null)
                    {
                        string codice = _service.IncrementaProgressivo("CodiceCliente", "Cliente", 4);
                        ClienteViewModel model = new ClienteViewModel();

                        // The address is read line by line: the first line becomes the billing
                        // address and the second is split as postal code, city and province.
                        StringReader stringReader = new StringReader(euInfo.Address);
                        string line1 = stringReader.ReadLine();

                        if (line1 != null) model.IndFatturazione = line1;

                        string line2 = stringReader.ReadLine();
                        // Worked example: "00100 ROMA RM" has length 13, so CAP = "00100", Città =
                        // Substring(6, 13 - 2 - 6 = 5) = "ROMA " and Provincia = "RM". A line of 5
                        // to 7 characters sets only CAP; a line under 5 characters sets nothing.
                        if (line2 != null && line2.Length > 4)
                        {
                            model.CAP = line2.Substring(0, 5);
                            if (line2.Length >= 8)
                            {
                                model.Città = line2.Substring(6, line2.Length - 2 - 6);
                                model.Provincia = line2.Substring(line2.Length - 2);
                            }
                        }

                        model.Paese = euInfo.CountryCode;
                        model.NomeSocietà = euInfo.Name;
                        model.PartitaIVA = euInfo.VatNumber;
                        model.IDPagamento = "0001";
                        model.CodiceCliente = codice;
                        // On success the new client opens in the detail form and this form is
                        // disposed; if Create returns false, nothing is shown and the form stays
                        // open.
                        if (_service.Create(model, "Cliente"))
                        {
                            CustomMessageBox.RJMessageBox.Show("Cliente Aggiunto Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            utility.aperturaFormInPanel(new frmCliente(model.CodiceCliente), GlobalObject.pnlContenitoreForm);
                            Dispose();
                        }
                    }
                    else
                    {
                        CustomMessageBox.RJMessageBox.Show("Partita Iva non Corretta Oppure Non Registrata", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    CustomMessageBox.RJMessageBox.Show("Cliente Già Registrato in Anagrafica", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region CRUD
        private void btnElimina_Click(object sender, EventArgs e)
        {
            Elimina();
        }
        private void Elimina()
        {
            // Several rows can be selected; each one contributes its own condition to a single
            // delete.
            DataGridViewSelectedRowCollection rows = dtgvClienti.SelectedRows;
            if (rows.Count == 0)
            {
                CustomMessageBox.RJMessageBox.Show("Nessuna Riga Selezionata!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                string InfoCancellazione = "Sei sicuro di voler eliminare il cliente selezionato?";
                if (rows.Count > 1)
                {
                    InfoCancellazione = "Sei sicuro di voler eliminare i clienti selezionati?";
                }
                DialogResult dr = CustomMessageBox.RJMessageBox.Show(InfoCancellazione, "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                try
                {
                    if (dr.Equals(DialogResult.Yes))
                    {
                        string condizione = "";
                        // For codes 0001 and 0002 this builds "CodiceCliente = '0001' OR
                        // CodiceCliente = '0002' OR "; cutting the last 3 characters drops the
                        // trailing "OR " and leaves a harmless space.
                        for (int i = 0; i < rows.Count; i++)
                        {
                            condizione += "CodiceCliente = '" + rows[i].Cells["CodiceCliente"].Value.ToString() + "' OR ";
                        }
                        condizione = condizione.Substring(0, condizione.Length - 3);
                        // Branch offices and contracts are deleted with the same condition only
                        // after the Cliente delete returns true; their own results are not
                        // checked.
                        if (_service.Delete("Cliente", condizione))
                        {
                            _service.Delete("ClienteSedi", condizione);
                            _service.Delete("ClienteContratti", condizione);
                            CustomMessageBox.RJMessageBox.Show("Eliminazione Avvenuta Con Successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                           MethodBase.GetCurrentMethod().ToString());
                }

                // Runs whether the user answered No, the delete failed or an exception was logged,
                // so the grid is always reloaded and left with no selected cell.
                PulisciTextBox();
                ricarica();
                if (dtgvClienti.CurrentCell != null)
                {
                    dtgvClienti.CurrentCell.Selected = false;
                }
                txbFiltriNomeSocietà.Focus();
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Each box whose text actually changes raises TextChanged and so rebuilds the filter; the
        /// disabled-client toggle is left as it is.
        /// </summary>
        private void PulisciTextBox()
        {
            txbFiltriCittà.Text = "";
            txbFiltriCodiceCliente.Text = "";
            txbFiltriCodiceFiscale.Text = "";
            txbFiltriNomeSocietà.Text = "";
            txbFiltriCategoriaCliente.Text = "";
            txbFiltriAnnotazioni.Text = "";
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            Nuovo();
        }
        private void Nuovo()
        {
            try
            {
                // The next client code is reserved before the detail form opens; if that fails,
                // the error is logged and this form stays open.
                string codice = _service.IncrementaProgressivo("CodiceCliente", "Cliente", 4);
                utility.aperturaFormInPanel(new frmCliente(codice, true), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                       MethodBase.GetCurrentMethod().ToString());
            }
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form from any child control. F2 and F10 are
        /// refused in lookup mode and whenever the button is disabled; F11 checks only the button,
        /// which DisabilitaBottoni already disables in lookup mode.
        /// </summary>
        private void frmClienteRic_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F2) && frmChiamato == false && btnNuovo.Enabled)
            {
                Nuovo();
            }
            if (e.KeyCode.Equals(Keys.F10) && frmChiamato == false && btnElimina.Enabled)
            {
                Elimina();
            }
            if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
            {
                EsportaCSV();
            }
            if (e.KeyCode == Keys.Escape)
            {
                chiudiForm();
            }
            if (e.KeyCode.Equals(Keys.F6))
            {
                ricarica();
                PulisciTextBox();
                txbFiltriNomeSocietà.Focus();
            }
            // Lets the user move from a filter box straight into the results grid.
            if (e.KeyCode.Equals(Keys.Down))
            {
                dtgvClienti.Select();
            }
        }
        /// <summary>
        /// Cells[0] is taken as the client code, so the query's first column must be CodiceCliente.
        /// With an empty grid CurrentRow is null and the form stays open.
        /// </summary>
        private void InvioDati()
        {
            if (dtgvClienti.CurrentRow != null)
            {
                // Writes into whichever control of the caller had focus, so the caller must have
                // focused its target field before opening this form.
                if (frmChiamato)
                { frmChiamante.ActiveControl.Text = dtgvClienti.CurrentRow.Cells[0].Value.ToString(); }
                else
                {
                    utility.aperturaFormInPanel(new frmCliente(dtgvClienti.CurrentRow.Cells[0].Value.ToString()), GlobalObject.pnlContenitoreForm);
                }
                this.Dispose();
            }
        }
        /// <summary>
        /// Passing true disables the six action buttons; reload and close stay enabled in both
        /// modes.
        /// </summary>
        private void DisabilitaBottoni(bool valore)
        {
            btnNuovo.Enabled = !valore;
            btnElimina.Enabled = !valore;
            btnEsportaCSV.Enabled = !valore;
            btnPrint.Enabled = !valore;
            btnEsportaXmlXsd.Enabled = !valore;
            btnAddToPIva.Enabled = !valore;
        }
        private void frmClienteRic_Load(object sender, EventArgs e)
        {
            // Lookup mode disables the buttons before the permission check runs on btnNuovo,
            // btnElimina and btnEsportaCSV.
            DisabilitaBottoni(frmChiamato);
            ricarica();
            chkFiltriClienteDisabilitato.Checked = false;
            if (frmChiamato)
            {
                dtgvClienti.ContextMenuStrip = cmsSeleziona;
            }
            else
            {
                dtgvClienti.ContextMenuStrip = cmsInfo;
            }
            CaricaPermessi caricaPermessi = new CaricaPermessi();
            caricaPermessi.controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, Name);
            txbFiltriNomeSocietà.Focus();
        }
        /// <summary>
        /// The designer wires this to the grid's KeyDown event, so Enter selects the current row as
        /// soon as it is pressed.
        /// </summary>
        private void dtgvClienti_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                InvioDati();
            }
        }
        /// <summary>
        /// The cast assumes a TextBox sender; the designer wires this handler only to the filter
        /// text boxes.
        /// </summary>
        void txbFiltri_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = System.Drawing.SystemColors.Control;
        }
        void txbFiltri_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }
        private void dtgvClienti_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvioDati();
        }
        /// <summary>
        /// Shared by all six filter boxes and the disabled-client toggle, so any change rebuilds
        /// the whole filter from scratch.
        /// </summary>
        private void txbFiltriCodiceCliente_TextChanged(object sender, EventArgs e)
        {
            dtDataSource.DefaultView.RowFilter = generaFiltro();
        }
        /// <summary>
        /// Walks pnlFiltri.Controls in the order the designer added them; bandiera records whether
        /// a clause already exists, so " AND " goes only between clauses.
        /// </summary>
        private string generaFiltro()
        {
            string filtri = "";
            bool bandiera = false;

            foreach (Control c in pnlFiltri.Controls)
            {
                if (c.Name == "txbFiltriNomeSocietà")
                {
                    if (bandiera == true) filtri += " AND ";
                    // Substring(9) strips the nine-character "txbFiltri" prefix, leaving the
                    // column NomeSocietà. Typing Ros gives "(NomeSocietà LIKE '%Ros%' OR Nome LIKE
                    // '%Ros%' OR Cognome LIKE '%Ros%')". The clause is added even when the box is
                    // empty.
                    filtri += "(" + txbFiltriNomeSocietà.Name.Substring(9) + " LIKE '%" + txbFiltriNomeSocietà.Text.Replace("'", "''") + "%'" +
                        " OR Nome LIKE '%" + txbFiltriNomeSocietà.Text.Replace("'", "''") + "%'" +
                        " OR Cognome LIKE '%" + txbFiltriNomeSocietà.Text.Replace("'", "''") + "%')";
                    bandiera = true;
                }
                else
                {
                    // Every other control in the panel, labels included, is handed to the shared
                    // builder, which appends its own clause and updates bandiera.
                    filtri += utility.generaFiltro(c, ref bandiera, Name);
                }
            }
            return filtri;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // This is the same object as dtDataSource, not a copy, so setting RowFilter here also
            // refreshes the grid's filter.
            DataTable dataTable = dtDataSource;

            dataTable.DefaultView.RowFilter = generaFiltro();
            // ToTable creates a new table that holds only the rows passing the filter, so the
            // report shows what the grid shows.
            dataTable = dataTable.DefaultView.ToTable();

            DataSet datatset = new DataSet();
            datatset.Tables.Add(dataTable);

            // The report receives the rows in a table named Cliente.
            datatset.Tables[0].TableName = "Cliente";
            try
            {
                ServiceStampaReport serviceStampaReport = new ServiceStampaReport();
                ReportCore reportCore = new ReportCore();

                serviceStampaReport.StampaMultiDataTable(datatset, reportCore.reportClienteElenco());
                datatset.Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                       MethodBase.GetCurrentMethod().ToString());
            }
        }

        private void LocazioneMouse(object sender, DataGridViewCellEventArgs e)
        {
            // Updated on every cell the pointer enters; column and row headers report index -1.
            mouseLocation = e;
        }
        private void modificaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentRow only checks that the grid is not empty; the row opened is the one under
            // the mouse, and a header row (index -1) is ignored.
            if (dtgvClienti.CurrentRow != null && mouseLocation.RowIndex > -1)
            {
                utility.aperturaFormInPanel(new frmCliente(dtgvClienti.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString()), GlobalObject.pnlContenitoreForm);
                this.Dispose();
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dtgvClienti.CurrentRow != null && mouseLocation.RowIndex > -1)
            {
                // Used only in lookup mode, where the grid has this menu; it writes the code of
                // the row under the mouse into the caller's focused control.
                frmChiamante.ActiveControl.Text = dtgvClienti.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString();
                this.Dispose();
            }
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgvClienti.CurrentRow != null && mouseLocation.RowIndex > -1)
            {
                // The question joins NomeSocietà, Nome and Cognome from the row under the mouse.
                DialogResult dr = CustomMessageBox.RJMessageBox.Show(
                    $"Sei Sicuro Di Voler Eliminare Il Cliente {dtgvClienti.Rows[mouseLocation.RowIndex].Cells["NomeSocietà"].Value.ToString()}" +
                    $"{dtgvClienti.Rows[mouseLocation.RowIndex].Cells["Nome"].Value.ToString()} {dtgvClienti.Rows[mouseLocation.RowIndex].Cells["Cognome"].Value.ToString()}?",
                    "INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                try
                {
                    if (dr.Equals(DialogResult.Yes))
                    {
                        // The branch offices and contracts are deleted only after the client row
                        // itself is deleted.
                        if (!_service.Delete("Cliente", "CodiceCliente = '" + dtgvClienti.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString() + "'"))
                        { CustomMessageBox.RJMessageBox.Show("Errore durante la cancellazione del cliente", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                        else
                        {
                            _service.Delete("ClienteSedi", "CodiceCliente = '" + dtgvClienti.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString() + "'");
                            _service.Delete("ClienteContratti", "CodiceCliente = '" + dtgvClienti.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString() + "'");
                            CustomMessageBox.RJMessageBox.Show("Cliente Eliminato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // After a Yes answer the grid is reloaded whether the delete worked or
                        // not; after No nothing changes.
                        PulisciTextBox();
                        ricarica();
                        if (dtgvClienti.CurrentCell != null)
                        {
                            dtgvClienti.CurrentCell.Selected = false;
                        }
                        txbFiltriNomeSocietà.Focus();
                    }
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name,
                           MethodBase.GetCurrentMethod().ToString());
                }
            }
        }
    }
}
