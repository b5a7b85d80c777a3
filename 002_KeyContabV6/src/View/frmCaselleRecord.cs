/*
 * Shows one tile per base table of the connected database with that table's record count, plus the
 * number of tables and the grand total in the header. Tiles are rebuilt from scratch through
 * caricaCaselle on load, on F6 and on the reload button, and the table names are kept in
 * casellaRecordCount.NomiTabelle. Esc or the close button puts the main page back in the container
 * panel when this form is hosted there, then disposes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Una casella per ogni tabella del database dell'azienda e dell'anno, con il numero dei suoi record
    public partial class frmCaselleRecord : Form
    {
        public frmCaselleRecord()
        {
            InitializeComponent();
        }

        #region Service

        IAccessoDB Db = new AccessoDbSQL();
        Utility utility = new Utility();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        CasellaRecordCount casellaRecordCount = new CasellaRecordCount();

        #endregion
        #region Metodi

        private void frmCaselleRecord_Load(object sender, EventArgs e)
        {
            caricaCaselle();
        }

        private void caricaCaselle()
        {
            try
            {
                // Only BASE TABLE rows are read, so views are left out, and sorting by name fixes
                // the tile order.
                DataTable tabelle = Db.queryToDT("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME", false);
                casellaRecordCount.NomiTabelle = tabelle.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();

                flpCaselle.SuspendLayout();
                // Clearing first keeps a reload from adding a second set of tiles. Layout is
                // suspended so the panel arranges all tiles once at ResumeLayout instead of after
                // each Add.
                flpCaselle.Controls.Clear();
                // The total is a long because each count is an int and the sum over many tables
                // can pass the int range.
                long totale = 0;
                foreach (string tabella in casellaRecordCount.NomiTabelle)
                {
                    int record = Db.recordCount(tabella);
                    totale += record;
                    flpCaselle.Controls.Add(nuovaCasella(tabella, record));
                }
                flpCaselle.ResumeLayout();
                txbNumeroTabelle.Text = casellaRecordCount.NomiTabelle.Count.ToString();
                txbTotaleRecord.Text = totale.ToString();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private static Panel nuovaCasella(string tabella, int record)
        {
            // Tiles with at least one record are green, and empty ones are grey.
            var casella = new Panel
            {
                Name = "pnl" + tabella,
                Size = new Size(180, 70),
                Margin = new Padding(6),
                BackColor = record > 0 ? Color.FromArgb(59, 95, 40) : Color.FromArgb(65, 65, 65)
            };
            casella.Controls.Add(new Label { Name = "lblRecord", Text = record.ToString(), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, Font = new Font("Arial Rounded MT Bold", 15.75F) });
            // Added after the Fill label, the Top title is docked first and takes the top 22
            // pixels. In a 180x70 tile the count is then centred in the remaining 48.
            casella.Controls.Add(new Label { Name = "lblTabella", Text = tabella, Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White });
            return casella;
        }

        private void Chiudi()
        {
            // The main page opens only when this form sits directly in the shared container panel;
            // a form shown anywhere else is just disposed.
            if (GlobalObject.pnlContenitoreForm != null && Parent == GlobalObject.pnlContenitoreForm)
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            caricaCaselle();
        }

        private void frmCaselleRecord_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            else if (e.KeyCode.Equals(Keys.F6))
                caricaCaselle();
        }

        #endregion
    }
}
