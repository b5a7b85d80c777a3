/*
 * Drives the sales invoice forms through their own controls. These are the list
 * frmFatturaDifferitaRic and frmFatturaDifferita, opened into a Panel set as
 * GlobalObject.pnlContenitoreForm, plus frmElaboraFattureContratti and frmEsportazioneFattura. The
 * constructor moves the current directory into a test folder, empties and reseeds the invoice,
 * ledger and master tables, and sets the globals the forms read. Dispose closes whatever is left
 * in the panel and restores the directory. Helpers find controls and toolbar items by name and
 * press buttons, while FatturaSalvata writes a two-line invoice through ServiceFatturaDifferita as
 * a save from the form would leave it.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    // Fatture di vendita: frmFatturaDifferita e le form del menu fatture, azionate dai loro controlli
    [Collection("Database")]
    public class FattureVenditaTests : IDisposable
    {
        /// <summary>
        /// Test folder that becomes the current directory for the whole test; Dispose releases it
        /// after the directory is restored.
        /// </summary>
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        private readonly IAccessoDB db;
        /// <summary>
        /// Panel the forms open into; Aperta expects it to hold exactly one form at a time, and
        /// Dispose disposes whatever is left in it.
        /// </summary>
        private readonly Panel contenitore = new Panel();

        /// <summary>
        /// Field initializers run before the constructor body, so this captures the directory in
        /// use before the test changes it, for Dispose to put back.
        /// </summary>
        private readonly string cartellaCorrente = Environment.CurrentDirectory;

        public FattureVenditaTests(ServerSqlDiProva server)
        {
            // le griglie di ricerca salvano le colonne in Settings della cartella corrente
            Environment.CurrentDirectory = cartella.Percorso;
            Directory.CreateDirectory(Path.Combine(cartella.Percorso, "Settings"));
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
            // i permessi (Risorse/secaut.dll) che danno a ogni livello nuovo, modifica, stampa ed esportazione
            GlobalObject.hsPermessi = new Hashtable { { "frmFatturaDifferitaRic", "0-0-0-0" }, { "frmFatturaDifferita", "0-0-0-0" } };
            GlobalObject.livelloUtente = 1;
            GlobalObject.nomeUtente = "prova";
            GlobalObject.pnlContenitoreForm = contenitore;
            GlobalObject.NomeForm = "Fattura Differita";
            GlobalObject.sezionaleFattura = "FPR";
            // Every table an invoice test reads or writes is emptied first, so numbering restarts
            // at 00001 and counts such as Contab_Cli rows depend only on the current test.
            foreach (string tabella in new[] { "CliFatTesta", "CliFatMovim", "CliFatTestaCausale", "CliFatMovimAltriDatiGestionali", "Contab_Cli", "Contab_CliCanc", "Cliente", "Articolo", "Magazzino", "Pagamento", "PagamentoDettaglio", "ClienteContratti" })
                db.sqlCommand("DELETE FROM " + tabella);
            db.sqlCommand("INSERT INTO Magazzino (CodiceMagazzino, Descrizione) VALUES ('01', 'Sede')");
            // Customer 0001 carries payment 0030 and price list 1, so typing its code fills in the
            // payment. The Listino1 prices of VITE and DADO, 2.5 and 1.5, are the prices a new
            // line takes.
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà, IndFatturazione, CAP, Città, Provincia, Paese, PartitaIVA, IDPagamento, Listino) VALUES ('0001', 'Rossi Srl', 'Via Roma 1', '00100', 'Roma', 'RM', 'IT', '01234567890', '0030', '1')");
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo, UnitaDiMisura, Listino1, Costo, IdCodiceIva) VALUES ('VITE', 'Vite M6', 'PZ', 2.5, 1, '22')");
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo, UnitaDiMisura, Listino1, Costo, IdCodiceIva) VALUES ('DADO', 'Dado M6', 'PZ', 1.5, 0.5, '22')");
            db.sqlCommand("INSERT INTO Pagamento (IDPagamento, Descrizione) VALUES ('0030', 'Bonifico 30 gg')");
            db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni, FineMese, PiuGiorni) VALUES ('0030', 30, 0, 0)");
        }

        /// <summary>
        /// The container's controls are copied to a list before disposing, because disposing a
        /// child removes it from Controls and would change the collection being enumerated.
        /// </summary>
        public void Dispose()
        {
            foreach (Control c in contenitore.Controls.Cast<Control>().ToList()) c.Dispose();
            contenitore.Dispose();
            Environment.CurrentDirectory = cartellaCorrente;
            cartella.Dispose();
        }

        /// <summary>
        /// Searches the whole control tree for controls with that name and takes the first;
        /// indexing the empty result throws if none exists.
        /// </summary>
        private static T Controllo<T>(Control form, string nome) where T : Control => (T)form.Controls.Find(nome, true)[0];

        private static object Campo(object oggetto, string nome) =>
            oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);

        /// <summary>
        /// Waits while pumping the message queue with Application.DoEvents, so work the form has
        /// queued on the UI thread runs before the next step.
        /// </summary>
        private static void Attendi(int millisecondi)
        {
            DateTime limite = DateTime.Now.AddMilliseconds(millisecondi);
            while (DateTime.Now < limite) { Application.DoEvents(); Thread.Sleep(10); }
        }

        private string Log() => File.Exists(Path.Combine(cartella.Percorso, "Risorse", "log.txt")) ? File.ReadAllText(Path.Combine(cartella.Percorso, "Risorse", "log.txt")) : "";

        /// <summary>
        /// Raises Click through the protected Control.OnClick, the same handler a real click ends
        /// in, without going through Button.PerformClick.
        /// </summary>
        private static void Premi(Button pulsante) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pulsante, new object[] { EventArgs.Empty });

        /// <summary>
        /// Toolbar buttons are ToolStripItems, not controls, so Controls.Find cannot reach them.
        /// The search looks inside every ToolStrip named tlsMenu and takes the first item with that
        /// name.
        /// </summary>
        private static ToolStripItem Pulsante(Form form, string nome) =>
            form.Controls.Find("tlsMenu", true).Cast<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == nome);

        /// <summary>
        /// Asserts that the panel holds a single control, that it is a form, and returns it; the
        /// tests rely on opening a form in the panel replacing the current one.
        /// </summary>
        private Form Aperta() => Assert.IsAssignableFrom<Form>(Assert.Single(contenitore.Controls.Cast<Control>()));

        // Fattura già scritta come la lascia il salvataggio della form, con i totali che la form calcola dalle righe
        private string FatturaSalvata(string tipoDocumento = "TD01")
        {
            var service = new ServiceFatturaDifferita();
            string numero = service.InserisciNuovaFattura("FPR");
            // The head totals match the two body lines: each is 20 × 2.5 = 50, giving 100 taxable
            // plus 22% VAT of 22, for a total of 122.
            service.ModificaClienteFatturaTesta(new KeyContab_V6.Model.ViewModel.CliFatTestaViewModel
            {
                NumeroFattura = numero, Data = new DateTime(2026, 3, 2), CodiceCliente = "0001", CodiceMagazzino = "01", IDPagamento = "0030",
                TipoDocumento = tipoDocumento, Totale = 122, Iva = 22
            });
            for (int i = 0; i < 2; i++)
            {
                service.InserisciNuovoCorpoFattura(numero);
                // Rows[i] is the line just inserted, as the body is read back in insertion order.
                string contatore = service.caricaCorpoFattura(numero).Rows[i]["Contatore"].ToString();
                service.ModificaArticoloCorpoFattura(contatore, new KeyContab_V6.Model.ViewModel.ArticoloRichiamatoViewModel { CodiceArticolo = "VITE", Descrizione = "Vite M6", UnitaDiMisura = "PZ", qtArticolo = 20, PrezzoArticolo = 2.5, TotaleArticolo = 50, idCodiceIva = "22" });
            }
            return numero;
        }

        [Fact]
        public void NuovaFatturaDallElencoCompilataESalvata()
        {
            var utility = new VelvaNor.Service.Utility();
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() =>
            {
                // Opening the list and pressing its Nuovo button must leave the new
                // frmFatturaDifferita as the panel's only form, which Aperta returns.
                utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), contenitore);
                Pulsante(Aperta(), "btnNuovo").PerformClick();
                var form = Assert.IsType<frmFatturaDifferita>(Aperta());
                Controllo<TextBox>(form, "txbTipoDocumento").Text = "TD01";
                Controllo<TextBox>(form, "txbCodiceCliente").Text = "0001";
                // Typing the customer code fills in the company name and, through the customer's
                // payment 0030, the payment description.
                Assert.Equal("Rossi Srl", Controllo<TextBox>(form, "txbNomeSocietàCliente").Text);
                Assert.Equal("Bonifico 30 gg", Controllo<TextBox>(form, "txbDescrizionePagamento").Text);
                Controllo<TextBox>(form, "txbCausaleTraporto").Text = "vendita";
                Pulsante(form, "btnSave").PerformClick();
                Assert.True(Pulsante(form, "btnEdit").Enabled);
            });
            Assert.Empty(messaggi);
            // The tables were emptied in the constructor, so the saved invoice is the first of the
            // FPR series this year; the causale comes back in upper case.
            DataRow testa = Assert.Single(new ServiceFatturaDifferita().recuperoDatiFatturaCorrente("FPR-" + DateTime.Now.Year + "-00001").Rows.Cast<DataRow>());
            Assert.Equal("0001", testa["CodiceCliente"]);
            Assert.Equal("TD01", testa["TipoDocumento"]);
            Assert.Equal("0030", testa["IDPagamento"]);
            Assert.Equal("01", testa["CodiceMagazzino"]);
            Assert.Equal("VENDITA", testa["CausaleTrasporto"]);
        }

        // Righe scritte nella griglia come fa l'utente: clic sulla riga nuova, codice articolo e quantità, Tab per passare alla cella dopo
        [Fact]
        public void RigheScritteNellaGrigliaArrivanoNelDatabase()
        {
            string numero = new ServiceFatturaDifferita().InserisciNuovaFattura("FPR");
            var utility = new VelvaNor.Service.Utility();
            // The panel is placed in a visible 1400 × 900 window so the grid is laid out on screen
            // while the simulated clicks and keys reach it.
            var finestra = new Form { Width = 1400, Height = 900 };
            finestra.Controls.Add(contenitore);
            contenitore.Dock = DockStyle.Fill;
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() =>
            {
                utility.aperturaFormInPanel(new frmFatturaDifferita(numero, false, true), contenitore);
                finestra.Show();
                var form = Aperta();
                Controllo<TextBox>(form, "txbTipoDocumento").Text = "TD01";
                Controllo<TextBox>(form, "txbCodiceCliente").Text = "0001";
                var griglia = Controllo<DataGridView>(form, "dtgvCorpoFattura");
                Attendi(200);
                foreach (var (articolo, quantita) in new[] { ("VITE", "4"), ("DADO", "6") })
                    GrigliaUtente.ScriviRigaNuova(griglia, new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }, ("CodiceArticolo", articolo), ("QTArticolo", quantita));
                Pulsante(form, "btnSave").PerformClick();
            });
            // The panel is taken out before the window is disposed, since disposing a form
            // disposes its child controls and the panel is still needed by Dispose.
            finestra.Controls.Remove(contenitore);
            finestra.Dispose();
            Assert.Empty(messaggi);
            var righe = db.queryToDT("SELECT CodiceArticolo, Descrizione, QTArticolo, TotaleArticolo FROM CliFatMovim WHERE NumeroFattura = '" + numero + "' ORDER BY Contatore", false).Rows.Cast<DataRow>()
                .Select(r => $"{r[0]} {r[1]} {r[2]} {r[3]}").ToArray();
            // Only code and quantity were typed; description and price come from the article
            // archive, so the totals are 4 × 2.5 = 10 and 6 × 1.5 = 9.
            Assert.Equal(new[] { "VITE Vite M6 4 10", "DADO Dado M6 6 9" }, righe);
        }

        [Fact]
        public void RegistrazioneDallaFormScriveLaRataEAnnullamentoLaToglie()
        {
            string numero = FatturaSalvata();
            using (var form = new frmFatturaDifferita(numero))
            {
                form.Show();
                string[] registra = ServerSqlDiProva.ConMessaggi(() => Premi(Controllo<Button>(form, "btnRegistraFattura")));
                Assert.Contains("Fattura Registrata e Pronta per L'esportazione in XML", registra);
                DataTable rate = db.queryToDT("SELECT Dare, Scadenza FROM Contab_Cli WHERE NumeroFattura = '" + numero + "'");
                // A single installment of the full 122 is due 30 days after the invoice date, as
                // payment 0030 prescribes. Afterwards export is enabled and registering again is
                // not.
                Assert.Equal(122.0, Convert.ToDouble(Assert.Single(rate.Rows.Cast<DataRow>())["Dare"]));
                Assert.Equal(new DateTime(2026, 4, 1), Convert.ToDateTime(rate.Rows[0]["Scadenza"]));
                Assert.True(Controllo<Button>(form, "btnEsportaFatturaXML").Enabled);
                Assert.False(Controllo<Button>(form, "btnRegistraFattura").Enabled);

                string[] annulla = ServerSqlDiProva.ConMessaggi(() => Premi(Controllo<Button>(form, "btnAnnullaRegistrazioneFat")));
                // Cancelling removes the installment, resets FlagFatturato to 0 and enables
                // registration again.
                Assert.Contains("Fattura Annullata", annulla);
                Assert.Equal(0, db.recordCount("Contab_Cli", "WHERE NumeroFattura = '" + numero + "'"));
                Assert.Equal("0", db.recuperaCampo("CliFatTesta", "FlagFatturato", "NumeroFattura = '" + numero + "'"));
                Assert.True(Controllo<Button>(form, "btnRegistraFattura").Enabled);
            }
        }

        [Fact]
        public void RegistrazioneSenzaTipoDocumentoRifiutata()
        {
            string numero = FatturaSalvata(tipoDocumento: "");
            using (var form = new frmFatturaDifferita(numero))
            {
                form.Show();
                string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Premi(Controllo<Button>(form, "btnRegistraFattura")));
                // An invoice saved with an empty document type is refused before any installment
                // is written.
                Assert.Contains(messaggi, m => m.StartsWith("Errore! Dati Mancanti o Errati!"));
                Assert.Equal(0, db.recordCount("Contab_Cli", "WHERE NumeroFattura = '" + numero + "'"));
            }
        }

        [Fact]
        public void ChiusuraDiUnaNuovaSenzaSalvareLaEliminaETornaAllElenco()
        {
            string numero = new ServiceFatturaDifferita().InserisciNuovaFattura("FPR");
            var utility = new VelvaNor.Service.Utility();
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() =>
            {
                utility.aperturaFormInPanel(new frmFatturaDifferita(numero, false, true), contenitore);
                Controllo<TextBox>(Aperta(), "txbCodiceCliente").Text = "0001";
                Pulsante(Aperta(), "btnClosing").PerformClick();
            }, DialogResult.No);
            Assert.Contains("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?", messaggi);
            Assert.IsType<frmFatturaDifferitaRic>(Aperta());
            Assert.Equal(0, db.recordCount("CliFatTesta", "WHERE NumeroFattura = '" + numero + "'"));
        }

        [Fact]
        public void F5SuUnaNuovaSenzaClienteNonDiceSalvataggioEffettuato()
        {
            string numero = new ServiceFatturaDifferita().InserisciNuovaFattura("FPR");
            // The alerts already open are noted first, so that only one opened by the F5 press
            // would count. F5 on a new invoice without a customer must raise the invalid customer
            // message and no alert, and must leave CodiceCliente empty.
            var avvisiPrima = Application.OpenForms.OfType<VelvaNor.Service.Form_Alert>().ToList();
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() =>
            {
                new VelvaNor.Service.Utility().aperturaFormInPanel(new frmFatturaDifferita(numero, false, true), contenitore);
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Aperta(), new object[] { new KeyEventArgs(Keys.F5) });
            });
            Assert.Contains(messaggi, m => m.Contains("Codice Cliente Non Valido"));
            Assert.Empty(Application.OpenForms.OfType<VelvaNor.Service.Form_Alert>().Except(avvisiPrima));
            Assert.Equal("", db.recuperaCampo("CliFatTesta", "CodiceCliente", "NumeroFattura = '" + numero + "'"));
        }

        [Theory]
        [InlineData(40)]
        [InlineData(33)]
        public void StampaSulModuloPrestampatoVaAPaginaNuovaQuandoLeRigheNonCiStanno(int righeAggiunte)
        {
            string numero = FatturaSalvata();
            var service = new ServiceFatturaDifferita();
            // FatturaSalvata already wrote two lines, so the new ones are at Rows[i + 2]. The body
            // then has 42 or 35 lines, and both cases must print on exactly two pages.
            for (int i = 0; i < righeAggiunte; i++)
            {
                service.InserisciNuovoCorpoFattura(numero);
                string contatore = service.caricaCorpoFattura(numero).Rows[i + 2]["Contatore"].ToString();
                service.ModificaArticoloCorpoFattura(contatore, new KeyContab_V6.Model.ViewModel.ArticoloRichiamatoViewModel { CodiceArticolo = "DADO", Descrizione = "Dado M6", UnitaDiMisura = "PZ", qtArticolo = 1, PrezzoArticolo = 1.5, TotaleArticolo = 1.5, idCodiceIva = "22" });
            }
            // The printed form background ModuloFattura.jpg is copied into a folder named after
            // GlobalObject.NomeAzienda under Risorse in the test folder. Its source is the
            // project's resources, found by walking up from the build output to the folder that
            // holds KeyContab.sln.
            string modulo = Path.Combine(cartella.Percorso, "Risorse", GlobalObject.NomeAzienda);
            Directory.CreateDirectory(modulo);
            string radice = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(radice, "KeyContab.sln"))) radice = Path.GetDirectoryName(radice.TrimEnd(Path.DirectorySeparatorChar));
            File.Copy(Path.Combine(radice, "002_KeyContabV6", "Risorse", "ModuloFattura.jpg"), Path.Combine(modulo, "ModuloFattura.jpg"));
            using (var form = new frmFatturaDifferita(numero))
            {
                form.Show();
                // l'imponibile che la form calcola con la query salvata 001CalcoloImponibileIva (qui assente)
                Controllo<TextBox>(form, "txbImponibile").Text = "100,00";
                // le pagine che PrintDocument chiede alla form, disegnate su un foglio A4 in memoria
                MethodInfo stampaPagina = typeof(frmFatturaDifferita).GetMethod("printDocument_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
                int pagine = 0;
                System.Drawing.Printing.PrintPageEventArgs pagina;
                do
                {
                    // Each page gets a fresh A4 sheet, 827 × 1169 hundredths of an inch, and fresh
                    // event arguments whose HasMorePages starts false; the five-page limit stops a
                    // handler that never ends.
                    using (var foglio = new System.Drawing.Bitmap(827, 1169))
                    using (var grafica = System.Drawing.Graphics.FromImage(foglio))
                    {
                        pagina = new System.Drawing.Printing.PrintPageEventArgs(grafica, new System.Drawing.Rectangle(0, 0, 827, 1169), new System.Drawing.Rectangle(0, 0, 827, 1169), null);
                        stampaPagina.Invoke(form, new object[] { null, pagina });
                        pagine++;
                    }
                } while (pagina.HasMorePages && pagine < 5);
                Assert.Equal(2, pagine);
            }
        }


        [Fact]
        public void ElaborazioneContrattiSegnalaISospesiERifiutaSenzaTipoDocumento()
        {
            db.sqlCommand("INSERT INTO ClienteContratti (CodiceCliente, TipoContratto, Sospeso) VALUES ('0001', 'Assistenza annuale', 1)");
            using (var form = new frmElaboraFattureContratti())
            {
                // Showing the form already reports the suspended contract of customer 0001.
                string[] apertura = ServerSqlDiProva.ConMessaggi(() => form.Show());
                Assert.Contains("Contratto : Assistenza annuale Sospeso", apertura);
                Controllo<TextBox>(form, "txbTipoDocumento").Text = "";
                string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Premi(Controllo<Button>(form, "btnElabora")));
                Assert.Contains("Dati Obbligatori Mancanti, Ti Prego di inserire Tutti I Campi Richiesti", messaggi);
                // With the document type cleared, processing stops at the required-fields message
                // and no invoice head is created; an empty filter counts every row of CliFatTesta.
                Assert.Equal(0, db.recordCount("CliFatTesta", ""));
            }
        }

        [Fact]
        public void EsportazioneMassivaPerNumeroContabilizzaSoloLeFattureDellIntervallo()
        {
            string prima = FatturaSalvata();
            string seconda = FatturaSalvata();
            using (var form = new frmEsportazioneFattura())
            {
                form.Show();
                Controllo<RadioButton>(form, "rdbNumero").Checked = true;
                // From and to are both the second invoice's number, so only that invoice is
                // registered, with one installment of 122 and FlagFatturato 1, while the first has
                // none.
                Controllo<TextBox>(form, "txbDal").Text = seconda;
                Controllo<TextBox>(form, "txbAl").Text = seconda;
                // l'esportazione XML che segue la contabilizzazione legge la query salvata 001DatiTrasmissioneFattura (qui assente)
                ServerSqlDiProva.ConMessaggi(() => Premi(Controllo<Button>(form, "btnContabilizzaEsporta")));
            }
            Assert.Equal(122.0, Convert.ToDouble(db.recuperaCampo("Contab_Cli", "Dare", "NumeroFattura = '" + seconda + "'")));
            Assert.Equal("1", db.recuperaCampo("CliFatTesta", "FlagFatturato", "NumeroFattura = '" + seconda + "'"));
            Assert.Equal(0, db.recordCount("Contab_Cli", "WHERE NumeroFattura = '" + prima + "'"));
        }
    }
}
