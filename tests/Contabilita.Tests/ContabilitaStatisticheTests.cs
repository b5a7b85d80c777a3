/*
 * Drives account statements, transfers between accounts, print options and the turnover chart
 * through their real forms, with the user, level and permissions set in globals. Data is seeded
 * with SQL or service calls, and forms are opened shown. Private controls are reached by
 * reflection through Campo, and toolbar clicks go through ConMessaggi, which also returns the
 * messages raised. Transfer forms open inside a panel of a host window built by Contenitore, and
 * each test disposes that window in finally. Results are checked on the form, in grid rows,
 * balance and labels, and in the database tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab_V6.Model.ViewModel;
using KeyContab_V6.View;
using KeyContab.Tests;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    // Estratti conto, giroconti, stampe contabili e grafici, azionati dalle loro form
    [Collection("Database")]
    public class ContabilitaStatisticheTests : IDisposable
    {
        private readonly IAccessoDB db;
        /// <summary>
        /// Temporary folder used as the working directory for the length of each test.
        /// </summary>
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        private readonly string cartellaCorrente = Environment.CurrentDirectory;

        public ContabilitaStatisticheTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            // Globals read by the forms: the operator name, which the deletions below record, and
            // a permission string for each form opened.
            GlobalObject.nomeUtente = "operatore13";
            GlobalObject.livelloUtente = 10;
            GlobalObject.hsPermessi = new System.Collections.Hashtable
            {
                { "frmEstrattoContoCliente", "1-1-1-1" }, { "frmEstrattoContoFornitore", "1-1-1-1" }, { "frmEstrattoContoBanca", "1-1-1-1" },
                { "frmGiroContoRic", "1-1-1-1" }, { "frmGiroConto", "1-1-1-1" }
            };
            db = new AccessoDbSQL("");
            // le griglie di ricerca salvano le colonne in Settings della cartella corrente
            Environment.CurrentDirectory = cartella.Percorso;
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(cartella.Percorso, "Settings"));
        }

        public void Dispose()
        {
            // The previous directory is restored before the folder is disposed, so later code does
            // not resolve relative paths inside a removed folder.
            Environment.CurrentDirectory = cartellaCorrente;
            cartella.Dispose();
        }

        private static T Campo<T>(object form, string nome)
        {
            // Walks up the base types, because GetField with NonPublic finds private fields only
            // on the type that declares them, and a control may be declared in a base form such as
            // frmEstrattoContoBase.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            // An unknown name throws with the name as its message; a field of a different type
            // fails in the cast instead.
            throw new ArgumentException(nome);
        }

        /// <summary>
        /// Clicks a toolbar button through ConMessaggi, passing risposta along, and returns the
        /// messages ConMessaggi collects. The tests pass Yes where the click asks for confirmation.
        /// </summary>
        private static string[] Clic(object form, string pulsante, DialogResult risposta = DialogResult.OK) =>
            ServerSqlDiProva.ConMessaggi(() => Campo<ToolStripButton>(form, pulsante).PerformClick(), risposta);

        // Scrive nella cella come farebbe l'utente: entra in modifica, cambia il testo, conferma
        private static void ScriviCella(DataGridView griglia, int riga, string colonna, string testo)
        {
            griglia.CurrentCell = griglia.Rows[riga].Cells[colonna];
            // BeginEdit(false) leaves the text unselected; asserting true makes a read-only cell
            // fail the test here instead of silently keeping its old value.
            Assert.True(griglia.BeginEdit(false));
            griglia.EditingControl.Text = testo;
            // EndEdit commits the text, which lets the form update the balance and save the row,
            // as the tests check.
            Assert.True(griglia.EndEdit());
        }

        private static T Apri<T>(T form, string codice) where T : frmEstrattoContoBase
        {
            // Shown first, so the form's load handling runs before the code is typed and the
            // statement is reloaded.
            form.Show();
            Campo<TextBox>(form, "txbCodice").Text = codice;
            form.CaricaEstrattoConto();
            return form;
        }

        [Fact]
        public void EstrattoContoClienteSaldoDopoLaRegistrazioneDellaFatturaEMovimentoEliminatoInCanc()
        {
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, Nomesocietà) VALUES ('C130', 'Rossi Srl')");
            db.sqlCommand("INSERT INTO Pagamento (IDPagamento, Descrizione) VALUES ('P130', 'Rimessa diretta')");
            db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni, FineMese, PiuGiorni) VALUES ('P130', 0, 0, 0)");
            // Invoice F13 of 122 (100 plus 22 VAT) for C130, with an immediate payment term, is
            // registered so that the statement starts with one row and a balance of 122.
            var fatture = new ServiceFatturaDifferita();
            string numero = fatture.InserisciNuovaFattura("F13");
            fatture.ModificaClienteFatturaTesta(new CliFatTestaViewModel
            {
                NumeroFattura = numero, Data = new DateTime(2026, 3, 10), CodiceCliente = "C130", CodiceMagazzino = "01", IDPagamento = "P130",
                TipoDocumento = "TD01", Totale = 122, Iva = 22, RitenutaImponibile = 0, RitenutaPerc = 0
            });
            Assert.True(new ServiceFatturaElettronica().RegistraFattura(numero));

            using (var form = Apri(new frmEstrattoContoCliente(), "C130"))
            {
                var griglia = Campo<DataGridView>(form, "dtgvEstrattoConto");
                Assert.Equal("Rossi Srl", Campo<Label>(form, "lblDescrizioneIntestatario").Text);
                Assert.Equal(1, griglia.Rows.Count);
                Assert.Equal(122.0, form.Saldo);

                // incasso scritto nella griglia: nuovo movimento, poi Avere e descrizione
                Clic(form, "btnNuovo");
                Assert.Equal(2, griglia.Rows.Count);
                int nuova = griglia.CurrentCell.RowIndex;
                Assert.Equal(DBNull.Value, griglia.Rows[nuova].Cells["NumeroFattura"].Value);
                // Writing Avere 100 takes the balance from 122 to 22 at once, and the reload below
                // shows that the row was saved.
                ScriviCella(griglia, nuova, "Avere", "100");
                ScriviCella(griglia, nuova, "Descrizione", "Acconto");
                Assert.Equal(22.0, form.Saldo);
                form.CaricaEstrattoConto();
                Assert.Equal(22.0, form.Saldo);
                Assert.Equal("100", db.recuperaCampo("Contab_Cli", "Avere", "CodiceCliente = 'C130' AND Descrizione = 'Acconto'"));

                // eliminato, il movimento passa in Contab_CliCanc con l'operatore
                griglia.ClearSelection();
                griglia.CurrentCell = griglia.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Descrizione"].Value.ToString() == "Acconto").Cells["Descrizione"];
                string[] messaggi = Clic(form, "btnElimina", DialogResult.Yes);
                Assert.Contains(messaggi, m => m.Contains("eliminare il movimento"));
                Assert.Equal(1, griglia.Rows.Count);
                Assert.Equal(122.0, form.Saldo);
                Assert.Equal(0, db.recordCount("Contab_Cli", "WHERE CodiceCliente = 'C130' AND Descrizione = 'Acconto'"));
                // The deleted movement is kept in Contab_CliCanc together with the operator name
                // from GlobalObject.nomeUtente.
                Assert.Equal("operatore13", db.recuperaCampo("Contab_CliCanc", "Operatore", "CodiceCliente = 'C130' AND Avere = 100"));
            }
        }

        [Fact]
        public void EstrattoContoFornitoreSaldoAvereMenoDareEdEliminazioneMultiplaInCanc()
        {
            db.sqlCommand("INSERT INTO Fornitore (CodiceFornitore, NomeSocietà) VALUES ('F130', 'Bianchi Spa')");
            var giro = new ServiceGiroConto();
            // An invoice with Avere 500 is followed by payments with Dare 200 and 100. The
            // supplier balance is Avere minus Dare, so 500 - 300 = 200.
            giro.ContabilizzaFornitore(new ContabForViewModel { CodiceFornitore = "F130", NumeroProgressivo = "P1", NumeroDocumento = "A/1", Data = new DateTime(2026, 2, 1), Descrizione = "Fattura", Avere = 500, Flag = "FF" });
            giro.ContabilizzaFornitore(new ContabForViewModel { CodiceFornitore = "F130", NumeroProgressivo = "P1", NumeroDocumento = "A/1", Data = new DateTime(2026, 2, 20), Descrizione = "Bonifico", Dare = 200 });
            giro.ContabilizzaFornitore(new ContabForViewModel { CodiceFornitore = "F130", NumeroProgressivo = "P1", NumeroDocumento = "A/1", Data = new DateTime(2026, 2, 25), Descrizione = "Bonifico", Dare = 100 });

            using (var form = Apri(new frmEstrattoContoFornitore(), "F130"))
            {
                var griglia = Campo<DataGridView>(form, "dtgvEstrattoConto");
                Assert.Equal("Bianchi Spa", Campo<Label>(form, "lblDescrizioneIntestatario").Text);
                Assert.Equal(200.0, form.Saldo);
                Assert.Equal(3, griglia.Rows.Count);

                // Clearing drops the current-cell selection, so only the two payment rows,
                // selected by cell, are deleted. The balance returns to 500, and both rows land in
                // Contab_ForCanc.
                griglia.ClearSelection();
                griglia.Rows[1].Cells["Descrizione"].Selected = true;
                griglia.Rows[2].Cells["Descrizione"].Selected = true;
                Clic(form, "btnElimina", DialogResult.Yes);
                Assert.Equal(500.0, form.Saldo);
                Assert.Equal(2, db.recordCount("Contab_ForCanc", "WHERE CodiceFornitore = 'F130' AND Operatore = 'operatore13'"));
                Assert.Equal(1, db.recordCount("Contab_For", "WHERE CodiceFornitore = 'F130'"));
            }
        }

        [Fact]
        public void EstrattoContoBancaDelMeseConNuovaOperazioneEdEliminazione()
        {
            db.sqlCommand("INSERT INTO Banca (IdBanca, Banca, IBAN) VALUES ('B130', 'Banca Tredici', 'IT00X0000000000000000000130')");
            var giro = new ServiceGiroConto();
            // 1000 in January and 300 out in February give a balance of 700 over all months.
            giro.ContabilizzaBanca(new ContabBanViewModel { idBanca = "B130", DataOperazione = new DateTime(2026, 1, 15), Descrizione = "Versamento", Entrate = 1000 });
            giro.ContabilizzaBanca(new ContabBanViewModel { idBanca = "B130", DataOperazione = new DateTime(2026, 2, 15), Descrizione = "Affitto", Uscite = 300 });

            using (var form = Apri(new frmEstrattoContoBanca(), "B130"))
            {
                var griglia = Campo<DataGridView>(form, "dtgvEstrattoConto");
                Assert.StartsWith("Banca Tredici", Campo<Label>(form, "lblDescrizioneIntestatario").Text);
                Assert.Equal(700.0, form.Saldo);

                // Index 2 of the month list shows only the February row, so the balance is -300;
                // index 0 below shows every month again.
                Campo<ComboBox>(form, "cmbMese").SelectedIndex = 2;
                Assert.Equal(1, griglia.Rows.Count);
                Assert.Equal(-300.0, form.Saldo);

                Campo<ComboBox>(form, "cmbMese").SelectedIndex = 0;
                // The new row starts with no description and with today's date.
                Clic(form, "btnNuovo");
                Assert.Equal(3, griglia.Rows.Count);
                int nuova = griglia.CurrentCell.RowIndex;
                Assert.Equal(DBNull.Value, griglia.Rows[nuova].Cells["Descrizione"].Value);
                Assert.Equal(DateTime.Today, Convert.ToDateTime(griglia.Rows[nuova].Cells["DataOperazione"].Value).Date);
                // The amount is typed with a comma as decimal separator, and 700 + 50.5 gives
                // 750.5.
                ScriviCella(griglia, nuova, "Entrate", "50,5");
                Assert.Equal(750.5, form.Saldo);

                griglia.ClearSelection();
                griglia.CurrentCell = griglia.Rows[nuova].Cells["Entrate"];
                // Deleting the new movement brings the balance back to 700.
                Clic(form, "btnElimina", DialogResult.Yes);
                Assert.Equal(2, griglia.Rows.Count);
                Assert.Equal(700.0, form.Saldo);
            }
        }
        // Una finestra col pannello in cui le form si aprono, come frmMain
        private static Panel Contenitore()
        {
            var host = new Form { Size = new System.Drawing.Size(1200, 800) };
            var pannello = new Panel { Dock = DockStyle.Fill };
            host.Controls.Add(pannello);
            host.Show();
            // The panel is stored in GlobalObject.pnlContenitoreForm as well as being returned.
            // The host form is not disposed here, so callers dispose it through FindForm.
            GlobalObject.pnlContenitoreForm = pannello;
            return pannello;
        }

        /// <summary>
        /// Raises the protected double-click handler by reflection. DataGridViewCellEventArgs takes
        /// the column first, so the helper's riga and colonna are passed in swapped order.
        /// </summary>
        private static void DoppioClic(DataGridView griglia, int riga, int colonna) =>
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(griglia, new object[] { new DataGridViewCellEventArgs(colonna, riga) });

        [Fact]
        public void GiroContoDaClienteABancaChiudeLaFatturaEAnnullatoTogliePostazioni()
        {
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, Nomesocietà) VALUES ('C131', 'Verdi Snc')");
            db.sqlCommand("INSERT INTO Banca (IdBanca, Banca) VALUES ('B131', 'Banca Giro')");
            // One open customer invoice, FT-131 of 200 with flag FC, is the pending item that the
            // transfer will close.
            new ServiceGiroConto().ContabilizzaCliente(new ContabCliViewModel { CodiceCliente = "C131", NumeroFattura = "FT-131", Data = new DateTime(2026, 5, 1), Descrizione = "Fattura", Dare = 200, Scadenza = new DateTime(2026, 5, 31), Flag = "FC" });
            Panel pannello = Contenitore();
            try
            {
                new VelvaNor.Service.Utility().aperturaFormInPanel(new frmGiroContoRic(pannello.FindForm()), pannello);
                // btnNuovo replaces the list with a frmGiroConto and already inserts the new
                // transfer, so the highest CodiceGiroConto read next is its code.
                Clic(pannello.Controls[0], "btnNuovo");
                var form = Assert.IsType<frmGiroConto>(pannello.Controls[0]);
                string codice = db.recuperaCampo("GiroConto", "MAX(CodiceGiroConto)", "1 = 1");

                // The Dare side is bank B131 and the Avere side is customer C131. Typing the
                // customer code fills in the company name and lists the customer's open invoices.
                Campo<ComboBox>(form, "cmbFamigliaDare").Text = "Banca";
                Campo<TextBox>(form, "txbCodiceDare").Text = "B131";
                Campo<ComboBox>(form, "cmbFamigliaAvere").Text = "Cliente";
                Campo<TextBox>(form, "txbCodiceAvere").Text = "C131";
                Assert.Equal("Verdi Snc", Campo<Label>(form, "lblDescrizioneAvere").Text);
                var sospesi = Campo<DataGridView>(form, "dtgvSospesi");
                Assert.Equal("FT-131", Assert.Single(sospesi.Rows.Cast<DataGridViewRow>()).Cells["NumeroFattura"].Value);

                // scelta la fattura sospesa, il giro conto ne prende numero e saldo
                DoppioClic(sospesi, 0, 0);
                Assert.Equal("200,00", Campo<TextBox>(form, "txbImporto").Text);
                // Posting writes Entrate 200 on the bank and Avere 200 against the invoice, both
                // tagged with the transfer code. It also flags the transfer as posted and empties
                // the open invoice list.
                string[] messaggi = Clic(form, "btnContabilizza");
                Assert.Contains(messaggi, m => m.Contains("Contabilizzato Con Successo"));
                Assert.Equal("200", db.recuperaCampo("Contab_Ban", "Entrate", "idBanca = 'B131' AND CodiceGiroConto = '" + codice + "'"));
                Assert.Equal("200", db.recuperaCampo("Contab_Cli", "Avere", "CodiceCliente = 'C131' AND NumeroFattura = 'FT-131' AND CodiceGiroConto = '" + codice + "'"));
                Assert.Equal("True", db.recuperaCampo("GiroConto", "Contabilizzato", "CodiceGiroConto = '" + codice + "'"));
                Assert.Empty(sospesi.Rows);
                Assert.Contains("200,00", Campo<Label>(form, "lblSaldoBanca").Text);

                // annullata la contabilizzazione, i movimenti spariscono e la fattura torna sospesa
                Clic(form, "btnAnnullaContabilizzazione", DialogResult.Yes);
                Assert.Equal(0, db.recordCount("Contab_Ban", "WHERE CodiceGiroConto = '" + codice + "'"));
                Assert.Equal(0, db.recordCount("Contab_Cli", "WHERE CodiceGiroConto = '" + codice + "'"));
                Assert.Equal("False", db.recuperaCampo("GiroConto", "Contabilizzato", "CodiceGiroConto = '" + codice + "'"));
                Assert.Single(sospesi.Rows);

                // chiuso, torna alla ricerca e il giro conto salvato resta
                Clic(form, "btnChiudiForm");
                Assert.IsType<frmGiroContoRic>(pannello.Controls[0]);
                // Unlike a new transfer closed untouched, this one stays after closing, with its
                // Dare code kept.
                Assert.Equal("B131", db.recuperaCampo("GiroConto", "CodiceDare", "CodiceGiroConto = '" + codice + "'"));
            }
            finally
            {
                // The host window from Contenitore is disposed even when an assertion fails.
                pannello.FindForm().Dispose();
            }
        }

        [Fact]
        public void GiroContoNuovoChiusoSenzaSalvareNonResta()
        {
            Panel pannello = Contenitore();
            try
            {
                new VelvaNor.Service.Utility().aperturaFormInPanel(new frmGiroContoRic(pannello.FindForm()), pannello);
                // prima is read before btnNuovo. btnNuovo adds one GiroConto row, and closing the
                // untouched form removes it, so the count returns to prima.
                int prima = db.recordCount("GiroConto");
                Clic(pannello.Controls[0], "btnNuovo");
                Assert.Equal(prima + 1, db.recordCount("GiroConto"));
                // Controls[0] is by now the frmGiroConto that btnNuovo put into the panel.
                Clic(pannello.Controls[0], "btnChiudiForm");
                Assert.Equal(prima, db.recordCount("GiroConto"));
            }
            finally
            {
                pannello.FindForm().Dispose();
            }
        }
        [Fact]
        public void GiroContoDelFornitorePortaLaChiaveDellaFatturaSceltaOppureNessuna()
        {
            db.sqlCommand("INSERT INTO Fornitore (CodiceFornitore, NomeSocietà) VALUES ('F134', 'Neri Srl')");
            db.sqlCommand("INSERT INTO Banca (IdBanca, Banca) VALUES ('B134', 'Banca Neri')");
            // Supplier invoice P134 of 300, with its open Avere movement, is the invoice the
            // transfer can pick.
            db.sqlCommand("INSERT INTO FornTesta (NumeroProgressivo, NumeroDocumento, CodiceFornitore, Totale) VALUES ('P134', 'A/134', 'F134', 300)");
            new ServiceGiroConto().ContabilizzaFornitore(new ContabForViewModel { CodiceFornitore = "F134", NumeroProgressivo = "P134", NumeroDocumento = "A/134", Data = new DateTime(2026, 6, 1), Descrizione = "Fattura", Avere = 300, Flag = "FF" });
            Panel pannello = Contenitore();
            try
            {
                // pagamento dal fornitore alla banca, con o senza la scelta della fattura sospesa: la chiave scritta in Contab_For
                string NumeroProgressivo(bool sceltaFattura)
                {
                    // Each call reopens the list, creates a transfer, and returns the
                    // NumeroProgressivo stored with that transfer in Contab_For.
                    new VelvaNor.Service.Utility().aperturaFormInPanel(new frmGiroContoRic(pannello.FindForm()), pannello);
                    Clic(pannello.Controls[0], "btnNuovo");
                    var form = Assert.IsType<frmGiroConto>(pannello.Controls[0]);
                    string codice = db.recuperaCampo("GiroConto", "MAX(CodiceGiroConto)", "1 = 1");
                    Campo<ComboBox>(form, "cmbFamigliaDare").Text = "Fornitore";
                    Campo<TextBox>(form, "txbCodiceDare").Text = "F134";
                    Campo<ComboBox>(form, "cmbFamigliaAvere").Text = "Banca";
                    Campo<TextBox>(form, "txbCodiceAvere").Text = "B134";
                    if (sceltaFattura)
                        DoppioClic(Campo<DataGridView>(form, "dtgvSospesi"), 0, 0);
                    else
                        Campo<TextBox>(form, "txbImporto").Text = "50";
                    Assert.Contains(Clic(form, "btnContabilizza"), m => m.Contains("Contabilizzato Con Successo"));
                    return db.recuperaCampo("Contab_For", "NumeroProgressivo", "CodiceGiroConto = '" + codice + "'");
                }
                // The invoice key P134 is written only when the invoice was picked; otherwise it
                // reads back as an empty string.
                Assert.Equal("P134", NumeroProgressivo(true));
                Assert.Equal("", NumeroProgressivo(false));
            }
            finally
            {
                pannello.FindForm().Dispose();
            }
        }

        [Fact]
        public void StampaMovimentiContabiliProponeLAnnoSceltoAlLogin()
        {
            // With the selected year set to 2025, the period fields cover the whole of that year
            // in day/month/year form.
            GlobalObject.AnnoSelezionato = "2025";
            using (var form = new frmOpzioniStampaContabilita(false))
            {
                form.Show();
                Assert.Equal("01/01/2025", Campo<TextBox>(form, "txbDataDal").Text);
                Assert.Equal("31/12/2025", Campo<TextBox>(form, "txbDataAl").Text);
            }
        }

        [Fact]
        public void StampaContabilitaFornitoreMostraLaRagioneSocialeDelCodice()
        {
            db.sqlCommand("INSERT INTO Fornitore (CodiceFornitore, NomeSocietà) VALUES ('F132', 'Gialli Sas')");
            // Built with true, the variant this test drives with a supplier code. A known code
            // fills in the company name, and an unknown code clears the label.
            using (var form = new frmOpzioniStampaContabilita(true))
            {
                form.Show();
                Campo<TextBox>(form, "txbCodice").Text = "F132";
                Assert.Equal("Gialli Sas", Campo<Label>(form, "lblDescrizione").Text);
                Campo<TextBox>(form, "txbCodice").Text = "F999";
                Assert.Equal("", Campo<Label>(form, "lblDescrizione").Text);
            }
        }

        [Fact]
        public void GraficoFatturatoSommaLeFattureDelMeseSenzaArchivioDellAnnoPrima()
        {
            using (var form = new frmGraphFatturato())
            {
                form.Show();
                // Reads the Anno 2026 column for a given month name from the table the chart form
                // exposes.
                Func<string, double> mese = nome => Convert.ToDouble(form.Fatturato.Rows.Cast<DataRow>().Single(r => r["Mese"].ToString() == nome)["Anno 2026"]);
                // The baselines are taken before inserting, so rows already in CliFatTesta do not
                // affect the checks.
                double marzo = mese("Marzo"), luglio = mese("Luglio");

                db.sqlCommand("INSERT INTO CliFatTesta (NumeroFattura, CodiceCliente, Data, Totale) VALUES ('G13-1', 'C133', '2026-07-03', 150.5)");
                db.sqlCommand("INSERT INTO CliFatTesta (NumeroFattura, CodiceCliente, Data, Totale) VALUES ('G13-2', 'C133', '2026-07-28', 49.5)");
                db.sqlCommand("INSERT INTO CliFatTesta (NumeroFattura, CodiceCliente, Data, Totale) VALUES ('G13-3', 'C133', '2026-03-15', 10)");
                // After the refresh, July grows by 150.5 + 49.5 = 200 and March by 10, compared to
                // 2 decimal places.
                Campo<ToolStripButton>(form, "btnAggiorna").PerformClick();

                Assert.Equal(luglio + 200, mese("Luglio"), 2);
                Assert.Equal(marzo + 10, mese("Marzo"), 2);
                // The 2025 column is zero in every month, and turning on the comparison still
                // leaves one row per month.
                Assert.All(form.Fatturato.Rows.Cast<DataRow>(), r => Assert.Equal(0.0, Convert.ToDouble(r["Anno 2025"])));
                Assert.Equal("2026", GlobalObject.AnnoSelezionato);
                Campo<CheckBox>(form, "checkConfronto").Checked = true;
                Assert.Equal(12, form.Fatturato.Rows.Count);
            }
        }

        [Fact]
        public void EliminazioneMultiplaConUnMovimentoGiaSparitoNonLasciaRigheInDoppio()
        {
            var giro = new ServiceGiroConto();
            foreach (string descrizione in new[] { "Primo", "Secondo" })
                giro.ContabilizzaCliente(new ContabCliViewModel { CodiceCliente = "C135", NumeroFattura = "FT-135", Data = new DateTime(2026, 4, 1), Descrizione = descrizione, Dare = 10, Flag = "FC" });
            string primo = db.recuperaCampo("Contab_Cli", "Contatore", "CodiceCliente = 'C135' AND Descrizione = 'Primo'");
            string secondo = db.recuperaCampo("Contab_Cli", "Contatore", "CodiceCliente = 'C135' AND Descrizione = 'Secondo'");

            // A Contatore with no movement sits between the two real ones. The first movement must
            // still be removed, and copied to Contab_CliCanc exactly once.
            new ServiceEstrattoContoCliente().EliminaMovimentoEstrattoContoMulti(new[] { primo, "999999", secondo });

            Assert.Equal(0, db.recordCount("Contab_Cli", "WHERE Contatore = " + primo));
            Assert.Equal(1, db.recordCount("Contab_CliCanc", "WHERE CodiceCliente = 'C135' AND Descrizione = 'Primo'"));
        }
    }
}
