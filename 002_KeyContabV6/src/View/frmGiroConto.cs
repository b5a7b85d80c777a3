/*
 * Loads a stored giro conto into the form, where permissions and the posted flag decide which
 * inputs and buttons are active. Each change to a family or code refreshes the account names, a
 * bank balance and the grid of open documents, and a double click on that grid copies a document's
 * number and balance. Posting validates the input, saves silently, writes the Dare movement and
 * then the Avere one through Registra, and marks the record posted; if either write fails,
 * AnnullaGiroConto removes what this code wrote. Closing deletes a new record that was never saved
 * and reopens the search list in the shared panel.
 */
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab_V6.Model.ViewModel;
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Giro conto fra due conti (cliente, fornitore o banca): l'importo va in Dare sul primo e in Avere sul secondo.
    /// Contabilizzato, scrive i movimenti in Contab_Cli / Contab_For / Contab_Ban col codice del giro conto;
    /// l'annullamento li toglie. Sul cliente il Dare/Avere è quello del partitario, sul fornitore pure,
    /// sulla banca il Dare è un'entrata e l'Avere un'uscita.
    /// </summary>
    public partial class frmGiroConto : Form
    {
        #region Oggetti locali
        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();
        ServiceGiroConto serGiroConto = new ServiceGiroConto();
        readonly string codiceGiroConto;
        readonly bool nuovo;
        /// <summary>
        /// Set only after a successful Salva; Chiudi reads it to decide whether a new record is
        /// deleted on exit.
        /// </summary>
        bool salvato;
        /// <summary>
        /// Read from the stored row at load and changed by posting and by annulment; it drives
        /// AggiornaStato and blocks picking open documents.
        /// </summary>
        bool contabilizzato;
        /// <summary>
        /// Button states captured right after the permission check, before AggiornaStato overwrites
        /// Enabled, so later state changes can still combine permission with the posted flag.
        /// </summary>
        bool puoContabilizzare;
        bool puoAnnullare;
        #endregion

        /// <summary>
        /// Only stores the code and the flag; nothing is read until Load.
        /// </summary>
        public frmGiroConto(string codice, bool nuovo)
        {
            InitializeComponent();
            this.codiceGiroConto = codice;
            this.nuovo = nuovo;
        }

        #region funzioni generali
        private void frmGiroConto_Load(object sender, EventArgs e)
        {
            lblCodiceGiroConto.Text = "Giro Conto N. " + codiceGiroConto;
            try
            {
                // With no row the inputs keep their designer defaults.
                DataTable dt = serGiroConto.RecuperaGiroContoCorrente(codiceGiroConto);
                if (dt.Rows.Count > 0)
                {
                    DataRow riga = dt.Rows[0];
                    // Setting these texts raises Conto_Changed through SelectedIndexChanged and
                    // TextChanged, so names, balance and open documents refresh while loading.
                    cmbFamigliaDare.Text = riga["FamigliaDare"].ToString();
                    txbCodiceDare.Text = riga["CodiceDare"].ToString();
                    cmbFamigliaAvere.Text = riga["FamigliaAvere"].ToString();
                    txbCodiceAvere.Text = riga["CodiceAvere"].ToString();
                    txbDescrizione.Text = riga["Descrizione"].ToString();
                    // Shown with two decimals in the current culture, e.g. 1234.5 becomes 1234.50
                    // (1234,50 with a comma separator).
                    txbImporto.Text = riga["Importo"] == DBNull.Value ? "" : Convert.ToDouble(riga["Importo"]).ToString("0.00");
                    dtpData.Value = riga["Data"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(riga["Data"]);
                    // The checkbox records whether a due date exists; the date value is set only
                    // when one is stored.
                    dtpScadenza.Checked = riga["Scadenza"] != DBNull.Value;
                    if (dtpScadenza.Checked)
                        dtpScadenza.Value = Convert.ToDateTime(riga["Scadenza"]);
                    txbFlag.Text = riga["Flag"].ToString();
                    // A null flag counts as not posted.
                    contabilizzato = riga["Contabilizzato"] != DBNull.Value && Convert.ToBoolean(riga["Contabilizzato"]);
                    if (contabilizzato)
                        txbRiferimento.Text = RiferimentoContabilizzato();
                }
                // For a new record these defaults replace whatever was read: today, no due date,
                // flag "GC".
                if (nuovo)
                {
                    dtpData.Value = DateTime.Today;
                    dtpScadenza.Checked = false;
                    txbFlag.Text = "GC";
                }
            }
            catch (Exception er)
            {
                // Errors are logged, and loading still goes on to the permission check below.
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            VelvaNor.Service.CaricaPermessi caricaPermesso = new VelvaNor.Service.CaricaPermessi();
            // Its result is read back from the buttons' Enabled state on the next lines.
            caricaPermesso.controlloPermessiFormDettaglio(btnContabilizza, btnSalva, btnAnnullaContabilizzazione, this.Name);
            puoContabilizzare = btnContabilizza.Enabled;
            puoAnnullare = btnAnnullaContabilizzazione.Enabled;
            AggiornaStato();
        }

        /// <summary>
        /// Il documento a cui sono legati i movimenti già scritti sul cliente o sul fornitore
        /// </summary>
        private string RiferimentoContabilizzato()
        {
            // Cliente is tested before Fornitore, so a transfer between a client and a supplier
            // returns the client's invoice number; bank-to-bank gives "".
            Hashtable parametri = new Hashtable { { "@codiceGiroConto", codiceGiroConto } };
            if (cmbFamigliaDare.Text == "Cliente" || cmbFamigliaAvere.Text == "Cliente")
                return utility.RecuperaCampo("Contab_Cli", "NumeroFattura", "CodiceGiroConto = @codiceGiroConto", parametri);
            if (cmbFamigliaDare.Text == "Fornitore" || cmbFamigliaAvere.Text == "Fornitore")
                return utility.RecuperaCampo("Contab_For", "NumeroDocumento", "CodiceGiroConto = @codiceGiroConto", parametri);
            return "";
        }

        /// <summary>
        /// Un giro conto contabilizzato non si modifica: prima si annulla la contabilizzazione
        /// </summary>
        private void AggiornaStato()
        {
            lblStato.Text = contabilizzato ? "Contabilizzato" : "Non contabilizzato";
            lblStato.ForeColor = contabilizzato ? System.Drawing.Color.YellowGreen : System.Drawing.Color.IndianRed;
            // Disabling the panel locks every input at once.
            pnlDati.Enabled = !contabilizzato;
            // Saving is gated by the same permission as posting.
            btnSalva.Enabled = puoContabilizzare && !contabilizzato;
            btnContabilizza.Enabled = puoContabilizzare && !contabilizzato;
            btnAnnullaContabilizzazione.Enabled = puoAnnullare && contabilizzato;
        }

        private void frmGiroConto_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work from any control and obey the same Enabled
            // rules as the buttons.
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            if (e.KeyCode.Equals(Keys.F3) && btnSalva.Enabled)
                Salva(true);
            if (e.KeyCode.Equals(Keys.F5) && btnContabilizza.Enabled)
                Contabilizza();
            if (e.KeyCode.Equals(Keys.F7) && btnAnnullaContabilizzazione.Enabled)
                AnnullaContabilizzazione();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        /// <summary>
        /// Torna alla ricerca; un giro conto nuovo mai salvato non resta in archivio
        /// </summary>
        private void Chiudi()
        {
            // Deletes only a record that is new, never saved and not posted.
            if (nuovo && !salvato && !contabilizzato)
                serGiroConto.EliminaGiroConto(codiceGiroConto);
            // The container panel's form becomes the search form's caller; a null panel passes
            // null.
            utility.aperturaFormInPanel(new frmGiroContoRic(GlobalObject.pnlContenitoreForm?.FindForm()), GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }
        #endregion

        #region Conti
        /// <summary>
        /// Shared by both code boxes; the sender picks which family decides the search form.
        /// </summary>
        private void txbCodice_KeyUp(object sender, KeyEventArgs e)
        {
            if (!e.KeyCode.Equals(Keys.F1))
                return;
            string famiglia = sender == txbCodiceDare ? cmbFamigliaDare.Text : cmbFamigliaAvere.Text;
            Form ricerca = null;
            if (famiglia == "Cliente")
                ricerca = new frmClienteRic(this, true);
            else if (famiglia == "Fornitore")
                ricerca = new frmFornitoreRic(this, true);
            else if (famiglia == "Banca")
                ricerca = new frmBancaRic(this, true);
            // An empty family opens no search.
            if (ricerca != null)
            {
                ricerca.MdiChildrenMinimizedAnchorBottom = true;
                ricerca.ShowDialog();
            }
        }

        /// <summary>
        /// Nome del conto scelto, o "" se il codice non esiste nella sua famiglia
        /// </summary>
        private string DescrizioneConto(string famiglia, string codice)
        {
            // An empty code returns "" without a query. A non-empty result is used elsewhere as
            // proof the account exists.
            if (codice == "")
                return "";
            Hashtable parametri = new Hashtable { { "@codice", codice } };
            switch (famiglia)
            {
                case "Cliente":
                    return utility.RecuperaCampo("Cliente", "Nomesocietà", "CodiceCliente = @codice", parametri);
                case "Fornitore":
                    return utility.RecuperaCampo("Fornitore", "NomeSocietà", "CodiceFornitore = @codice", parametri);
                case "Banca":
                    return utility.RecuperaCampo("Banca", "Banca", "IdBanca = @codice", parametri);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Handles both combos and both code boxes, and is also called directly after posting and
        /// after annulment.
        /// </summary>
        private void Conto_Changed(object sender, EventArgs e)
        {
            try
            {
                lblDescrizioneDare.Text = DescrizioneConto(cmbFamigliaDare.Text, txbCodiceDare.Text);
                lblDescrizioneAvere.Text = DescrizioneConto(cmbFamigliaAvere.Text, txbCodiceAvere.Text);

                // Cleared first, then filled for the Dare bank if there is one, otherwise for the
                // Avere bank; with banks on both sides only the Dare balance shows, e.g. 12345.6
                // as 12,345.60 under en-US.
                lblSaldoBanca.Text = "";
                if (cmbFamigliaDare.Text == "Banca" && lblDescrizioneDare.Text != "")
                    lblSaldoBanca.Text = "Saldo " + lblDescrizioneDare.Text + ": " + serGiroConto.RecuperaSaldoBanca(txbCodiceDare.Text).ToString("##,##0.00");
                else if (cmbFamigliaAvere.Text == "Banca" && lblDescrizioneAvere.Text != "")
                    lblSaldoBanca.Text = "Saldo " + lblDescrizioneAvere.Text + ": " + serGiroConto.RecuperaSaldoBanca(txbCodiceAvere.Text).ToString("##,##0.00");

                CaricaSospesi();
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Documenti ancora aperti del cliente o del fornitore del giro conto
        /// </summary>
        private void CaricaSospesi()
        {
            // Only the first matching case loads, in this order: client in Avere, supplier in
            // Dare, client in Dare, supplier in Avere. For example, supplier in Dare and client in
            // Avere loads the client's invoices. No match binds an empty table and clears the
            // grid.
            DataTable dt = new DataTable();
            if (cmbFamigliaAvere.Text == "Cliente" && lblDescrizioneAvere.Text != "")
                dt = serGiroConto.CaricaFattureSospeseCliente(txbCodiceAvere.Text);
            else if (cmbFamigliaDare.Text == "Fornitore" && lblDescrizioneDare.Text != "")
                dt = serGiroConto.CaricaFattureSospeseFornitore(txbCodiceDare.Text);
            else if (cmbFamigliaDare.Text == "Cliente" && lblDescrizioneDare.Text != "")
                dt = serGiroConto.CaricaFattureSospeseCliente(txbCodiceDare.Text);
            else if (cmbFamigliaAvere.Text == "Fornitore" && lblDescrizioneAvere.Text != "")
                dt = serGiroConto.CaricaFattureSospeseFornitore(txbCodiceAvere.Text);
            dtgvSospesi.DataSource = dt;
        }

        /// <summary>
        /// Scelto un documento sospeso, il giro conto ne prende il numero e il saldo
        /// </summary>
        private void dtgvSospesi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and posted records are ignored.
            if (e.RowIndex < 0 || contabilizzato)
                return;
            DataGridViewRow riga = dtgvSospesi.Rows[e.RowIndex];
            // The client grid has a NumeroFattura column; any other grid is read through
            // NumeroDocumento.
            string numero = dtgvSospesi.Columns.Contains("NumeroFattura") ? riga.Cells["NumeroFattura"].Value.ToString() : riga.Cells["NumeroDocumento"].Value.ToString();
            txbRiferimento.Text = numero;
            // The balance may be negative; the absolute value is used, e.g. -150.25 becomes
            // 150.25.
            txbImporto.Text = Math.Abs(Convert.ToDouble(riga.Cells["TotaleSaldo"].Value)).ToString("0.00");
            // An existing description is kept.
            if (txbDescrizione.Text == "")
                txbDescrizione.Text = "Saldo Documento N. " + numero;
        }
        #endregion

        #region Salvataggio e contabilizzazione
        private GiroContoViewModel LeggiModello()
        {
            double importo = 0;
            // A failed parse leaves 0, which Contabilizza rejects. NumberStyles.Number accepts
            // group separators, e.g. "1.234,56" under it-IT gives 1234.56.
            double.TryParse(txbImporto.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out importo);
            // Empty family or code strings become null, the amount is rounded to cents (10.126
            // becomes 10.13), and dates lose their time part.
            return new GiroContoViewModel
            {
                FamigliaDare = cmbFamigliaDare.Text == "" ? null : cmbFamigliaDare.Text,
                CodiceDare = txbCodiceDare.Text == "" ? null : txbCodiceDare.Text,
                FamigliaAvere = cmbFamigliaAvere.Text == "" ? null : cmbFamigliaAvere.Text,
                CodiceAvere = txbCodiceAvere.Text == "" ? null : txbCodiceAvere.Text,
                Descrizione = txbDescrizione.Text,
                Importo = Math.Round(importo, 2),
                Data = dtpData.Value.Date,
                Scadenza = dtpScadenza.Checked ? dtpScadenza.Value.Date : (DateTime?)null,
                Flag = txbFlag.Text,
                Contabilizzato = contabilizzato
            };
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            Salva(true);
        }

        /// <summary>
        /// Contabilizza passes false to skip the success dialog. The error dialog appears whether
        /// messaggio is true or false.
        /// </summary>
        private bool Salva(bool messaggio)
        {
            try
            {
                // A result above zero counts as success; zero and exceptions both fall through to
                // the error dialog.
                if (serGiroConto.SalvaGiroConto(LeggiModello(), codiceGiroConto) > 0)
                {
                    salvato = true;
                    if (messaggio)
                        RJMessageBox.Show("Giro Conto Salvato Con Successo", "Salvataggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            RJMessageBox.Show("Impossibile salvare il Giro Conto", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private void btnContabilizza_Click(object sender, EventArgs e)
        {
            Contabilizza();
        }

        /// <summary>
        /// Salva il giro conto e ne scrive i due movimenti, uno per conto
        /// </summary>
        private void Contabilizza()
        {
            // Read once, so both movements and the final update use the same values.
            GiroContoViewModel giroConto = LeggiModello();
            // Checks the looked-up names rather than the codes, so a code missing from its family
            // also blocks posting.
            if (lblDescrizioneDare.Text == "" || lblDescrizioneAvere.Text == "")
            {
                RJMessageBox.Show("Scegliere una famiglia e un codice valido sia in Dare che in Avere", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (giroConto.Importo <= 0)
            {
                RJMessageBox.Show("Inserire un importo maggiore di zero", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The record is saved before any movement is written; a failed save stops here.
            if (!Salva(false))
                return;
            try
            {
                // && stops after a failed Dare write, so the Avere movement is written only if the
                // Dare one succeeded.
                if (Registra(giroConto.FamigliaDare, giroConto.CodiceDare, true, giroConto) && Registra(giroConto.FamigliaAvere, giroConto.CodiceAvere, false, giroConto))
                {
                    giroConto.Contabilizzato = true;
                    // Marks the saved record posted with the same model read at the start.
                    serGiroConto.ContabilizzaGiroConto(giroConto, codiceGiroConto);
                    contabilizzato = true;
                    AggiornaStato();
                    // Refreshes names, bank balance and open documents now that the movements
                    // exist.
                    Conto_Changed(this, EventArgs.Empty);
                    RJMessageBox.Show("Giro Conto Contabilizzato Con Successo", "Contabilizzazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Removes whatever movement this code already wrote and leaves the record
                    // unposted.
                    serGiroConto.AnnullaGiroConto(codiceGiroConto);
                    RJMessageBox.Show("Impossibile contabilizzare il Giro Conto", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception er)
            {
                serviceGestisciEccezione.FileScriviLog(er.StackTrace, "log", ".txt", er.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Scrive il movimento del giro conto sul conto della famiglia data, in Dare (entrata per la banca) o in Avere (uscita)
        /// </summary>
        private bool Registra(string famiglia, string codice, bool dare, GiroContoViewModel giroConto)
        {
            // With no document reference, the giro conto code is used as the movement's number.
            string riferimento = txbRiferimento.Text == "" ? codiceGiroConto : txbRiferimento.Text;
            switch (famiglia)
            {
                // Dare or Avere on the client ledger. With no due date the operation date is used.
                // For example, 500 from Banca to Cliente writes Avere 500 here.
                case "Cliente":
                    return serGiroConto.ContabilizzaCliente(new ContabCliViewModel
                    {
                        NumeroFattura = riferimento, CodiceCliente = codice, Data = giroConto.Data, Descrizione = giroConto.Descrizione,
                        Dare = dare ? giroConto.Importo : 0, Avere = dare ? 0 : giroConto.Importo, Scadenza = giroConto.Scadenza ?? giroConto.Data,
                        Flag = giroConto.Flag, CodiceGiroConto = codiceGiroConto
                    }) > 0;
                case "Fornitore":
                    // With a reference, NumeroProgressivo is looked up in FornTesta by document
                    // number and supplier; otherwise it stays null.
                    return serGiroConto.ContabilizzaFornitore(new ContabForViewModel
                    {
                        NumeroProgressivo = txbRiferimento.Text == "" ? null : utility.RecuperaCampo("FornTesta", "NumeroProgressivo", "NumeroDocumento = @numero AND CodiceFornitore = @codice", new Hashtable { { "@numero", txbRiferimento.Text }, { "@codice", codice } }),
                        NumeroDocumento = riferimento, CodiceFornitore = codice, Data = giroConto.Data,
                        Descrizione = giroConto.Descrizione, Dare = dare ? giroConto.Importo : 0, Avere = dare ? 0 : giroConto.Importo,
                        Scadenza = giroConto.Scadenza ?? giroConto.Data, Flag = giroConto.Flag, CodiceGiroConto = codiceGiroConto
                    }) > 0;
                case "Banca":
                    // The bank gets Entrate for the Dare side and Uscite for Avere; its due date
                    // may stay null.
                    return serGiroConto.ContabilizzaBanca(new ContabBanViewModel
                    {
                        idBanca = codice, DataOperazione = giroConto.Data, DataValuta = giroConto.Data, DataScadenza = giroConto.Scadenza,
                        Descrizione = giroConto.Descrizione, Entrate = dare ? giroConto.Importo : 0, Uscite = dare ? 0 : giroConto.Importo,
                        Flag = giroConto.Flag, CodiceGiroConto = codiceGiroConto
                    }) > 0;
                // An unknown family fails the write, which makes Contabilizza annul the partial
                // posting.
                default:
                    return false;
            }
        }

        private void btnAnnullaContabilizzazione_Click(object sender, EventArgs e)
        {
            AnnullaContabilizzazione();
        }

        /// <summary>
        /// Toglie i movimenti scritti dal giro conto, che torna modificabile
        /// </summary>
        private void AnnullaContabilizzazione()
        {
            // Nothing happens unless the user confirms.
            if (RJMessageBox.Show("Annullare la contabilizzazione del Giro Conto? I movimenti collegati verranno eliminati", "Annulla Contabilizzazione",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning).Equals(DialogResult.Yes))
            {
                // Only a true result unlocks the form and refreshes its data.
                if (serGiroConto.AnnullaGiroConto(codiceGiroConto))
                {
                    contabilizzato = false;
                    AggiornaStato();
                    Conto_Changed(this, EventArgs.Empty);
                }
            }
        }
        #endregion
    }
}
