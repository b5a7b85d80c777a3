/*
 * Extends the generic detail form with a grid of payment deadlines stored in PagamentoDettaglio.
 * The grid loads every deadline row, then filters the view to the idPagamento field of the base
 * form. Add inserts a row with only IDPagamento and Delete removes the current row by Contatore,
 * and each reloads the grid afterwards. Each finished cell edit is written to the database at
 * once, so deadlines need no separate save. F1 on the modality column opens a picker, and any text
 * it leaves in an off-screen textbox is copied into the cell and stored like an edit.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.IService;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Dettaglio del pagamento (PagamentoViewModel) con le sue scadenze (PagamentoDettaglio: giorni, fine mese, più giorni,
    /// modalità FatturaPA scelta con F1 da frmPagamentoModialita)
    /// </summary>
    public class frmPagamento : frmDettaglioBase<PagamentoViewModel>
    {
        private readonly IServicePagamento servicePagamento = new ServicePagamento();
        private DataGridView dtgvScadenze;
        /// <summary>
        /// Kept Visible but placed off-screen at Left -10 and one pixel wide, so it can take focus
        /// while the picker is open.
        /// </summary>
        private TextBox txbChiamante;
        /// <summary>
        /// Holds the deadlines of every payment; the current one is selected only by the view's
        /// RowFilter.
        /// </summary>
        private DataTable dtScadenze = new DataTable();

        public frmPagamento(string codice, bool nuovo, Func<Form> formRicerca)
            : base("Pagamento", "Pagamento", codice, nuovo, formRicerca)
        {
            var barra = new ToolStrip { Dock = DockStyle.Top, Name = "tsScadenze" };
            barra.Items.Add(new ToolStripLabel("Scadenze"));
            barra.Items.Add(new ToolStripButton("Aggiungi Scadenza", null, (s, e) => AggiungiScadenza(), "btnAggiungiScadenza"));
            barra.Items.Add(new ToolStripButton("Elimina Scadenza", null, (s, e) => EliminaScadenza(), "btnEliminaScadenza"));
            dtgvScadenze = new DataGridView
            {
                Name = "dtgvScadenze",
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            dtgvScadenze.CellEndEdit += dtgvScadenze_CellEndEdit;
            // Registers ScegliModalita as the F1 action for this grid.
            F1InGriglia(dtgvScadenze, ScegliModalita);
            txbChiamante = new TextBox { Name = "txbChiamante", Visible = true, Width = 1, Left = -10 };
            // The Fill grid is added before the Top toolbar, so the toolbar takes its strip first
            // and the grid fills the space left.
            pnlAltro.Controls.Add(dtgvScadenze);
            pnlAltro.Controls.Add(barra);
            pnlAltro.Controls.Add(txbChiamante);
        }

        /// <summary>
        /// Reloads the deadlines so the grid follows the payment code now shown.
        /// </summary>
        protected override void DopoCaricamento()
        {
            CaricaScadenze();
        }

        /// <summary>
        /// Read on each use, so filter and insert take whatever the field holds at that moment.
        /// </summary>
        private string CodicePagamento => Campo("idPagamento").Text;

        /// <summary>
        /// Carica le scadenze del pagamento corrente
        /// </summary>
        private void CaricaScadenze()
        {
            try
            {
                dtScadenze = servicePagamento.GetAll("SELECT Contatore, IDPagamento, Giorni, FineMese, PiuGiorni, FE_ModalitaPagamento FROM PagamentoDettaglio ORDER BY Contatore");
                // Single quotes are doubled to keep the filter expression valid: the code O'K
                // becomes 'O''K'.
                dtScadenze.DefaultView.RowFilter = "IDPagamento = '" + CodicePagamento.Replace("'", "''") + "'";
                dtgvScadenze.DataSource = dtScadenze;
                // Contatore identifies the row in updates and deletes, and IDPagamento links it to
                // the payment, so neither may be edited.
                dtgvScadenze.Columns["Contatore"].ReadOnly = true;
                dtgvScadenze.Columns["IDPagamento"].ReadOnly = true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void AggiungiScadenza()
        {
            // A blank payment code adds nothing, so no deadline is created without an owner.
            if (CodicePagamento.Trim() == "")
            {
                return;
            }
            servicePagamento.CommandInsertField("PagamentoDettaglio", "IDPagamento", CodicePagamento);
            CaricaScadenze();
        }

        private void EliminaScadenza()
        {
            if (dtgvScadenze.CurrentRow == null)
            {
                return;
            }
            // Contatore is the key used for the delete.
            int contatore = Convert.ToInt32(dtgvScadenze.CurrentRow.Cells["Contatore"].Value);
            servicePagamento.Delete("PagamentoDettaglio", "Contatore = " + contatore);
            CaricaScadenze();
        }

        private void dtgvScadenze_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow riga = dtgvScadenze.Rows[e.RowIndex];
            string colonna = dtgvScadenze.Columns[e.ColumnIndex].Name;
            object valore = riga.Cells[e.ColumnIndex].Value;
            // Stores the cell in the column of the same name on the row with that Contatore; a
            // null cell is written as DBNull.
            servicePagamento.UpdateField("PagamentoDettaglio", "Contatore = " + Convert.ToInt32(riga.Cells["Contatore"].Value),
                                         valore == null || valore == DBNull.Value ? (object)DBNull.Value : valore, colonna);
        }

        // F1 sulla modalità di pagamento: scelta dalle modalità FatturaPA
        private void ScegliModalita()
        {
            // F1 in any other column does nothing.
            if (dtgvScadenze.Columns[dtgvScadenze.CurrentCell.ColumnIndex].Name != "FE_ModalitaPagamento")
            {
                return;
            }
            // Row and column are captured before the dialog moves focus away from the grid.
            int rigaCorrente = dtgvScadenze.CurrentCell.RowIndex;
            int colonnaCorrente = dtgvScadenze.CurrentCell.ColumnIndex;
            // Cleared so that a dialog closed without a choice leaves the cell unchanged.
            txbChiamante.Text = "";
            ActiveControl = txbChiamante;
            using (var frm = new frmPagamentoModialita(this) { MdiChildrenMinimizedAnchorBottom = true })
            {
                frm.ShowDialog();
            }
            if (txbChiamante.Text != "")
            {
                dtgvScadenze.Rows[rigaCorrente].Cells[colonnaCorrente].Value = txbChiamante.Text;
                // Setting Value from code does not raise CellEndEdit, so the handler is called by
                // hand to store the choice.
                dtgvScadenze_CellEndEdit(dtgvScadenze, new DataGridViewCellEventArgs(colonnaCorrente, rigaCorrente));
            }
            ActiveControl = dtgvScadenze;
        }
    }
}
