/*
 * Shows a customer's account statement on top of the shared statement base form, supplying the
 * customer-specific pieces through its overrides. Every override forwards to the single
 * ServiceEstrattoContoCliente held in a field, so loading, describing the holder, adding, editing,
 * deleting and printing movements all go through that one object. Double-clicking an existing
 * invoice number opens that invoice in a modal dialog and reloads the statement once the dialog
 * closes.
 */
using KeyContab_V6.Model.Service;
using System.Data;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Estratto conto del cliente (Contab_Cli): i movimenti eliminati passano in Contab_CliCanc
    /// </summary>
    public partial class frmEstrattoContoCliente : frmEstrattoContoBase
    {
        /// <summary>
        /// One service instance, created with the form and shared by every override below.
        /// </summary>
        ServiceEstrattoContoCliente serEstrattoConto = new ServiceEstrattoContoCliente();

        public frmEstrattoContoCliente()
        {
            this.Name = "frmEstrattoContoCliente";
            this.Text = "Estratto Conto Cliente";
            lblCodice.Text = "Codice Cliente (F1 = Ricerca)";
        }

        /// <summary>
        /// Unlike the supplier form, this list includes CodiceCliente and leaves out PathFile.
        /// </summary>
        protected override string[] ColonneBloccate => new[] { "Contatore", "CodiceCliente", "CodiceGiroConto" };
        protected override string NomeFileCSV => "EstrattoContoCliente.csv";

        protected override DataTable CaricaMovimenti(string codice)
        {
            // Sorting by Data then Contatore gives a stable order when several movements share the
            // same date.
            return serEstrattoConto.caricaGrigliaEstrattoContoCliente(codice, "ORDER BY Data, Contatore");
        }

        protected override string DescrizioneIntestatario(string codice)
        {
            DataTable dt = serEstrattoConto.recuperaDatiCliente(codice);
            // An unknown code yields an empty description rather than an exception.
            if (dt.Rows.Count == 0)
                return "";
            string nome = dt.Rows[0]["Nomesocietà"].ToString();
            // The company name wins; if it is empty, surname and name are joined and trimmed, so
            // an empty Nome gives just the surname with no trailing space.
            return nome != "" ? nome : (dt.Rows[0]["Cognome"] + " " + dt.Rows[0]["Nome"]).Trim();
        }

        protected override void NuovoMovimento(string codice)
        {
            serEstrattoConto.InserisciMovimentoEstrattoConto(codice);
        }

        protected override void ModificaMovimento(string colonna, object valore, string contatore)
        {
            serEstrattoConto.ModificaEstrattoConto(colonna, valore, contatore);
        }

        protected override void EliminaMovimenti(string[] contatori)
        {
            // A single counter uses the single-row delete; any other count, including an empty
            // array, goes to the multi-row call.
            if (contatori.Length == 1)
                serEstrattoConto.EliminaMovimentoEstrattoConto(contatori[0]);
            else
                serEstrattoConto.EliminaMovimentoEstrattoContoMulti(contatori);
        }

        protected override void StampaEstrattoConto(string codice)
        {
            DataSet ds = serEstrattoConto.CreaDataSetStampa(codice);
            new ServiceStampaReport().StampaMultiDataTable(ds, new ReportCore().reportEstrattoContoCliente(), true);
        }

        protected override void RicercaIntestatario()
        {
            frmClienteRic frm = new frmClienteRic(this, true) { MdiChildrenMinimizedAnchorBottom = true };
            // ShowDialog blocks until the search form closes; this form is passed to it as its
            // first argument.
            frm.ShowDialog();
        }

        /// <summary>
        /// Doppio click sul numero fattura: apre la fattura in sola consultazione
        /// </summary>
        protected override void ApriDocumento(DataGridViewRow riga, string colonna)
        {
            string numeroFattura = riga.Cells["NumeroFattura"].Value.ToString();
            // The dialog opens only if the double-click was on NumeroFattura, the number is not
            // empty and the service confirms the invoice exists.
            if (colonna == "NumeroFattura" && numeroFattura != "" && serEstrattoConto.controlloEsistenzaFatturaCliente(numeroFattura))
            {
                frmFatturaDifferita frm = new frmFatturaDifferita(numeroFattura, true);
                frm.ShowDialog();
                // Reloads after the modal dialog closes, so the grid reflects the current data.
                CaricaEstrattoConto();
            }
        }
    }
}
