/*
 * Lists customer quotes in a read-only grid, filters it as the user types, colours each row by its
 * flags, and sends toolbar buttons, function keys and context-menu items to create, open, delete,
 * duplicate and export actions. ricarica is the central reload: it swaps in a fresh DataTable from
 * ServicePreventivoCliente, binds it, formats and colours the grid, then clears the text filters.
 * Filtering sets RowFilter on dtDataSource.DefaultView, so it only affects the grid while the grid
 * is bound to that same table. Every action that opens another form hands it and
 * GlobalObject.pnlContenitoreForm to utility.aperturaFormInPanel and then disposes this form.
 * Context-menu actions act on the row under the pointer, saved in mouseLocation, not on the
 * current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CustomMessageBox;
using VelvaNor;
using VelvaNor.Exceptions;
using VelvaNor.ExtensionClass;
using VelvaNor.Service;
using KeyComponent.Component;
using KeyContab_V6.Model;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;
using System.Reflection;

namespace KeyContab_V6.View
{
    public partial class frmPreventivoClienteRic : Form
    {
        private UtilityFile utilityFile = new UtilityFile();
        private Utility utility = new Utility();
        private ServicePreventivoCliente serPerCli=new ServicePreventivoCliente();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// Table bound to the grid. It is empty until Load calls ricarica, and each reload replaces
        /// it, so filters are always applied to the latest instance.
        /// </summary>
        DataTable dtDataSource = new DataTable();
        /// <summary>
        /// Arguments from the last CellMouseEnter. The value is null until the pointer first enters
        /// a cell, and RowIndex is -1 over column headers; the context-menu handlers reject both
        /// cases.
        /// </summary>
        DataGridViewCellEventArgs mouseLocation;

        public frmPreventivoClienteRic()
        {
            InitializeComponent();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }
        /// <summary>
        /// The main page is handed to the container panel before this form is disposed, so the
        /// panel is not left without content.
        /// </summary>
        private void Chiudi()
        {
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            ricarica();
        }
        /// <summary>
        /// Setting Text raises TextChanged only when the text really changes. The filter is
        /// therefore rebuilt on the new table only if a box held text; the date picker keeps its
        /// value.
        /// </summary>
        private void PulisciTextBox()
        {
            txbFiltriNomeSocietà.Text = "";
            txbFiltriNumeroPreventivo.Text = "";
        }
        /// <summary>
        /// The order matters: bind, format, colour, then clear filters. Colouring needs bound rows
        /// with the FlagFatturato and FlagDDT columns. A DatabaseNonPresenteException is shown to
        /// the user, and any other exception is logged through FileScriviLog.
        /// </summary>
        private void ricarica()
        {
            try
            {
                // Replacing the table drops any RowFilter set on the old table's view.
                dtDataSource = serPerCli.caricaGrigliaPreventivoClienteRic();
                dtgvPreventivoCliente.DataSource = dtDataSource;
                dtgvPreventivoCliente.formattazioneGriglia();
                ColorazioneGriglia();
                PulisciTextBox();
                txbFiltriNumeroPreventivo.Focus();
            }
            catch (DatabaseNonPresenteException ex)
            {
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

        }
        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }
        private void EsportaCSV()
        {
            // The grid and the file name go to FileDatatableToCSV, and the confirmation box
            // appears once that call returns.
            utilityFile.FileDatatableToCSV(dtgvPreventivoCliente, "PreventiviCliente.csv", false);
            RJMessageBox.Show("Il File PreventiviCliente.csv è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        private void btnElimina_Click(object sender, EventArgs e)
        {
            Elimina();
        }
        /// <summary>
        /// More than one selected row means a bulk delete keyed by the "NumeroPreventivo" column.
        /// Otherwise one quote is deleted, keyed by column 0 of the current row. Both paths end
        /// with a reload and clear the selection of the current cell.
        /// </summary>
        private void Elimina()
        {
            if (dtgvPreventivoCliente.CurrentRow != null)
            {
                var Selezionate = dtgvPreventivoCliente.SelectedRows;
                if (Selezionate.Count > 1)
                {
                    if (RJMessageBox.Show("Sei Sicuro Di Voler Eliminare i Preventivi Selezionati", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // The array gets one entry per selected row. For example, 3 selected rows
                        // give an array of length 3, filled in SelectedRows order.
                        string[] CodCliSel = new string[Selezionate.Count];
                        for (int i = 0; i < Selezionate.Count; i++)
                        {
                            CodCliSel[i] = Selezionate[i].Cells["NumeroPreventivo"].Value.ToString();
                        }
                        serPerCli.EliminaPreventivoClienteMulti(CodCliSel);
                        RJMessageBox.Show("Preventivi Eliminati con Successo!", "Elimina", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {

                    DialogResult Chiedi = RJMessageBox.Show("Sei Sicuro Di Voler Eliminare Il Preventivo?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    try
                    {
                        if (Chiedi.Equals(DialogResult.Yes))
                        {
                            serPerCli.EliminaPreventivoCliente(dtgvPreventivoCliente.CurrentRow.Cells[0].Value.ToString());
                            RJMessageBox.Show("Preventivo Eliminato Con Successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                    }
                }

                // This runs after either branch, whether or not the user confirmed, so the grid is
                // always refreshed.
                ricarica();
                if (dtgvPreventivoCliente.CurrentCell != null)
                {
                    dtgvPreventivoCliente.CurrentCell.Selected = false;
                }
            }
        }
        private void btnNuovo_Click(object sender, EventArgs e)
        {
            Nuovo();
        }
        /// <summary>
        /// The service inserts a new quote and returns its code, which opens in an editor with the
        /// flag set to true. Company code "0001" picks frmPreventivoClienteNew and any other code
        /// picks frmPreventivoCliente. On an exception the error is logged and this form stays
        /// open.
        /// </summary>
        private void Nuovo()
        {
            string codice = "";
            try
            {
                codice = serPerCli.InserisciNuovoPreventivo();
                if (GlobalObject.CodiceAzienda == "0001")
                {
                    utility.aperturaFormInPanel(new frmPreventivoClienteNew(codice.ToString(), true), GlobalObject.pnlContenitoreForm);
                }
                else
                {
                    utility.aperturaFormInPanel(new frmPreventivoCliente(codice.ToString(), true), GlobalObject.pnlContenitoreForm);
                }
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

        }

        /// <summary>
        /// The grid is filled before permissions are applied. The permissions call gets the three
        /// buttons that the F2, F10 and F11 handlers check through Enabled.
        /// </summary>
        private void frmPreventivoClienteRic_Load(object sender, EventArgs e)
        {
            ricarica();

            new CaricaPermessi().controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, Name);
            dtgvPreventivoCliente.ContextMenuStrip = cmsInfo;
            txbFiltriNomeSocietà.Focus();
            // The date is set to 1 January of the selected year. When this changes the value,
            // ValueChanged runs txbFiltri_TextChanged, so the date filter is applied right after
            // loading.
            dtpFiltriDataDal.Value = new DateTime(GlobalObject.AnnoSelezionato.ToInt(), 1, 1);
        }
        /// <summary>
        /// The quote code is read from column 0 of the current row and opened with the flag set to
        /// false. The company-code split is the same as in Nuovo.
        /// </summary>
        private void InviaDati()
        {
            if (dtgvPreventivoCliente.CurrentRow != null)
            {
                if (GlobalObject.CodiceAzienda == "0001")
                {
                    utility.aperturaFormInPanel(new frmPreventivoClienteNew(dtgvPreventivoCliente.CurrentRow.Cells[0].Value.ToString(), false), GlobalObject.pnlContenitoreForm);
                }
                else
                {
                    utility.aperturaFormInPanel(new frmPreventivoCliente(dtgvPreventivoCliente.CurrentRow.Cells[0].Value.ToString(), false), GlobalObject.pnlContenitoreForm);
                }


                Dispose();
            }
        }
        private void dtgvPreventivoCliente_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InviaDati();
        }

        /// <summary>
        /// Both text boxes and the date picker share this handler. The whole filter string is
        /// rebuilt each time, and rows are coloured again because filtering changes which rows the
        /// grid shows.
        /// </summary>
        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            dtDataSource.DefaultView.RowFilter = generaFiltro();
            ColorazioneGriglia();
        }
        /// <summary>
        /// Only TextBox, CheckBox and DateTimePicker children of pnlFiltri add a fragment; labels
        /// and panels are skipped. NonPrimo is passed by reference so utility.generaFiltro can tell
        /// whether an earlier fragment exists. Fragments are joined in Controls collection order.
        /// </summary>
        private string generaFiltro()
        {
            string strFiltro = "";
            bool NonPrimo = false;
            foreach (Control a in pnlFiltri.Controls)
            {
                if (a is TextBox || a is CheckBox || a is DateTimePicker)
                {
                    strFiltro = strFiltro + utility.generaFiltro(a, ref NonPrimo, Name);
                }
            }
            return strFiltro;
        }

        /// <summary>
        /// KeyPreview is true, so this handler also gets keys released inside child controls. F2,
        /// F10 and F11 only act when the matching button is enabled. Esc, F6 and Down always act,
        /// and Down moves focus into the grid.
        /// </summary>
        private void frmPreventivoClienteRic_KeyUp(object sender, KeyEventArgs e)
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
                dtgvPreventivoCliente.Select();
            }
            else if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
            {
                EsportaCSV();
            }
        }

        /// <summary>
        /// The cast assumes the sender is a TextBox; only the two filter text boxes are wired to
        /// this handler and to the Leave handler.
        /// </summary>
        private void txbFiltri_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txbFiltri_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;
        }

        /// <summary>
        /// Enter on the grid opens the current quote. The form-level KeyUp does not handle Enter,
        /// so the two handlers do not overlap.
        /// </summary>
        private void dtgvPreventivoCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                InviaDati();
            }
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            Duplica();
        }
        /// <summary>
        /// The confirmation text is built from column 0 and the "NomeSocietà" cell of the current
        /// row. Only a Yes answer duplicates the quote and reloads the grid.
        /// </summary>
        private void Duplica()
        {
            if (dtgvPreventivoCliente.CurrentRow != null)
            {
                if (RJMessageBox.Show("Sei Sicuro Di Voler Duplicare Il Preventivo N:" + dtgvPreventivoCliente.CurrentRow.Cells[0].Value.ToString() + " Di : " + dtgvPreventivoCliente.CurrentRow.Cells["NomeSocietà"].Value.ToString() + " ", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    serPerCli.DuplicaPreventivo(dtgvPreventivoCliente.CurrentRow.Cells[0].Value.ToString());
                    RJMessageBox.Show("Preventivo Duplicato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ricarica();
                }
            }
        }

        /// <summary>
        /// The designer enables this timer with a 750 ms interval. The first tick colours the grid
        /// and then disables the timer, so this extra colouring happens once.
        /// </summary>
        private void TimerColorazione_Tick(object sender, EventArgs e)
        {
            ColorazioneGriglia();
            TimerColorazione.Enabled = false;
        }
        /// <summary>
        /// Flags are compared as strings, and FlagFatturato takes priority. For example,
        /// FlagFatturato "1" with FlagDDT "1" gives YellowGreen. FlagFatturato "0" with FlagDDT "1"
        /// gives LightGreen, and both "0" gives LightGray.
        /// </summary>
        private void ColorazioneGriglia()
        {
            for (int i = 0; i < dtgvPreventivoCliente.Rows.Count; i++)
            {
                if (dtgvPreventivoCliente.Rows[i].Cells["FlagFatturato"].Value.ToString() != "0")
                {
                    dtgvPreventivoCliente.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                else if (dtgvPreventivoCliente.Rows[i].Cells["FlagDDT"].Value.ToString() != "0")
                {
                    dtgvPreventivoCliente.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else
                {
                    dtgvPreventivoCliente.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Sorting changes the order of the shown rows, so the colours are applied again.
        /// </summary>
        private void dtgvPreventivoCliente_Sorted(object sender, EventArgs e)
        {
            ColorazioneGriglia();
        }

        private void LocazioneMouse(object sender, DataGridViewCellEventArgs e)
        {
            mouseLocation = e;
        }

        /// <summary>
        /// The row under the pointer is opened, which can differ from the current row, though a
        /// current row must still exist. The form choice and the disposal follow InviaDati.
        /// </summary>
        private void modificaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgvPreventivoCliente.CurrentRow != null && mouseLocation != null && mouseLocation.RowIndex > -1)
            {
                if (GlobalObject.CodiceAzienda == "0001")
                {
                    utility.aperturaFormInPanel(new frmPreventivoClienteNew(dtgvPreventivoCliente.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString(), false), GlobalObject.pnlContenitoreForm);
                }
                else
                {
                    utility.aperturaFormInPanel(new frmPreventivoCliente(dtgvPreventivoCliente.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString(), false), GlobalObject.pnlContenitoreForm);
                }

                Dispose();
            }
        }

        /// <summary>
        /// Only the single row under the pointer is deleted. The reload and deselect happen only
        /// after a confirmed delete, inside the try block, so a failure is logged.
        /// </summary>
        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgvPreventivoCliente.CurrentRow != null && mouseLocation != null && mouseLocation.RowIndex > -1)
            {
                DialogResult Chiedi = RJMessageBox.Show("Sei Sicuro Di Voler Eliminare Il Preventivo?", "Elimina", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                try
                {
                    if (Chiedi.Equals(DialogResult.Yes))
                    {

                        serPerCli.EliminaPreventivoCliente(dtgvPreventivoCliente.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString());
                        RJMessageBox.Show("Preventivo Eliminato Con Successo!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ricarica();
                        if (dtgvPreventivoCliente.CurrentCell != null)
                        {
                            dtgvPreventivoCliente.CurrentCell.Selected = false;
                        }
                    }
                }
                catch (Exception ex)
                {

                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        /// <summary>
        /// The row under the pointer supplies both the code and the company name, and the steps
        /// follow Duplica.
        /// </summary>
        private void duplicaPreventivoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgvPreventivoCliente.CurrentRow != null && mouseLocation != null && mouseLocation.RowIndex > -1)
            {
                if (RJMessageBox.Show("Sei Sicuro Di Voler Duplicare Il Preventivo N:" + dtgvPreventivoCliente.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString() + " Di : " + dtgvPreventivoCliente.Rows[mouseLocation.RowIndex].Cells["NomeSocietà"].Value.ToString() + " ", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    serPerCli.DuplicaPreventivo(dtgvPreventivoCliente.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString());
                    RJMessageBox.Show("Preventivo Duplicato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ricarica();
                }
            }
        }

        private void btnImportaXML_Click(object sender, EventArgs e)
        {
            // DataTable.Copy copies every row and the schema, so rows hidden by the current
            // RowFilter are included too.
            DataTable dtCloneDB = (dtgvPreventivoCliente.DataSource as DataTable).Copy();
            utilityFile.EsportaXmlXsd("PreventivoCliente", dtCloneDB,false);
        }
    }
}
