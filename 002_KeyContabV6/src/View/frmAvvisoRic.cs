using CustomMessageBox;
using VelvaNor;
using VelvaNor.Service;
using System;
using System.Data;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmAvvisoRic : Form
    {
        private bool cambioCheck;
        //true mentre la griglia viene ricaricata: Mono solleva CellValueChanged anche allora
        private bool caricamento;

        private Utility utility = new Utility();
        private DataTable dt = new DataTable();

        public frmAvvisoRic()
        {
            InitializeComponent();

            //se l'utente loggato è amministratore, rendo visibili i pannelli di ricerca
            pnlFiltriAmministratore.Visible = GlobalObject.livelloUtente == (int)GlobalObject.Livelli.amministratore;
        }

        /// <summary>
        /// Metodo per il caricamento degli avvisi
        /// </summary>
        private void CaricaAvvisi()
        {
            string nomeUtenteOrigine = "";
            if (cbAvvisiInviati.Checked)
                nomeUtenteOrigine = GlobalObject.nomeUtente;

            int livello = GlobalObject.livelloUtente;
            if (livello == (int)GlobalObject.Livelli.amministratore)
                livello = 0;

            Model.Service.ServiceAvviso _serviceAvvisio = new Model.Service.ServiceAvviso();


            if (!string.IsNullOrEmpty(nomeUtenteOrigine))
                dt = _serviceAvvisio.LeggiDatiAvvisi("", "", 0, false, true, nomeUtenteOrigine, "", false);
            else
                dt = _serviceAvvisio.LeggiDatiAvvisi(txbFiltriUtenteDestinazione.Text, txbFiltriPcDestinazione.Text, livello,
                cbAvvisiLetti.Checked, !cbAvvisiScaduti.Checked, "", "", false);

            caricamento = true;
            dtgvAvvisi.DataSource = dt;
            caricamento = false;
            dtgvAvvisi.Columns["Contatore"].Visible = false;

            for (int i = 0; i < dtgvAvvisi.Columns.Count; i++)
                dtgvAvvisi.Columns[i].ReadOnly = true;

            dtgvAvvisi.Columns["Letto"].ReadOnly = false;

            dtgvAvvisi.Columns["UtenteDestinazione"].Visible = false;
            dtgvAvvisi.Columns["PcDestinazione"].Visible = false;
        }

        private void frmAvviso_Load(object sender, EventArgs e)
        {
            if (GlobalObject.livelloUtente == (int)GlobalObject.Livelli.amministratore)
            {
                txbFiltriUtenteDestinazione.Enabled = true;
                txbFiltriPcDestinazione.Enabled = true;
            }

            //metto di default il nome macchina nel filtro
            txbFiltriPcDestinazione.Text = Environment.MachineName;

            //metto di default il nome utente
            txbFiltriUtenteDestinazione.Text = GlobalObject.nomeUtente;

            CaricaAvvisi();
        }

        private void dtgvAvvisi_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
        }

        private void chkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!cambioCheck)
            {
                //disabilito la visualizzazione degli Avvisi inviati
                cbAvvisiInviati.Checked = false;
                CaricaAvvisi();
            }
        }

        private void btnNuovo_Click(object sender, EventArgs e)
        {
            frmAvviso frm = new frmAvviso();
            frm.MdiChildrenMinimizedAnchorBottom = true;
            frm.ShowDialog();
            frm.Dispose();

            CaricaAvvisi();
        }

        private void dtgvAvvisi_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dtgvAvvisi.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dtgvAvvisi_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //LETTURA AVVISO: solo per il flag Letto cambiato dall'utente, non per le celle confermate da Mono ricaricando o spostandosi
            if (caricamento || dtgvAvvisi.Columns[e.ColumnIndex].Name != "Letto")
                return;
            Model.Service.ServiceAvviso _serviceAvvisio = new Model.Service.ServiceAvviso();
            _serviceAvvisio.LetturaAvviso(Convert.ToInt32(dtgvAvvisi.CurrentRow.Cells["Contatore"].Value), true);

            CaricaAvvisi();
        }

        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            CaricaAvvisi();

            //sotto Mono una cella corrente tolta dal filtro farebbe fallire il ricaricamento successivo: la tolgo prima
            dtgvAvvisi.CurrentCell = null;
            //effettuo il filtro sui dati presenti nel datatable
            dt.DefaultView.RowFilter = generaFiltro();
        }

        /// <summary>
        /// Metodo per la generazione del filtro da applicare sui dati del datatable
        /// </summary>
        /// <returns></returns>
        private string generaFiltro()
        {
            string filtro = " Contatore > 0";

            if (!string.IsNullOrEmpty(txbFiltriUtenteDestinazione.Text))
                filtro += " AND UtenteDestinazione LIKE '%" + txbFiltriUtenteDestinazione.Text.Replace("'", "''") + "%'";

            if (!string.IsNullOrEmpty(txbFiltriPcDestinazione.Text))
                filtro += " AND PcDestinazione LIKE '%" + txbFiltriPcDestinazione.Text.Replace("'", "''") + "%'";

            return filtro;
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            CaricaAvvisi();
        }

        private void cbAvvisiInviati_CheckedChanged(object sender, EventArgs e)
        {
            CaricaAvvisi();

            if (cbAvvisiInviati.Checked)
            {
                //se sto visualizzando gli avvvisi inviati posso solo cancellarli
                dtgvAvvisi.Columns["Letto"].ReadOnly = true;

                //disabilito gli altri check se una volta aperti
                cambioCheck = true;
                cbAvvisiLetti.Checked = false;
                cbAvvisiScaduti.Checked = false;
                cambioCheck = false;
            }
            else
                //riabilito la modifica del flag Letto
                dtgvAvvisi.Columns["Letto"].ReadOnly = false;
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Elimina dalle Destinazioni
            Model.Service.ServiceAvviso _serviceAvvisio = new Model.Service.ServiceAvviso();
            DataGridViewRow riga = dtgvAvvisi.SelectedRows.Count > 0 ? dtgvAvvisi.SelectedRows[0] : dtgvAvvisi.CurrentRow;
            if (_serviceAvvisio.CancellaAvviso(riga.Cells["Contatore"].Value.ToString()) > 0)
            {
                RJMessageBox.Show("Messaggio eliminato", "ELIMINATO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CaricaAvvisi();
            }
        }

        private void dtgvAvvisi_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //CONTEXT SOLO CUANDO SONO AVVISI INVIATI
            if (cbAvvisiInviati.Checked && e.Button == MouseButtons.Right)
            {
                dtgvAvvisi.ContextMenuStrip = cmsAvvisi;

                //tolgo le selezioni
                dtgvAvvisi.ClearSelection();

                //metto in selezione la riga corrente
                if (e.RowIndex >= 0)
                    dtgvAvvisi.Rows[e.RowIndex].Selected = true;

                return;
            }

            dtgvAvvisi.ContextMenuStrip = null;
        }
    }
}
