/*
 * Tests the DDT form and ServiceDocumentoDiTrasporto on the shared test database. Each test builds
 * a document through the service and drives frmDocumentoDiTrasporto, frmDuplicazioneDDT or
 * frmMovimentiDDTRic. It does this by setting their private fields and calling their private
 * methods and handlers by reflection, then reads the stored rows back. NuovoDDTSalvato, built on
 * AggiungiRiga, yields the saved two-line document most tests start from.
 * ServerSqlDiProva.ConMessaggi wraps steps that raise message boxes, returning their texts and
 * answering with the DialogResult given.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using KeyContab.Tests;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    /// <summary>
    /// Tests in the Database collection run one at a time, since they all write the same database,
    /// and the collection supplies the ServerSqlDiProva passed to the constructor.
    /// </summary>
    [Collection("Database")]
    public class DocumentoDiTrasportoTests
    {
        private readonly IAccessoDB db;
        private readonly ServiceDocumentoDiTrasporto serDDT = new ServiceDocumentoDiTrasporto();

        public DocumentoDiTrasportoTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
            GlobalObject.hsPermessi = new Hashtable { { "frmDocumentoDiTrasporto", "0-0-0-0" }, { "frmMovimentiDDTRic", "0-0-0-0" } };
            GlobalObject.livelloUtente = 1;
            // Seed rows go in only when warehouse MDDT is missing, so payment DP01 and customers
            // D001 and D002 are written once per database along with it.
            if (db.recordCount("Magazzino", "WHERE CodiceMagazzino = 'MDDT'") == 0)
            {
                db.sqlCommand("INSERT INTO Magazzino (CodiceMagazzino, Descrizione) VALUES ('MDDT', 'Magazzino DDT')");
                db.sqlCommand("INSERT INTO Pagamento (IDPagamento, Descrizione) VALUES ('DP01', 'Rimessa diretta')");
                db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà, IndFatturazione, Città) VALUES ('D001', 'Rossi Srl', 'Via Roma', 'Torino')");
                db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà, IndFatturazione, Città) VALUES ('D002', 'Bianchi Spa', 'Via Po', 'Milano')");
            }
        }

        /// <summary>
        /// Calls a non-public instance method by name and returns its boxed result, or null for a
        /// void method; exceptions thrown inside arrive wrapped in a TargetInvocationException.
        /// </summary>
        private static object Invoca(object form, string metodo, params object[] argomenti)
        {
            return form.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, argomenti);
        }

        /// <summary>
        /// Reads a private field declared on the form's own class, such as a designer control, and
        /// casts it to T.
        /// </summary>
        private static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Writes a line through the service alone: a blank line is inserted, then each column is
        /// set by that line's Contatore. The total is quantity times price, for example 2 × 10 = 20
        /// and 1 × 5.5 = 5.5, with both discounts zero.
        /// </summary>
        private void AggiungiRiga(string numeroDDT, string articolo, double quantita, double prezzo)
        {
            serDDT.InserisciNuovoDettaglioArticolo(numeroDDT);
            // The last row returned is taken as the new line, so this relies on the grid query
            // listing the just-inserted line at the end.
            string contatore = serDDT.caricaGrigliaDDTMovim(numeroDDT).Rows.Cast<DataRow>().Last()["Contatore"].ToString();
            serDDT.AggiornaCorpoDDT(contatore, "CodiceArticolo", articolo);
            serDDT.AggiornaCorpoDDT(contatore, "Descrizione", "Articolo " + articolo);
            serDDT.AggiornaCorpoDDT(contatore, "UnitaDiMisura", "PZ");
            serDDT.AggiornaCorpoDDT(contatore, "QtArticolo", quantita);
            serDDT.AggiornaCorpoDDT(contatore, "PrezzoArticolo", prezzo);
            serDDT.AggiornaCorpoDDT(contatore, "SC1", 0.0);
            serDDT.AggiornaCorpoDDT(contatore, "SC2", 0.0);
            serDDT.AggiornaCorpoDDT(contatore, "TotaleArticolo", quantita * prezzo);
            serDDT.AggiornaCorpoDDT(contatore, "IdCodiceIva", "22");
        }

        // Un DDT nuovo compilato nella form come fa l'utente e salvato
        private frmDocumentoDiTrasporto NuovoDDTSalvato(string cliente, out string numeroDDT)
        {
            numeroDDT = serDDT.InserisciNuovoDDT();
            var form = new frmDocumentoDiTrasporto(numeroDDT, true, false);
            form.Show();
            Campo<TextBox>(form, "txbCodice").Text = cliente;
            Campo<TextBox>(form, "txbIDPagamento").Text = "DP01";
            Campo<ComboBox>(form, "cmbMagazzino").SelectedValue = "MDDT";
            Campo<TextBox>(form, "txbNumeroColli").Text = "3";
            AggiungiRiga(numeroDDT, "A1", 2, 10);
            AggiungiRiga(numeroDDT, "A2", 1, 5.5);
            // The lines were written by the service, not the form, so the form's grid is reloaded
            // before Salva, which must report success.
            Invoca(form, "caricaGrigliaDDTMovim");
            Assert.True((bool)Invoca(form, "Salva"));
            return form;
        }

        [Fact]
        public void DDTSalvatoConDueRigheERiletto()
        {
            var form = NuovoDDTSalvato("D001", out string numeroDDT);
            form.Dispose();

            DataRow testa = serDDT.caricaDDTCorrente(numeroDDT).Rows[0];
            Assert.Equal("D001", testa["CodiceCliente"]);
            Assert.Equal("DP01", testa["IDPagamento"]);
            Assert.Equal("MDDT", testa["CodiceMagazzino"]);
            Assert.Equal(3, Convert.ToInt32(testa["NumeroColli"]));

            // riaperto, la form mostra cliente e righe
            var riaperta = new frmDocumentoDiTrasporto(numeroDDT, false, false);
            riaperta.Show();
            // The reopened form shows the name of customer D001 and both lines, and keeps edit
            // enabled while the DDT is not invoiced.
            Assert.Equal("Rossi Srl", Campo<TextBox>(riaperta, "txbNomeSocietà").Text);
            Assert.Equal(2, Campo<DataGridView>(riaperta, "dtgvCorpoDDT").Rows.Count);
            Assert.True(Campo<ToolStripButton>(riaperta, "btnEdit").Enabled);
            riaperta.Dispose();
        }

        // Righe scritte nella griglia come fa l'utente: clic sulla riga nuova, codice (articolo non in archivio), quantità e prezzo, Tab per passare alla cella dopo
        [Fact]
        public void RigheScritteNellaGrigliaArrivanoNelDatabase()
        {
            string numeroDDT = serDDT.InserisciNuovoDDT();
            using (var form = new frmDocumentoDiTrasporto(numeroDDT, true, false))
            {
                // All the UI steps run inside ConMessaggi so each prompt is captured and answered
                // Yes, which keeps the lines whose article code is not in the archive.
                string[] messaggi = ServerSqlDiProva.ConMessaggi(() =>
                {
                    form.Show();
                    Campo<TextBox>(form, "txbCodice").Text = "D001";
                    var griglia = Campo<DataGridView>(form, "dtgvCorpoDDT");
                    foreach (var (articolo, quantita, prezzo) in new[] { ("VITE", "4", "2"), ("DADO", "6", "3") })
                        GrigliaUtente.ScriviRigaNuova(griglia, new[] { "OnMouseDown", "OnMouseUp", "OnClick" }, ("CodiceArticolo", articolo), ("QTArticolo", quantita), ("PrezzoArticolo", prezzo));
                }, DialogResult.Yes);
                Assert.All(messaggi, m => Assert.Equal("Articolo Non Esistente, Scrivere Comunque?", m));
            }
            // Totals are computed by the form from what was typed, 4 × 2 = 8 and 6 × 3 = 18, and
            // the lines keep their order of entry.
            var righe = serDDT.caricaGrigliaDDTMovim(numeroDDT).Rows.Cast<DataRow>().Select(r => $"{r["CodiceArticolo"]} {r["QtArticolo"]} {r["PrezzoArticolo"]} {r["TotaleArticolo"]}").ToArray();
            Assert.Equal(new[] { "VITE 4 2 8", "DADO 6 3 18" }, righe);
        }

        [Fact]
        public void SalvataggioRifiutatoSenzaCodiceCliente()
        {
            string numeroDDT = serDDT.InserisciNuovoDDT();
            var form = new frmDocumentoDiTrasporto(numeroDDT, true, false);
            form.Show();
            Campo<TextBox>(form, "txbIDPagamento").Text = "DP01";
            Campo<ComboBox>(form, "cmbMagazzino").SelectedValue = "MDDT";
            // Starts as true so the assertion can only pass if Salva ran and returned false.
            bool salvato = true;
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => salvato = (bool)Invoca(form, "Salva"));
            form.Dispose();

            Assert.False(salvato);
            Assert.Contains(messaggi, m => m.Contains("Codice Cliente/Fornitore Non Valido"));
            Assert.Equal("", serDDT.caricaDDTCorrente(numeroDDT).Rows[0]["CodiceCliente"].ToString());
        }

        [Fact]
        public void DDTConvertitoInFatturaTD24EMarcatoFatturato()
        {
            var form = NuovoDDTSalvato("D001", out string numeroDDT);
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Invoca(form, "tD24ToolStripMenuItem_Click", null, EventArgs.Empty));

            // FlagFattura now holds the number of the new invoice, expected in the FPR series, and
            // FlagFatturato is 1.
            string numeroFattura = db.recuperaCampo("DDTTesta", "FlagFattura", "NumeroDDT = '" + numeroDDT + "'");
            Assert.StartsWith("FPR-", numeroFattura);
            Assert.Contains(messaggi, m => m.Contains(numeroFattura));
            Assert.Equal("1", db.recuperaCampo("DDTTesta", "FlagFatturato", "NumeroDDT = '" + numeroDDT + "'"));
            Assert.Equal("TD24", db.recuperaCampo("CliFatTesta", "TipoDocumento", "NumeroFattura = '" + numeroFattura + "'"));
            Assert.Equal("D001", db.recuperaCampo("CliFatTesta", "CodiceCliente", "NumeroFattura = '" + numeroFattura + "'"));
            // Both DDT lines are copied into the invoice body, each tagged with the DDT number.
            Assert.Equal(2, db.recordCount("CliFatMovim", "WHERE NumeroFattura = '" + numeroFattura + "' AND NumeroDDT = '" + numeroDDT + "'"));
            // fatturato: non si modifica più finché non si annulla
            Assert.False(Campo<ToolStripButton>(form, "btnEdit").Enabled);
            Assert.True(Campo<Control>(form, "btnAnnullaDDT").Enabled);

            ServerSqlDiProva.ConMessaggi(() => Invoca(form, "btnAnnullaDDT_Click", null, EventArgs.Empty), DialogResult.Yes);
            Assert.Equal("0", db.recuperaCampo("DDTTesta", "FlagFatturato", "NumeroDDT = '" + numeroDDT + "'"));
            Assert.True(Campo<ToolStripButton>(form, "btnEdit").Enabled);
            form.Dispose();
        }

        [Fact]
        public void DDTDuplicatoSuUnAltroCliente()
        {
            // The source DDT is saved for D001 and its form closed; the duplication form then
            // copies it to D002, chosen by the customer radio button and code.
            NuovoDDTSalvato("D001", out string numeroDDT).Dispose();
            var dup = new frmDuplicazioneDDT(numeroDDT);
            dup.Show();
            Campo<RadioButton>(dup, "rdbtnCliente").Checked = true;
            Campo<TextBox>(dup, "txbCodice").Text = "D002";
            ServerSqlDiProva.ConMessaggi(() => Invoca(dup, "btnDuplica_Click", null, EventArgs.Empty));

            DataTable copie = db.queryToDT("SELECT NumeroDDT FROM DDTTesta WHERE CodiceCliente = 'D002'", false);
            Assert.Single(copie.Rows);
            string copia = copie.Rows[0]["NumeroDDT"].ToString();
            Assert.NotEqual(numeroDDT, copia);
            Assert.Equal(2, serDDT.caricaGrigliaDDTMovim(copia).Rows.Count);
            Assert.Equal("MDDT", db.recuperaCampo("DDTTesta", "CodiceMagazzino", "NumeroDDT = '" + copia + "'"));
        }

        [Fact]
        public void MovimentiSospesiSoloDeiDDTNonFatturati()
        {
            var fatturato = NuovoDDTSalvato("D001", out string numeroFatturato);
            ServerSqlDiProva.ConMessaggi(() => Invoca(fatturato, "tD25ToolStripMenuItem_Click", null, EventArgs.Empty));
            fatturato.Dispose();
            NuovoDDTSalvato("D002", out string numeroSospeso).Dispose();

            var ric = new frmMovimentiDDTRic(new Form(), true);
            ric.Show();
            Invoca(ric, "RicaricaMovimentiDDTS");
            DataTable righe = (DataTable)Campo<DataGridView>(ric, "dtgvMovimentiDDTSospesi").DataSource;
            ric.Dispose();

            int sospese = db.recordCount("DDTMovim", "WHERE NumeroDDT = '" + numeroSospeso + "'");
            Assert.Equal(2, sospese);
            // Uninvoiced lines from other tests may also be listed, so the grid needs at least the
            // two lines of the new DDT.
            Assert.True(righe.Rows.Count >= sospese);
            // The exact count equals all lines whose head has FlagFattura null or empty; through
            // the LEFT JOIN, a line without a head also has a null FlagFattura and is counted.
            Assert.Equal(db.queryToDT("SELECT DDTMovim.Contatore FROM DDTMovim LEFT JOIN DDTTesta ON DDTMovim.NumeroDDT = DDTTesta.NumeroDDT WHERE DDTTesta.FlagFattura IS NULL OR DDTTesta.FlagFattura = ''", false).Rows.Count, righe.Rows.Count);
        }

        [Fact]
        public void StampaDiUnDDTLungoSuDuePagine()
        {
            var form = NuovoDDTSalvato("D002", out string numeroDDT);
            // Forty more lines make 42 together with the two from NuovoDDTSalvato; the grid is
            // reloaded so the printout sees them.
            for (int i = 0; i < 40; i++)
                AggiungiRiga(numeroDDT, "B" + i, 1, 1);
            Invoca(form, "caricaGrigliaDDTMovim");
            // le pagine come le disegna il documento di stampa (qui nessuna stampante è installata)
            int pagine = 0;
            // 827 × 1169 is A4 in the hundredths of an inch that printing uses, 8.27 × 11.69
            // inches.
            using (var foglio = new System.Drawing.Bitmap(827, 1169))
            using (var grafica = System.Drawing.Graphics.FromImage(foglio))
            {
                var pagina = new System.Drawing.Printing.PrintPageEventArgs(grafica, new System.Drawing.Rectangle(0, 0, 827, 1169), new System.Drawing.Rectangle(0, 0, 827, 1169), null);
                do
                {
                    // One set of arguments serves every page, so HasMorePages is cleared before
                    // each call. The handler sets it when lines remain, and the five-page limit
                    // ends a loop that never stops.
                    pagina.HasMorePages = false;
                    Invoca(form, "printDocument_PrintPage", null, pagina);
                    pagine++;
                } while (pagina.HasMorePages && pagine < 5);
                // EndPrint is raised as PrintDocument would raise it after the last page, and must
                // reset the line counter checked below; 42 lines must fill exactly two pages.
                Invoca(form, "printDocument_EndPrint", null, new System.Drawing.Printing.PrintEventArgs());
            }
            Assert.Equal(2, pagine);
            // la stampa successiva riparte dalla prima riga
            Assert.Equal(0, Campo<int>(form, "numeroRigheConta"));
            form.Dispose();
        }

        [Fact]
        public void PaeseDelFornitoreEDellaSedePreferitaNeiCampiGiusti()
        {
            db.sqlCommand("INSERT INTO Fornitore (CodiceFornitore, NomeSocietà, Paese) VALUES ('DF01', 'Verdi Srl', 'IT')");
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà, Paese) VALUES ('D003', 'Muller GmbH', 'DE')");
            db.sqlCommand("INSERT INTO ClienteSedi (CodiceCliente, Città, Paese, Preferita) VALUES ('D003', 'Vienna', 'AT', 1)");
            using (var form = new frmDocumentoDiTrasporto(serDDT.InserisciNuovoDDT(), true, false))
            {
                form.Show();
                // With the supplier radio button checked, the code is read as supplier DF01.
                Campo<RadioButton>(form, "rdbtnFornitore").Checked = true;
                Campo<TextBox>(form, "txbCodice").Text = "DF01";
                Assert.Equal("IT", Campo<TextBox>(form, "txbPaeseCliFor").Text);

                Campo<RadioButton>(form, "rdbtnCliente").Checked = true;
                // For D003, the customer's own country goes to txbPaeseCliFor and the country of
                // its preferred site, marked Preferita = 1, goes to txbPaeseDest.
                Campo<TextBox>(form, "txbCodice").Text = "D003";
                Assert.Equal("DE", Campo<TextBox>(form, "txbPaeseCliFor").Text);
                Assert.Equal("AT", Campo<TextBox>(form, "txbPaeseDest").Text);
            }
        }
    }
}
