/*
 * Drives the archive forms of the accounting program in xUnit tests that act like a user: each
 * test opens a search or detail form inside a panel docked in a shown main window, clicks toolbar
 * buttons, types into text boxes and grid cells, then reads the database back through IAccessoDB.
 * The constructor points the working directory and the desktop variable at a per-test folder, sets
 * up the company on the test server and grants form permissions in static GlobalObject fields, and
 * Dispose restores the directory and variable. Forms that show modal windows are driven from
 * WinForms timers whose ticks find the open window and act on it while the modal loop runs.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    // Archivio: articoli e kit, listini, tabelle (codici iva, magazzini, pagamenti), macchine e codici FatturaPA,
    // azionati dalle loro form come un utente nel contenitore della finestra principale
    [Collection("Database")]
    public class ArchivioTests : IDisposable
    {
        /// <summary>
        /// Per-test folder; it becomes the working directory, so paths relative to "." (Settings,
        /// Risorse) resolve inside it, and it is disposed last.
        /// </summary>
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        /// <summary>
        /// Saved so Dispose can put the process-wide working directory back for the tests that
        /// follow.
        /// </summary>
        private readonly string cartellaCorrente = Environment.CurrentDirectory;
        /// <summary>
        /// May be null when the variable is unset; setting it back to null in Dispose removes the
        /// variable again.
        /// </summary>
        private readonly string scrivania = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
        private readonly IAccessoDB db;
        private readonly Form principale = new Form { Width = 1200, Height = 800 };
        private readonly Panel contenitore = new Panel { Dock = DockStyle.Fill };

        public ArchivioTests(ServerSqlDiProva server)
        {
            // Changed before anything reads relative paths, including the Settings folder created
            // next.
            Environment.CurrentDirectory = cartella.Percorso;
            Directory.CreateDirectory(Path.Combine(cartella.Percorso, "Settings"));
            // la cartella Desktop, da cui si apre la finestra di scelta dei file
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", cartella.Percorso);
            // The company is set up on the server fixture before the connection used for the
            // database checks is created.
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
            // Static state shared by every form: a fixed user level and a fresh permission table,
            // so permissions granted by one test do not carry over to the next.
            GlobalObject.livelloUtente = 5;
            GlobalObject.hsPermessi = new Hashtable();
            foreach (string form in new[] { "frmArticoloRicercaKit", "frmArticolo", "frmCodiceIvaRic", "frmCodiceIva", "frmMagazzinoRic", "frmMagazzino", "frmPagamentoRic", "frmPagamento" })
            {
                // Every form opened by more than one test gets the same permission string; forms
                // used by a single test are granted inside that test.
                GlobalObject.hsPermessi[form] = "1-1-1-1";
            }
            principale.Controls.Add(contenitore);
            // Forms that open other forms look up this static panel, so it must point at this
            // test's container before any form is opened.
            GlobalObject.pnlContenitoreForm = contenitore;
            // Shown so handles exist and hosted forms become visible, which the timer checks on
            // Visible rely on.
            principale.Show();
        }

        public void Dispose()
        {
            // Disposing the main window also disposes the panel and whatever form it still hosts.
            principale.Dispose();
            // Restored before the folder is disposed, so the folder is no longer the working
            // directory when it is removed.
            Environment.CurrentDirectory = cartellaCorrente;
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", scrivania);
            cartella.Dispose();
        }

        /// <summary>
        /// Searches all nested controls by name; indexing [0] throws when nothing matches, so a
        /// renamed control fails the test at once.
        /// </summary>
        private static T Controllo<T>(Control form, string nome) where T : Control => (T)form.Controls.Find(nome, true)[0];

        /// <summary>
        /// Looks through every ToolStrip at any depth, since the buttons sit in tool strips rather
        /// than in Controls; First throws if no item has the name.
        /// </summary>
        private static ToolStripItem Bottone(Control form, string nome) =>
            Tutti(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == nome);

        /// <summary>
        /// Depth-first listing where each control comes before its children: a form holding a panel
        /// with a grid yields the panel, then the grid.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Tutti(Control c) =>
            c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(Tutti(f)));

        /// <summary>
        /// The click runs inside ConMessaggi, and the strings it returns are what the tests compare
        /// with message texts such as "Dati Salvati".
        /// </summary>
        private static string[] Clic(Control form, string nome) => ServerSqlDiProva.ConMessaggi(() => Bottone(form, nome).PerformClick());

        // L'elenco viene dal file di query che qui manca: la griglia mostra la riga del codice, scelta
        private static void Elenco(Form ricerca, string colonna, string codice)
        {
            // Takes the first grid in the depth-first order, swaps its data for a one-column,
            // one-row table and makes that row current and selected, so buttons acting on the
            // current row find this code.
            var griglia = Tutti(ricerca).OfType<DataGridView>().First();
            var elenco = new System.Data.DataTable();
            elenco.Columns.Add(colonna);
            elenco.Rows.Add(codice);
            griglia.DataSource = elenco;
            griglia.CurrentCell = griglia.Rows[0].Cells[0];
            griglia.Rows[0].Selected = true;
        }

        /// <summary>
        /// Assert.Single fails when the panel holds no form or more than one, so each check also
        /// proves that opening a form replaced the previous one.
        /// </summary>
        private Form Aperta => (Form)Assert.Single(contenitore.Controls.Cast<Control>());

        private Form Apri(Form ricerca)
        {
            // Opening runs inside ConMessaggi so any message shown while loading does not stop the
            // test; the same instance is returned for chaining.
            ServerSqlDiProva.ConMessaggi(() => new VelvaNor.Service.Utility().aperturaFormInPanel(ricerca, contenitore));
            return ricerca;
        }

        // Scrive un valore in una cella come l'utente (modifica e conferma, che la form salva)
        private static void Scrivi(DataGridView griglia, int riga, string colonna, string valore)
        {
            // The cell must be current before BeginEdit, which edits the current cell; if editing
            // does not start, EditingControl is null and the next line throws.
            griglia.CurrentCell = griglia.Rows[riga].Cells[colonna];
            griglia.BeginEdit(true);
            griglia.EditingControl.Text = valore;
            // EndEdit commits the text through the grid's own events, as typing and leaving the
            // cell would.
            griglia.EndEdit();
        }

        [Fact]
        public void ArticoloKitSalvatoConIlSuoComponenteRiapertoDallaRicerca()
        {
            // Starts from the kit search: its btnNuovo replaces it in the panel with an article
            // detail already flagged as a kit.
            Apri(new frmArticoloRicercaKit(principale));
            Clic(Aperta, "btnNuovo");
            var articolo = Assert.IsType<frmArticolo>(Aperta);
            Assert.True(Controllo<CheckBox>(articolo, "chkKit").Checked);
            string codice = Controllo<TextBox>(articolo, "txbCodiceArticolo").Text;
            // The new article code is generated by the form, six characters long.
            Assert.Equal(6, codice.Length);
            Controllo<TextBox>(articolo, "txbDescrizioneArticolo").Text = "Cesto regalo";
            // Typed with a comma as decimal separator; the database check further down swaps
            // commas for dots so it passes whatever text the field comes back as.
            Controllo<TextBox>(articolo, "txbListino1").Text = "25,5";
            // The article is saved before a component is added, and the save must report "Dati
            // Salvati".
            Assert.Contains("Dati Salvati", Clic(articolo, "btnSalva"));

            Clic(articolo, "btnAggiungiComponente");
            var distinta = Controllo<DataGridView>(articolo, "dtgvDistintaBase");
            // The new component row is at index 0; both cells are written as edits, and the
            // database checks below show the form stored them without a separate save.
            Scrivi(distinta, 0, "CodiceArticoloMateriaPrima", "VINO01");
            Scrivi(distinta, 0, "Quantita", "2");

            // Filter built by joining the generated code into SQL text, reused by the checks
            // below.
            string dove = "CodiceArticolo = '" + codice + "'";
            Assert.Equal("True", db.recuperaCampo("Articolo", "Kit", dove));
            Assert.Equal("25.5", db.recuperaCampo("Articolo", "Listino1", dove).Replace(',', '.'));
            Assert.Equal("VINO01", db.recuperaCampo("DistintaBase", "CodiceArticoloMateriaPrima", "CodiceArticoloKit = '" + codice + "'"));

            // chiudendo si torna alla ricerca, e il dettaglio riaperto mostra il componente
            Clic(articolo, "btnChiudiForm");
            // Closing this detail, opened from the kit search, leaves the main page in the panel
            // rather than a search form.
            Assert.IsType<frmPaginaPrincipale>(Aperta);
            Apri(new frmArticolo(codice, false, false, true));
            var riaperta = Controllo<DataGridView>(Aperta, "dtgvDistintaBase");
            Assert.Equal("VINO01", riaperta.Rows[0].Cells["CodiceArticoloMateriaPrima"].Value);
            // Convert.ToDecimal makes the check independent of the cell's numeric type: a stored 2
            // compares equal to 2m.
            Assert.Equal(2m, Convert.ToDecimal(riaperta.Rows[0].Cells["Quantita"].Value));
            Assert.Equal("Cesto regalo", Controllo<TextBox>(Aperta, "txbDescrizioneArticolo").Text);
            Clic(Aperta, "btnChiudiForm");
            // The same detail opened directly closes back to the article search, so where closing
            // leads depends on how the detail was opened.
            Assert.IsType<frmArticoloRic>(Aperta);
        }

        [Fact]
        public void CodiceIvaNuovoConIlCodiceScrittoDallUtente()
        {
            Apri(new frmCodiceIvaRic(principale, false));
            Clic(Aperta, "btnNuovo");
            Form dettaglio = Aperta;
            Assert.Equal("frmCodiceIva", dettaglio.Name);
            // Unlike the generated codes, this key is typed by the user.
            Controllo<TextBox>(dettaglio, "txbidCodiceIva").Text = "22";
            Controllo<TextBox>(dettaglio, "txbDescrizione").Text = "Iva ordinaria";
            Controllo<TextBox>(dettaglio, "txbAliQuota").Text = "22";
            Assert.Contains("Dati Salvati", Clic(dettaglio, "btnSalva"));
            // After the first save the key is read-only, so the second save below updates the row
            // "22" instead of making a new one.
            Assert.True(Controllo<TextBox>(dettaglio, "txbidCodiceIva").ReadOnly);

            Controllo<TextBox>(dettaglio, "txbDescrizione").Text = "Iva 22%";
            Clic(dettaglio, "btnSalva");
            Assert.Equal("Iva 22%", db.recuperaCampo("CodiceIva", "Descrizione", "idCodiceIva = '22'"));
            Assert.Equal("22", db.recuperaCampo("CodiceIva", "Aliquota", "idCodiceIva = '22'"));
        }

        [Fact]
        public void MagazzinoSenzaDescrizioneNonSiSalva()
        {
            Apri(new frmMagazzinoRic(principale, false));
            Clic(Aperta, "btnNuovo");
            Form dettaglio = Aperta;
            // The code is generated on opening, before any save, so it can be used to prove no row
            // was written.
            string codice = Controllo<TextBox>(dettaglio, "txbCodiceMagazzino").Text;
            // The validation text ends in CRLF, and the refused save leaves no row for that code.
            Assert.Contains("Descrizione Magazzino Obbligatoria\r\n", Clic(dettaglio, "btnSalva"));
            Assert.Equal(0, db.recordCount("Magazzino", "WHERE CodiceMagazzino = '" + codice + "'"));

            Controllo<TextBox>(dettaglio, "txbDescrizione").Text = "Casoria";
            // chiudendo con modifiche non salvate, il sì salva e torna alla ricerca
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Bottone(dettaglio, "btnChiudiForm").PerformClick(), DialogResult.Yes);
            // Exact order: the question comes first, then the save confirmation.
            Assert.Equal(new[] { "Salvare le modifiche?", "Dati Salvati" }, messaggi);
            Assert.Equal("Casoria", db.recuperaCampo("Magazzino", "Descrizione", "CodiceMagazzino = '" + codice + "'"));
            Assert.IsType<frmMagazzinoRic>(Aperta);
        }

        [Fact]
        public void PagamentoConLeSueScadenzeELaModalitaFatturaPA()
        {
            Apri(new frmPagamentoRic(principale, false));
            Clic(Aperta, "btnNuovo");
            var pagamento = Assert.IsType<frmPagamento>(Aperta);
            Controllo<TextBox>(pagamento, "txbDescrizione").Text = "Bonifico 30/60";
            Controllo<TextBox>(pagamento, "txbFE_CondizioniPagamento").Text = "TP01";
            // The payment is saved before the two deadlines are added.
            Clic(pagamento, "btnSalva");
            Clic(pagamento, "btnAggiungiScadenza");
            Clic(pagamento, "btnAggiungiScadenza");
            var scadenze = Controllo<DataGridView>(pagamento, "dtgvScadenze");
            // A count of 2 after two clicks also shows the grid has no extra empty row for new
            // entries.
            Assert.Equal(2, scadenze.Rows.Count);
            Scrivi(scadenze, 0, "Giorni", "30");
            Scrivi(scadenze, 1, "Giorni", "60");

            // F1 sulla modalità: la scelta da frmPagamentoModialita finisce nella scadenza
            scadenze.CurrentCell = scadenze.Rows[1].Cells["FE_ModalitaPagamento"];
            // The key handler is expected to block while frmPagamentoModialita is open, so the
            // choice is made from a timer tick that waits for the form, stops itself, selects MP05
            // and sends it back.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var modalita = Application.OpenForms.OfType<frmPagamentoModialita>().FirstOrDefault();
                if (modalita == null) return;
                timer.Stop();
                var griglia = Controllo<DataGridView>(modalita, "dtgvPagamentiModialita");
                // First throws if no row has MP05 in its first cell.
                griglia.CurrentCell = griglia.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == "MP05").Cells[0];
                // The private method is found by name; if it were renamed, GetMethod would return
                // null and Invoke would throw.
                typeof(frmPagamentoModialita).GetMethod("invioDatiFormChiamante", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(modalita, null);
            };
            timer.Start();
            // F1 premuto mentre si scrive nella cella
            scadenze.BeginEdit(true);
            // OnKeyUp is protected, so reflection raises F1 on the cell's editing control as a key
            // release would.
            typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(scadenze.EditingControl, new object[] { new KeyEventArgs(Keys.F1) });
            // Reached only after the key handler returns, once the timer has already done its
            // work.
            timer.Dispose();

            string codice = Controllo<TextBox>(pagamento, "txbidPagamento").Text;
            // Ordered by Contatore so row 0 and row 1 match the grid rows 0 and 1.
            var righe = db.queryToDT("SELECT Giorni, FE_ModalitaPagamento FROM PagamentoDettaglio WHERE IDPagamento = '" + codice + "' ORDER BY Contatore").Rows;
            // Convert.ToString makes the check independent of the column's numeric type.
            Assert.Equal(new[] { "30", "60" }, righe.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["Giorni"])));
            Assert.Equal("MP05", righe[1]["FE_ModalitaPagamento"]);
            Assert.Equal("TP01", db.recuperaCampo("Pagamento", "FE_CondizioniPagamento", "IDPagamento = '" + codice + "'"));
        }

        [Fact]
        public void PagamentoEliminatoDallElencoConLeSueScadenze()
        {
            // Payment header and its two deadlines are written straight to the database, bypassing
            // the forms.
            db.sqlCommand("INSERT INTO Pagamento (IDPagamento, Descrizione) VALUES ('0001', 'Bonifico 30/60')");
            db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni) VALUES ('0001', 30), ('0001', 60)");
            Form ricerca = Apri(new frmPagamentoRic(principale, false));
            Elenco(ricerca, "IDPagamento", "0001");
            // Yes answers the delete confirmation.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Bottone(ricerca, "btnElimina").PerformClick(), DialogResult.Yes);
            Assert.Contains("Record Eliminati", messaggi);
            Assert.Equal(0, db.recordCount("Pagamento", "WHERE IDPagamento = '0001'"));
            // Deleting from the list removes the deadline rows as well as the header.
            Assert.Equal(0, db.recordCount("PagamentoDettaglio", "WHERE IDPagamento = '0001'"));
        }

        [Fact]
        public void ArticoloGiaEliminatoNonRisultaEliminatoDallElenco()
        {
            // Granted here because the constructor does not grant this form.
            GlobalObject.hsPermessi["frmArticoloRic"] = "1-1-1-1";
            Form ricerca = Apri(new frmArticoloRic(principale, false, false, ""));
            // l'articolo nell'elenco non c'è più (eliminato nel frattempo): non si elimina nulla
            Elenco(ricerca, "CodiceArticolo", "000009");
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Bottone(ricerca, "btnElimina").PerformClick(), DialogResult.Yes);
            Assert.Contains("Errore nell'eliminazione!", messaggi);
            Assert.DoesNotContain("Record Eliminati", messaggi);
        }

        [Fact]
        public void ImmagineAggiuntaAllArticoloCopiataUnaVoltaEMostrataRiaprendolo()
        {
            // ServerPath come nelle impostazioni distribuite con il login (Options.xml)
            GlobalObject.ServerPath = ".";
            // The article exists before its detail opens, so the image is added to a saved record.
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo) VALUES ('000002', 'Bianco')");
            // l'immagine in una sottocartella: la finestra di scelta di Mono non ne fa la miniatura (che con Open si blocca)
            string immagine = Path.Combine(Directory.CreateDirectory(Path.Combine(cartella.Percorso, "Foto")).FullName, "bottiglia.png");
            // A 4x4 bitmap is enough for a valid PNG file.
            using (var bitmap = new System.Drawing.Bitmap(4, 4))
            {
                bitmap.Save(immagine, System.Drawing.Imaging.ImageFormat.Png);
            }
            Form articolo = Apri(new frmArticolo("000002", false, false, true));
            Controllo<TabControl>(articolo, "tabArticolo").SelectedIndex = 2;
            // nella finestra di scelta del file si scrive il percorso e si preme Open
            var timer = new Timer { Interval = 100 };
            // The file dialog is modal, so a tick finds it by its title, writes the path into the
            // editable combo box whose type is exactly ComboBox and presses Open.
            timer.Tick += (s, e) =>
            {
                var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Open");
                if (dialogo == null) return;
                timer.Stop();
                Tutti(dialogo).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = immagine;
                Tutti(dialogo).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
            timer.Start();
            // The click returns only after the dialog closes, which the timer brings about.
            Clic(articolo, "btnAggiungiImmagine");
            timer.Dispose();
            // ServerPath "." puts the copy under the working directory, which is the test folder,
            // named from the article code with suffix _1.
            string copiata = Path.Combine(cartella.Percorso, "Risorse", GlobalObject.NomeAzienda, "ImmaginiArticoli", "000002_1.png");
            // Exactly one file in the folder shows the image was copied once.
            Assert.Equal(new[] { copiata }, Directory.GetFiles(Path.GetDirectoryName(copiata)));

            Clic(articolo, "btnChiudiForm");
            Form riaperto = Apri(new frmArticolo("000002", false, false, true));
            // Selecting the first listed image loads it into the picture box.
            Controllo<ListBox>(riaperto, "lstImmagini").SelectedIndex = 0;
            Assert.NotNull(Controllo<PictureBox>(riaperto, "pctImmagine").Image);
        }

        [Fact]
        public void ListiniApertiDopoAverSalvatoLaDescrizioneModificata()
        {
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo) VALUES ('000001', 'Rosso')");
            Form articolo = Apri(new frmArticolo("000001", false, false, true));
            // Left unsaved, so opening the price lists first asks whether to save.
            Controllo<TextBox>(articolo, "txbDescrizioneArticolo").Text = "Rosso riserva";
            // il listino si apre come finestra: la si chiude appena aperta
            var timer = new Timer { Interval = 100 };
            // The price-list window is closed on the first tick that finds it, letting the button
            // click return.
            timer.Tick += (s, e) =>
            {
                var listino = Application.OpenForms.OfType<frmListinoArticolo>().FirstOrDefault();
                if (listino == null) return;
                timer.Stop();
                Bottone(listino, "btnChiudiForm").PerformClick();
            };
            timer.Start();
            // Yes answers the save question raised by the price-list button.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Bottone(articolo, "btnListino").PerformClick(), DialogResult.Yes);
            timer.Dispose();
            Assert.Equal(new[] { "Salvare le modifiche?", "Dati Salvati" }, messaggi);
            // The description was saved by that answer, not by a click on btnSalva.
            Assert.Equal("Rosso riserva", db.recuperaCampo("Articolo", "DescrizioneArticolo", "CodiceArticolo = '000001'"));
        }

        [Fact]
        public void LeRicercheRichiamateScrivonoIlCodiceNelChiamante()
        {
            // Two machines, so the filter below has something to exclude.
            db.sqlCommand("INSERT INTO Macchina (CodiceMacchina, Descrizione) VALUES ('0001', 'Tornio'), ('0002', 'Pressa')");
            using (var chiamante = new Form())
            {
                var txbMacchina = new TextBox();
                var txbRitenuta = new TextBox();
                chiamante.Controls.Add(txbMacchina);
                chiamante.Controls.Add(txbRitenuta);
                chiamante.Show();

                // The active control of the calling form is where the search writes the chosen
                // code.
                chiamante.ActiveControl = txbMacchina;
                var macchine = new frmMacchinaRic(chiamante);
                macchine.Show();
                var griglia = macchine.Controls.OfType<DataGridView>().First();
                // Filtering the description by "Pre" leaves only 0002; a count of 1 also shows the
                // grid has no empty new-entry row.
                Controllo<TextBox>(macchine, "txbFiltriDescrizione").Text = "Pre";
                Assert.Equal(1, griglia.Rows.Count);
                // Choosing writes the current row's code into the caller's active text box and
                // disposes the search form.
                macchine.selezionaDati();
                Assert.Equal("0002", txbMacchina.Text);
                Assert.True(macchine.IsDisposed);

                chiamante.ActiveControl = txbRitenuta;
                var ritenute = new frmTipoRitenuta(chiamante);
                ritenute.Show();
                griglia = ritenute.Controls.OfType<DataGridView>().First();
                // RT02 is not inserted by this test, so it must already exist among the
                // withholding types.
                Controllo<TextBox>(ritenute, "txbFiltriCodice").Text = "RT02";
                ritenute.selezionaDati();
                Assert.Equal("RT02", txbRitenuta.Text);
            }
        }

        [Fact]
        public void LaLarghezzaDataAUnaColonnaTornaRiaprendoLElenco()
        {
            db.sqlCommand("INSERT INTO Macchina (CodiceMacchina, Descrizione) VALUES ('0003', 'Fresa')");
            using (var chiamante = new Form())
            {
                chiamante.Show();
                // F1 dall'ordine di produzione apre l'elenco come finestra di scelta (ShowDialog)
                var macchine = new frmMacchinaRic(chiamante);
                int larghezza = 0, allargata = 0;
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Ticks do nothing until the modal list is visible, then stop so the
                        // actions run once.
                        if (!macchine.Visible) return;
                        timer.Stop();
                        var griglia = macchine.Controls.OfType<DataGridView>().First();
                        larghezza = griglia.Columns["Descrizione"].Width;
                        // l'utente trascina di 80 punti il bordo destro dell'intestazione della colonna e chiude l'elenco con Esc
                        int bordo = griglia.GetColumnDisplayRectangle(griglia.Columns["Descrizione"].Index, false).Right;
                        // Down at bordo - 1, then move and release at bordo + 79: an 80-point
                        // drag. With the edge at 150, that is down at 149, up at 229.
                        foreach (var (evento, x) in new[] { ("OnMouseDown", bordo - 1), ("OnMouseMove", bordo + 79), ("OnMouseUp", bordo + 79) })
                            typeof(DataGridView).GetMethod(evento, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                                .Invoke(griglia, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, griglia.ColumnHeadersHeight / 2, 0) });
                        allargata = griglia.Columns["Descrizione"].Width;
                        // Esc raised on the form closes it, which ends ShowDialog.
                        typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(macchine, new object[] { new KeyEventArgs(Keys.Escape) });
                    };
                    timer.Start();
                    macchine.ShowDialog(chiamante);
                }
                Assert.Equal(larghezza + 80, allargata);
                Assert.True(macchine.IsDisposed);

                // A new instance shows the widened column, so the width set by dragging is kept
                // after the list closes and restored when it opens again.
                using (var riaperta = new frmMacchinaRic(chiamante))
                {
                    riaperta.Show();
                    Assert.Equal(larghezza + 80, riaperta.Controls.OfType<DataGridView>().First().Columns["Descrizione"].Width);
                }
            }
        }

        [Fact]
        public void ListiniRicalcolatiDalPrezzoDAcquistoConIRicarichiDellaCategoria()
        {
            // Category markups of 30, 20 and 58.6 percent for the three price lists.
            db.sqlCommand("INSERT INTO ArticoloCategoria (idCategoriaArticolo, Descrizione, Listino1, Listino2, Listino3) VALUES ('0001', 'Vini', 30, 20, 58.6)");
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo, idCategoriaArticolo, Listino1) VALUES ('VINO01', 'Rosso', '0001', 9)");
            // Opened with a purchase price of 10.
            using (var listino = new frmListinoArticolo("VINO01", 10m))
            {
                listino.Show();
                // On opening, the field shows the stored list price with a comma and two decimals.
                Assert.Equal("9,00", Controllo<TextBox>(listino, "txbListino1").Text);
                listino.CalcolaDaCategoria();
                // Each list price is the purchase price plus the category markup: 10 × 1.30 =
                // 13.00, 10 × 1.20 = 12.00, 10 × 1.586 = 15.86.
                Assert.Equal(new[] { "13,00", "12,00", "15,86" }, new[] { 1, 2, 3 }.Select(i => Controllo<TextBox>(listino, "txbListino" + i).Text));
                Assert.Contains("Listini Salvati", ServerSqlDiProva.ConMessaggi(() => listino.Salva()));
            }
            // The recalculated third price is stored; swapping commas for dots makes the check
            // independent of how the value is returned as text.
            Assert.Equal("15.86", db.recuperaCampo("Articolo", "Listino3", "CodiceArticolo = 'VINO01'").Replace(',', '.'));
        }

        [Fact]
        public void DagliElenchiDiOrdiniFornitoreVenditeETrasferimentiIlNuovoApreIlDettaglio()
        {
            foreach (string form in new[] { "frmOrdineFornitoreRic", "frmVenditeAlBancoRic", "frmTrasferimentoMagazzinoRic" })
            {
                GlobalObject.hsPermessi[form] = "1-1-1-1";
            }
            // A new supplier order already has its header row in the database once the detail
            // opens.
            Clic(Apri(new frmOrdineFornitoreRic()), "btnNuovo");
            string ordine = Controllo<TextBox>(Assert.IsType<frmOrdineFornitore>(Aperta), "txbNumeroOrdine").Text;
            Assert.Equal(1, db.recordCount("OrdForTesta", "WHERE NumeroOrdine = '" + ordine + "'"));

            // The assertion below requires the new sale to show the same number computed here.
            string vendita = new VelvaNor.Service.Service<object>().IncrementaProgressivo("NumeroVendita", "VenTesta", 4);
            Clic(Apri(new frmVenditeAlBancoRic()), "btnNuovo");
            Assert.Equal(vendita, Controllo<TextBox>(Assert.IsType<frmVenditeAlBanco>(Aperta), "txbNumeroVendita").Text);

            Clic(Apri(new frmTrasferimentoMagazzinoRic()), "btnNuovo");
            // A new warehouse transfer opens with its save button enabled.
            Assert.True(Bottone(Assert.IsType<frmTrasferimentoMagazzino>(Aperta), "btnSave").Enabled);
        }
    }
}
