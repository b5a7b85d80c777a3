/*
 * Drives the document forms (production orders, quotes, supplier orders, counter sales, warehouse
 * transfers, web orders) by setting their private controls and clicking their buttons, then checks
 * the rows those actions leave in the database. Each test seeds what the form reads (a customer,
 * supplier, quote head or catalog row) before opening the form, because several forms look these
 * up as soon as a code is typed. Calls that may raise message boxes go through
 * ServerSqlDiProva.ConMessaggi, whose returned texts are compared with the expected messages.
 * Controllo reaches the designer fields by name, so renaming a control breaks the test at run
 * time.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    // Ordini di produzione, preventivi, ordini fornitore aperti e azionati dai loro controlli
    [Collection("Database")]
    public class PreventiviOrdiniTests
    {
        /// <summary>
        /// Used both to seed rows before a form opens and to read back what the form or service
        /// wrote.
        /// </summary>
        private readonly IAccessoDB db;

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one with the
        /// fixture shared by the "Database" collection.
        /// </summary>
        public PreventiviOrdiniTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            // The existing permissions table is kept if one is already set; a new one is created
            // only when it is null.
            GlobalObject.hsPermessi ??= new Hashtable();
            // A fresh panel per test: the quote-to-DDT test reads the opened DDT form from this
            // panel's Tag, so a Tag left by an earlier test must not survive.
            GlobalObject.pnlContenitoreForm = new Panel();
            db = new AccessoDbSQL("");
        }

        /// <summary>
        /// Reads a non-public instance field by name through reflection; a wrong name makes
        /// GetField return null and the call fails with NullReferenceException, a wrong T fails the
        /// cast.
        /// </summary>
        private static T Controllo<T>(Form form, string nome) => (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void OrdineDiProduzioneSalvatoEConvertitoInDDT()
        {
            // The service creates the order head and returns its number, which the form then opens
            // in place of a new one.
            string numero = new ServiceOrdineProduzione().InserisciNuovoOrdine();
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà) VALUES ('0P11', 'CLIENTE ORDINE')");

            frmOrdineProduzione form = null;
            ServerSqlDiProva.ConMessaggi(() => form = new frmOrdineProduzione(numero, true));
            Controllo<TextBox>(form, "txbCodiceCliente").Text = "0P11";
            Controllo<TextBox>(form, "txbMacchina").Text = "M1";
            // The name label is filled from the Cliente row, which is why that row is inserted
            // before the form is opened.
            Assert.Equal("CLIENTE ORDINE", Controllo<Label>(form, "lblNomeCliente").Text);

            // The row added here is the only OrdProdMovim row of this order, so the Contatore
            // lookup after the form is closed finds exactly it.
            ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnNuovaRiga").PerformClick());
            ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            Assert.Equal("0P11", db.recuperaCampo("OrdProdTesta", "CodiceCliente", "NumeroOrdine = '" + numero + "'"));
            Assert.Equal("M1", db.recuperaCampo("OrdProdTesta", "CodiceMacchina", "NumeroOrdine = '" + numero + "'"));
            // A successful save leaves nothing pending, so the save button goes disabled; a
            // refused save keeps it enabled, as the quote test without a customer shows.
            Assert.False(Controllo<ToolStripButton>(form, "btnSave").Enabled);

            form.Dispose();

            // le righe della form vengono dalla query salvata 001OrdineProduzioneGrigliaMovim: qui le dà la tabella
            var service = new ServiceOrdineProduzione();
            // The service methods below update one column of one body row, identified by this
            // counter.
            string contatore = db.recuperaCampo("OrdProdMovim", "Contatore", "NumeroOrdine = '" + numero + "'");
            service.ModificaCorpoOrdineProduzione(contatore, "CodiceArticolo", "ART1");
            service.ModificaCorpoOrdineProduzione(contatore, "QTArticolo", 2);
            service.ModificaCorpoOrdineProduzione(contatore, "PrezzoArticolo", 10);
            service.ModificaCorpoOrdineProduzione(contatore, "SC1", 0);
            service.ModificaCorpoOrdineProduzione(contatore, "SC2", 0);
            // The total is written, not derived: 2 × 10 with both discounts at 0 gives 20.
            service.ModificaCorpoOrdineProduzione(contatore, "TotaleArticolo", 20);
            // The rows handed to the export are read straight from the table after the updates, so
            // they carry the values just written.
            DataTable righe = db.queryToDT("SELECT * FROM OrdProdMovim WHERE NumeroOrdine = '" + numero + "'");

            // The export gets the head as a view model plus the body rows and returns the new DDT
            // number, used below to find its head and body.
            string numeroDDT = service.EsportaOrdineInDDT(new KeyContab_V6.Model.ViewModel.OrdineProduzioneViewModel { NumeroOrdine = numero, CodiceCliente = "0P11", Data = DateTime.Today }, righe);
            Assert.Equal("0P11", db.recuperaCampo("DDTTesta", "CodiceCliente", "NumeroDDT = '" + numeroDDT + "'"));
            Assert.Equal("ART1", db.recuperaCampo("DDTMovim", "CodiceArticolo", "NumeroDDT = '" + numeroDDT + "'"));
            // Besides creating the DDT, the export marks the source order with FlagDDT = 1.
            Assert.Equal("1", db.recuperaCampo("OrdProdTesta", "FlagDDT", "NumeroOrdine = '" + numero + "'"));
        }
        [Fact]
        public void PreventivoConRigheScontateESenzaScontiEsportatoInFattura()
        {
            string numero = "91101";
            // The quote head must already exist under this number, because the form opens that
            // record rather than creating it.
            db.sqlCommand("INSERT INTO PreTesta (NumeroPreventivo) VALUES ('91101')");
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà) VALUES ('0P12', 'CLIENTE PREVENTIVO')");

            frmPreventivoCliente form = null;
            ServerSqlDiProva.ConMessaggi(() => form = new frmPreventivoCliente(numero, true));
            form.Show();
            Controllo<TextBox>(form, "txbCodiceCliente").Text = "0P12";
            Controllo<ComboBox>(form, "cmbMagazzino").Text = "MAG1";

            Controllo<ToolStripButton>(form, "btnNuovaRiga").PerformClick();
            DataGridView griglia = Controllo<DataGridView>(form, "dtgvCorpoPreventivo");
            // One click adds exactly one body row to an empty grid.
            Assert.Equal(1, griglia.Rows.Count);
            griglia.Rows[0].Cells["Descrizione"].Value = "POSA";
            griglia.Rows[0].Cells["QtArticolo"].Value = 2.0;
            griglia.Rows[0].Cells["PrezzoArticolo"].Value = 50.0;
            // Only the discount edits are wrapped, as they are the cells that may show messages
            // here; each committed cell change updates PreMovim.
            ServerSqlDiProva.ConMessaggi(() => griglia.Rows[0].Cells["SC1"].Value = 10.0);
            ServerSqlDiProva.ConMessaggi(() => griglia.Rows[0].Cells["SC2"].Value = 50.0);
            // Trace: 2 × 50 = 100, less 10% is 90, less 50% of that is 45, read back from PreMovim
            // right after the last edit.
            Assert.Equal("45", db.recuperaCampo("PreMovim", "TotaleArticolo", "NumeroPreventivo = '" + numero + "'"));
            // una seconda riga senza sconti: la conversione legge SC1/SC2 anche qui
            Controllo<ToolStripButton>(form, "btnNuovaRiga").PerformClick();
            griglia.Rows[1].Cells["Descrizione"].Value = "COLLAUDO";
            griglia.Rows[1].Cells["QtArticolo"].Value = 1.0;
            // Second row: 1 × 30 with no discounts gives 30, the total checked on the invoice.
            ServerSqlDiProva.ConMessaggi(() => griglia.Rows[1].Cells["PrezzoArticolo"].Value = 30.0);

            // The FPR menu item exports the open quote into an invoice; exactly one message, the
            // success one, is expected.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripMenuItem>(form, "btnFormatoFPR").PerformClick());
            // la fattura aperta dopo (frmFatturaDifferita) legge la query salvata delle causali
            Assert.Equal(new[] { "Preventivo Esportato Con Successo" }, messaggi);
            Assert.Equal("0P12", db.recuperaCampo("PreTesta", "CodiceCliente", "NumeroPreventivo = '" + numero + "'"));
            // The quote head is written with the customer and flagged as invoiced (FlagFatturato =
            // 1).
            Assert.Equal("1", db.recuperaCampo("PreTesta", "FlagFatturato", "NumeroPreventivo = '" + numero + "'"));
            // Ordering by Contatore keeps the invoice rows in the order they were entered, so POSA
            // comes before COLLAUDO.
            DataTable fattura = db.queryToDT("SELECT t.NumeroFattura, t.TipoDocumento, m.Descrizione, m.TotaleArticolo FROM CliFatTesta t JOIN CliFatMovim m ON m.NumeroFattura = t.NumeroFattura WHERE t.CodiceCliente = '0P12' ORDER BY m.Contatore");
            Assert.Equal(2, fattura.Rows.Count);
            Assert.StartsWith("FPR-", fattura.Rows[0]["NumeroFattura"].ToString());
            // The exported invoice gets an "FPR-" number prefix and document type TD01.
            Assert.Equal("TD01", fattura.Rows[0]["TipoDocumento"].ToString());
            Assert.Equal("POSA", fattura.Rows[0]["Descrizione"].ToString());
            // The discounted total of the quote row (45) is carried into the invoice unchanged.
            Assert.Equal(45.0, Convert.ToDouble(fattura.Rows[0]["TotaleArticolo"]));
            Assert.Equal("COLLAUDO", fattura.Rows[1]["Descrizione"].ToString());
            Assert.Equal(30.0, Convert.ToDouble(fattura.Rows[1]["TotaleArticolo"]));
        }

        // Un preventivo con due righe scritte nella form e salvato; la prima ha l'inizio del periodo, nessuna la provvigione
        // (numeri solo di cifre, come li dà il programma: il duplicato prende il successivo al massimo)
        private frmPreventivoCliente PreventivoConDueRigheSalvato(string numero, string cliente)
        {
            // Callers pass numbers and customer codes that no other test uses, so the later
            // lookups by customer find only this quote.
            db.sqlCommand("INSERT INTO PreTesta (NumeroPreventivo) VALUES ('" + numero + "')");
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà) VALUES ('" + cliente + "', 'CLIENTE PREVENTIVO')");
            frmPreventivoCliente form = null;
            // The form is returned still open: the caller uses its buttons and is responsible for
            // disposing it.
            ServerSqlDiProva.ConMessaggi(() => form = new frmPreventivoCliente(numero, true));
            form.Show();
            Controllo<TextBox>(form, "txbCodiceCliente").Text = cliente;
            Controllo<ComboBox>(form, "cmbMagazzino").Text = "MAG1";
            DataGridView griglia = Controllo<DataGridView>(form, "dtgvCorpoPreventivo");
            foreach (string descrizione in new[] { "POSA", "COLLAUDO" })
            {
                Controllo<ToolStripButton>(form, "btnNuovaRiga").PerformClick();
                // btnNuovaRiga appends, so the last grid row is the one just added.
                DataGridViewRow riga = griglia.Rows[griglia.Rows.Count - 1];
                riga.Cells["Descrizione"].Value = descrizione;
                riga.Cells["QtArticolo"].Value = 1.0;
                // Each row totals 1 × 30 = 30; only the price edit is wrapped in ConMessaggi.
                ServerSqlDiProva.ConMessaggi(() => riga.Cells["PrezzoArticolo"].Value = 30.0);
            }
            // The period start is set on the first row only, after both rows exist.
            griglia.Rows[0].Cells["DataInizioPeriodo"].Value = new DateTime(2026, 3, 1);
            ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            // A disabled save button confirms the save went through before the caller acts on the
            // saved quote.
            Assert.False(Controllo<ToolStripButton>(form, "btnSave").Enabled);
            return form;
        }

        [Fact]
        public void PreventivoDuplicatoConLeRigheEIlPeriodo()
        {
            frmPreventivoCliente form = PreventivoConDueRigheSalvato("91103", "0P13");
            // The quote is duplicated from the saved state built by the helper; the form is closed
            // before the database is checked.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnDuplica").PerformClick());
            form.Dispose();

            Assert.Equal(new[] { "Preventivo Duplicato Con Successo" }, messaggi);
            // The copy is found as the other quote of this customer; the customer code is used
            // only by this test, so the lookup finds just the copy.
            string copia = db.recuperaCampo("PreTesta", "NumeroPreventivo", "CodiceCliente = '0P13' AND NumeroPreventivo <> '91103'");
            DataTable righe = db.queryToDT("SELECT Descrizione, DataInizioPeriodo FROM PreMovim WHERE NumeroPreventivo = '" + copia + "' ORDER BY Contatore");
            Assert.Equal(2, righe.Rows.Count);
            Assert.Equal("POSA", righe.Rows[0]["Descrizione"].ToString());
            // The period start of the first row is copied along with the row.
            Assert.Equal(new DateTime(2026, 3, 1), Convert.ToDateTime(righe.Rows[0]["DataInizioPeriodo"]));
        }

        [Fact]
        public void PreventivoNonSalvatoNonSiDuplicaSenzaCliente()
        {
            db.sqlCommand("INSERT INTO PreTesta (NumeroPreventivo) VALUES ('91100')");
            frmPreventivoCliente form = null;
            ServerSqlDiProva.ConMessaggi(() => form = new frmPreventivoCliente("91100", true));
            // The count is taken after the form has opened, so anything opening the form writes is
            // already included when it is compared later.
            string preventivi = db.recuperaCampo("PreTesta", "COUNT(*)", "1 = 1");

            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnDuplica").PerformClick());
            form.Dispose();

            // With no customer set, duplicating is refused with the invalid-customer message and
            // no success message.
            Assert.Contains(messaggi, m => m.Contains("Codice Cliente Non Valido"));
            Assert.DoesNotContain("Preventivo Duplicato Con Successo", messaggi);
            // An unchanged count proves no copy was inserted.
            Assert.Equal(preventivi, db.recuperaCampo("PreTesta", "COUNT(*)", "1 = 1"));
        }

        [Fact]
        public void PreventivoConvertitoInDDTApreIlDDTColCliente()
        {
            frmPreventivoCliente form = PreventivoConDueRigheSalvato("91104", "0P14");
            // Converting the saved quote opens a DDT form instead of leaving a finished document.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripMenuItem>(form, "convertiInDDTToolStripMenuItem").PerformClick());

            Assert.Equal(new[] { "Preventivo Esportato Con Successo" }, messaggi);
            // The opened DDT form is reached through the panel's Tag, which the constructor resets
            // for every test.
            var ddt = (frmDocumentoDiTrasporto)GlobalObject.pnlContenitoreForm.Tag;
            Assert.Equal("0P14", Controllo<TextBox>(ddt, "txbCodice").Text);
            // Both body rows of the quote reach the DDT grid.
            Assert.Equal(2, Controllo<DataGridView>(ddt, "dtgvCorpoDDT").Rows.Count);
            ddt.Dispose();
        }

        [Fact]
        public void PreventivoSenzaClienteNonSiSalva()
        {
            string numero = "91102";
            db.sqlCommand("INSERT INTO PreTesta (NumeroPreventivo) VALUES ('91102')");
            frmPreventivoCliente form = null;
            ServerSqlDiProva.ConMessaggi(() => form = new frmPreventivoCliente(numero, true));
            Controllo<ComboBox>(form, "cmbMagazzino").Text = "MAG1";

            // Saving without a customer is refused with the invalid-customer message.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            Assert.Contains(messaggi, m => m.Contains("Codice Cliente Non Valido"));
            // The save button stays enabled because nothing was saved.
            Assert.True(Controllo<ToolStripButton>(form, "btnSave").Enabled);
            // The warehouse typed in the form was not written to the quote head.
            Assert.Equal("", db.recuperaCampo("PreTesta", "CodiceMagazzino", "NumeroPreventivo = '" + numero + "'"));
            form.Dispose();
        }
        [Fact]
        public void OrdineFornitoreConRigaSalvatoEConfermato()
        {
            string numero = new ServiceOrdineFornitore().InserisciNuovoOrdine();
            // The supplier row carries a payment code so the form can copy it into txbIDPagamento
            // when the code is typed.
            db.sqlCommand("INSERT INTO Fornitore (CodiceFornitore, NomeSocietà, IDPagamento) VALUES ('F011', 'FORNITORE ORDINE', 'RB30')");

            var form = new frmOrdineFornitore(numero, true);
            form.Show();
            Controllo<TextBox>(form, "txbCodiceFornitore").Text = "F011";
            Assert.Equal("FORNITORE ORDINE", Controllo<Label>(form, "lblNomeFornitore").Text);
            // Typing the supplier code fills both the name label and the payment code.
            Assert.Equal("RB30", Controllo<TextBox>(form, "txbIDPagamento").Text);

            Controllo<ToolStripButton>(form, "btnNuovaRiga").PerformClick();
            DataGridView griglia = Controllo<DataGridView>(form, "dtgvCorpoOrdine");
            griglia.Rows[0].Cells["QtArticolo"].Value = 3.0;
            ServerSqlDiProva.ConMessaggi(() => griglia.Rows[0].Cells["PrezzoArticolo"].Value = 4.0);
            // Trace: 3 × 4 = 12, written to OrdForMovim as soon as the price cell is set.
            Assert.Equal("12", db.recuperaCampo("OrdForMovim", "TotaleArticolo", "NumeroOrdine = '" + numero + "'"));

            // The second argument is the answer given to the confirmation question; Yes lets the
            // confirmation go on.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnConferma").PerformClick(), DialogResult.Yes);
            // Two messages in order: the confirmation question, then the success notice.
            Assert.Equal(new[] { "Confermare l'ordine al fornitore?", "Ordine Confermato Con Successo" }, messaggi);
            Assert.Equal("F011", db.recuperaCampo("OrdForTesta", "CodiceFornitore", "NumeroOrdine = '" + numero + "'"));
            // Confirming saves the head with the supplier and sets Ordinato, and the status label
            // follows.
            Assert.True(Convert.ToBoolean(db.recuperaCampo("OrdForTesta", "Ordinato", "NumeroOrdine = '" + numero + "'")));
            Assert.Equal("Ordinato", Controllo<Label>(form, "lblStato").Text);
            form.Dispose();
        }
        [Fact]
        public void VenditaAlBancoRegistrataELaSuccessivaConNumeroNuovo()
        {
            // dal menu senza vendite in archivio (massimo vuoto): la form apre una vendita nuova
            var form = new frmVenditeAlBanco(db.recuperaCampo("VenTesta", "MAX(NumeroVendita) AS Massimo", "NumeroVendita IS NOT NULL"), false);
            // The number the form proposes is read back here and used to find the saved sale.
            string numero = Controllo<TextBox>(form, "txbNumeroVendita").Text;
            Assert.True(Controllo<ToolStripButton>(form, "btnSave").Enabled);
            // Lower-case input is saved upper-case: "0v11" is read back as "0V11".
            Controllo<TextBox>(form, "txbCodiceCliente").Text = "0v11";
            // The total uses a comma decimal separator and is stored as 12.5.
            Controllo<TextBox>(form, "txbTotaleVendita").Text = "12,50";

            ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            Assert.Equal("0V11", db.recuperaCampo("VenTesta", "CodiceCliente", "NumeroVendita = '" + numero + "'"));
            Assert.Equal(12.5, Convert.ToDouble(db.recuperaCampo("VenTesta", "TotaleVendita", "NumeroVendita = '" + numero + "'")));

            Controllo<ToolStripButton>(form, "btnNuovo").PerformClick();
            // btnNuovo proposes the next number, padded to four digits: a saved "0007" is followed
            // by "0008", and the customer field is cleared.
            Assert.Equal((int.Parse(numero) + 1).ToString("0000"), Controllo<TextBox>(form, "txbNumeroVendita").Text);
            Assert.Equal("", Controllo<TextBox>(form, "txbCodiceCliente").Text);
            form.Dispose();
        }
        [Fact]
        public void TrasferimentoMagazzinoChiedeLaDestinazionePoiSiRegistra()
        {
            frmTrasferimentoMagazzino form = null;
            // The transfer form is built with a null argument, inside ConMessaggi because opening
            // it may show messages.
            ServerSqlDiProva.ConMessaggi(() => form = new frmTrasferimentoMagazzino(null));
            // Lower-case "mag1" is stored as MAG1, which is why the queries below filter on upper
            // case.
            Controllo<ComboBox>(form, "cmbCodiceMagazzino").Text = "mag1";

            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            // Without a destination warehouse the save is refused with the mandatory-destination
            // message.
            Assert.Contains(messaggi, m => m.Contains("Il Codice Magazzino di Destinazione è obbligatorio"));
            // This overload runs the whole query; a zero count shows that the refused save wrote
            // no transfer row.
            Assert.Equal("0", db.recuperaCampo("SELECT COUNT(*) FROM TrasferimentoMagazzino WHERE CodiceMagazzino = 'MAG1'"));

            Controllo<ComboBox>(form, "cmbCodiceMagazzinoDestinazione").Text = "mag2";
            ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            // Once the destination is set, the same button saves, storing "mag2" as MAG2 and
            // disabling save.
            Assert.Equal("MAG2", db.recuperaCampo("TrasferimentoMagazzino", "CodiceMagazzinoDestinazione", "CodiceMagazzino = 'MAG1'"));
            Assert.False(Controllo<ToolStripButton>(form, "btnSave").Enabled);
            form.Dispose();
        }
        [Fact]
        public void OrdineWebSugliArticoliDelCatalogo()
        {
            // The form's grid lists the ArticoloWeb catalog, so these two articles must exist
            // before the form is created.
            db.sqlCommand("INSERT INTO ArticoloWeb (CodiceArticolo, Descrizione, Prezzo) VALUES ('W11A', 'MAGLIA', 12.50)");
            db.sqlCommand("INSERT INTO ArticoloWeb (CodiceArticolo, Descrizione, Prezzo) VALUES ('W11B', 'CAPPELLO', 4)");

            var form = new frmOrdineWeb();
            form.Show();
            // The order number is taken from the form before saving and used to find the saved
            // head.
            string numero = Controllo<TextBox>(form, "txbNumeroOrdine").Text;
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            // With every quantity empty, save is refused with exactly this one message.
            Assert.Equal(new[] { "Indicare la quantità di almeno un articolo" }, messaggi);

            DataGridView griglia = Controllo<DataGridView>(form, "dtgvArticoliWeb");
            // Rows are matched by article code because their order in the grid is not set by the
            // test.
            foreach (DataGridViewRow riga in griglia.Rows)
            {
                if (riga.Cells["CodiceArticolo"].Value.ToString() == "W11A") riga.Cells["Quantita"].Value = 2m;
                if (riga.Cells["CodiceArticolo"].Value.ToString() == "W11B") riga.Cells["Quantita"].Value = 1m;
            }
            Controllo<TextBox>(form, "txbCodiceCliente").Text = "0w11";
            Controllo<TextBox>(form, "txbIva").Text = "6,38";
            // Trace: 2 × 12,50 + 1 × 4 = 29 taxable, plus 6,38 VAT gives 35,38, recomputed by the
            // form as cells and text change.
            Assert.Equal("35,38", Controllo<TextBox>(form, "txbTotale").Text);

            ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            Assert.Equal("0W11", db.recuperaCampo("OrdCliTesta", "CodiceCliente", "NumeroOrdine = '" + numero + "'"));
            // The taxable amount (29) and the total (35.38) are saved separately on the order
            // head.
            Assert.Equal(29.0, Convert.ToDouble(db.recuperaCampo("OrdCliTesta", "Imponibile", "NumeroOrdine = '" + numero + "'")));
            Assert.Equal(35.38, Convert.ToDouble(db.recuperaCampo("OrdCliTesta", "Totale", "NumeroOrdine = '" + numero + "'")));
            form.Dispose();
        }

        [Fact]
        public void ElencoArticoliWebEsportatoInXml()
        {
            // The export writes to the Desktop folder, which is created first in case it does not
            // exist.
            string scrivania = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            System.IO.Directory.CreateDirectory(scrivania);
            // The search form is given a new Form as its argument and is disposed when the using
            // block ends.
            using (var form = new frmArticoloWebRic(new Form()))
            {
                form.Show();
                // The XML export shows exactly one message.
                Assert.Single(ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnImportaXML").PerformClick()));
            }
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(scrivania, "ArticoloWeb.xml")));
            // The export writes both ArticoloWeb.xml and its ArticoloWeb.xsd schema; both are
            // deleted so later runs start without them.
            System.IO.File.Delete(System.IO.Path.Combine(scrivania, "ArticoloWeb.xml"));
            System.IO.File.Delete(System.IO.Path.Combine(scrivania, "ArticoloWeb.xsd"));
        }
    }
}
