/*
 * Shows a customer's locations in a read-only grid and hands the chosen one back to the calling
 * form. The grid is filled by ricarica on Load and on the reload button. Double-click on a cell or
 * row header, or Enter, sends one column of the current row into the caller's active control and
 * disposes the form. The copy button turns the customer's legal-seat address into a new preferred
 * location, then reloads. Errors from the service are written to the log rather than thrown.
 */
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor.Service;
using VelvaNor.Service.IService;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmClienteSedi : Form
    {
        private QueryCore queryCore = new();
        /// <summary>
        /// Customer code used to filter both queries and stored as CodiceCliente on any copied
        /// location.
        /// </summary>
        private readonly string codiceCliente;
        IService<ClienteSediViewModel> _service = new Service<ClienteSediViewModel>();
        /// <summary>
        /// Caller whose ActiveControl receives the selected value; its Name decides which grid
        /// column is sent.
        /// </summary>
        private readonly Form frmChiamante;
        ServiceGestisciEccezione serviceGestisciEccezione = new();


        public frmClienteSedi(string codiceCliente, Form frmChiamante)
        {
            InitializeComponent();
            this.codiceCliente = codiceCliente;
            this.frmChiamante = new Form
            {
            };
            this.frmChiamante = frmChiamante;
        }
        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }
        private void Chiudi()
        {

            this.Dispose();
            this.Close();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            ricarica();
        }
        private void ricarica()
        {

            try
            {

                // The customer code is appended as a quoted SQL literal with single quotes
                // doubled, so O'Neil becomes 'O''Neil'. A null code gives the empty literal ''.
                dtgvSedi.DataSource = _service.GetAll(queryCore.qryClienteSedi() + "'" + codiceCliente?.Replace("'", "''") + "'");

            }
            catch (Exception ex)
            {

                // When loading fails, the grid keeps whatever DataSource it had before.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

        }

        private void frmClienteSedi_Load(object sender, EventArgs e)
        {
            ricarica();
        }

        private void dtgvSedi_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            selezionaDati();
        }
        /// <summary>
        /// Shared by the double-click and Enter handlers; with no current row nothing is written
        /// and the form stays open.
        /// </summary>
        private void selezionaDati()
        {
            if (dtgvSedi.CurrentRow == null)
                return;
            // A caller named frmVenditaConsegna receives the NomeBreve cell; any other caller
            // receives the first column.
            if (frmChiamante.Name.Equals("frmVenditaConsegna"))
                frmChiamante.ActiveControl.Text = dtgvSedi.CurrentRow.Cells["NomeBreve"].Value.ToString();
            else
                frmChiamante.ActiveControl.Text = dtgvSedi.CurrentRow.Cells[0].Value.ToString();
            this.Dispose();
        }

        private void btnCopiaDati_Click(object sender, EventArgs e)
        {

            try
            {

                // Fetches the legal-seat row for this customer, filtered by the same quote-doubled
                // code.
                DataRow drSede = _service.Get(queryCore.qryClienteSedeLegale(),"CodiceCliente = '"+  codiceCliente?.Replace("'", "''")+"'",false);
                ClienteSediViewModel clienteSediViewModel = popolaClienteSedeViewModel(drSede);
                // Saves the new location to ClienteSedi; the reload that follows makes it appear
                // in the grid.
                _service.Create(clienteSediViewModel, "ClienteSedi");

                this.ricarica();

            }
            catch (Exception ex)
            {

                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Maps the legal-seat columns to location fields, for example IndFatturazione to
        /// Indirizzo_Destinazione, and marks the copy as preferred.
        /// </summary>
        private ClienteSediViewModel popolaClienteSedeViewModel(DataRow drSede)
        {

             return new() {


                    CodiceCliente = this.codiceCliente,
                    Indirizzo_Destinazione =  drSede["IndFatturazione"].ToString(),
                    Num_Civico= drSede["NumeroCivico"].ToString(),
                    CAP=drSede["CAP"].ToString(),
                    Città =drSede["Città"].ToString(),
                    Provincia=drSede["Provincia"].ToString(),
                    Paese=drSede["Paese"].ToString(),
                    Preferita=1
                
                };
        }

        private void dtgvSedi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            selezionaDati();
        }

        private void dtgvSedi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                selezionaDati();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys first: Escape disposes it and
        /// Down moves focus into the grid.
        /// </summary>
        private void frmClienteSedi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                this.Dispose();
            if (e.KeyCode.Equals(Keys.Down))
            {
                dtgvSedi.Select();
            }

        }
    }
}
