/*
 * Drives the master-data forms of the program (clients, suppliers, carriers, agents, employees,
 * customer categories, nature codes, town choice) and the EU VAT lookup as a user would, then
 * checks the rows they leave in the database through db. Controls and methods that the forms keep
 * private are reached by reflection through Campo and Chiama, or by name through Controls.Find.
 * Each instance moves the process's current directory into a temporary folder with a Settings
 * subfolder, resets the permission table and grants rights on five forms before ImpostaAzienda
 * runs. Dispose moves the directory back. Dialogs raised by saves and deletions are answered
 * through ServerSqlDiProva.ConMessaggi.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using Xunit;

namespace KeyContab.Tests
{
    /// <summary>
    /// xUnit never runs two classes of the same collection at the same time. This matters because
    /// the tests here change process-wide state: the current directory, GlobalObject and, in the
    /// VIES test, a static service address.
    /// </summary>
    [Collection("Database")]
    public class AnagraficheTests : IDisposable
    {
        private readonly IAccessoDB db;
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        /// <summary>
        /// Read when the instance is built, before the constructor moves the directory, so that
        /// Dispose can restore it.
        /// </summary>
        private readonly string cartellaCorrente = Environment.CurrentDirectory;

        public AnagraficheTests(ServerSqlDiProva server)
        {
            // come gira il programma: dalla sua cartella (le griglie di ricerca salvano le colonne in Settings), permessi letti al login
            Environment.CurrentDirectory = cartella.Percorso;
            Directory.CreateDirectory(Path.Combine(cartella.Percorso, "Settings"));
            // A new table drops any permission left by earlier tests, so only the five forms below
            // are granted.
            GlobalObject.hsPermessi = new System.Collections.Hashtable();
            // l'utente può inserire, modificare ed eliminare nelle anagrafiche su frmRicercaBase/frmDettaglioBase
            GlobalObject.livelloUtente = 5;
            foreach (string form in new[] { "frmAgenteRic", "frmFornitore", "frmVettore", "frmClienteCategoria", "frmDipendente" })
                GlobalObject.hsPermessi[form] = "1-1-1-1";
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = cartellaCorrente;
            cartella.Dispose();
        }

        /// <summary>
        /// GetField does not return private fields declared on a base class, so each type up the
        /// chain is searched, starting from the form's own type; the first match wins. A missing
        /// field throws MissingFieldException, and a field that is not a T throws
        /// InvalidCastException.
        /// </summary>
        private static T Campo<T>(object form, string nome)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(nome);
        }

        /// <summary>
        /// DeclaredOnly limits each lookup to one level, so a method redeclared in the form is
        /// found before the base one. Exceptions thrown by the method come back wrapped in
        /// TargetInvocationException, and two overloads with the same name on one level throw
        /// AmbiguousMatchException.
        /// </summary>
        private static object Chiama(object form, string nome, params object[] argomenti)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(form, argomenti);
            }
            throw new MissingMethodException(nome);
        }

        // la casella di una proprietà del ViewModel nelle schede su frmDettaglioBase
        private static Control Casella(Form form, string proprieta) => form.Controls.Find("txb" + proprieta, true)[0];

        /// <summary>
        /// Climbs from the folder of the test binaries to the first folder holding KeyContab.sln.
        /// TrimEnd matters because BaseDirectory ends with a separator: for /src/tests/bin/,
        /// GetDirectoryName would only drop the slash, while the trimmed path gives /src/tests.
        /// With no solution file anywhere up to the root, the loop ends in an exception.
        /// </summary>
        private static string Radice()
        {
            string radice = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(radice, "KeyContab.sln"))) radice = Path.GetDirectoryName(radice.TrimEnd(Path.DirectorySeparatorChar));
            return radice;
        }

        // avvia uno stand-in in Python e restituisce la sua prima riga ("listening on ..." o simile)
        private static Process AvviaStandIn(string argomenti, out string primaRiga)
        {
            var p = Process.Start(new ProcessStartInfo("/usr/bin/python3", argomenti) { UseShellExecute = false, RedirectStandardOutput = true });
            primaRiga = p.StandardOutput.ReadLine();
            return p;
        }

        [Fact]
        public void ClienteSalvatoDallaSchedaConLaSedeETrovatoPerCodice()
        {
            // The form is used without Show, and its private text boxes are filled through Campo.
            using (var form = new frmCliente("C901", true))
            {
                Campo<TextBox>(form, "txbNomeSocietà").Text = "Ferramenta Verdi";
                Campo<TextBox>(form, "txbIndirizzoFatturazione").Text = "Via Po 3";
                Campo<TextBox>(form, "txbCitta").Text = "Torino";
                Campo<TextBox>(form, "txbEmail").Text = "info@verdi.it";
                // Salva is reached through Chiama, and ConMessaggi answers whatever box it raises.
                ServerSqlDiProva.ConMessaggi(() => Chiama(form, "Salva"));
                // The copy button's handler is called after the save, with a null sender. Its
                // effect is checked below as a ClienteSedi row carrying the billing address.
                Chiama(form, "btnCopiaDati_Click", null, EventArgs.Empty);
            }
            // The name is stored upper-cased, while the address keeps the case it was typed in.
            Assert.Equal("FERRAMENTA VERDI", db.recuperaCampo("Cliente", "NomeSocietà", "CodiceCliente = 'C901'"));
            Assert.Equal("Via Po 3", db.recuperaCampo("ClienteSedi", "Indirizzo_Destinazione", "CodiceCliente = 'C901'"));
        }

        [Fact]
        public void SediDelClienteApertoCaricateNellaGrigliaSenzaErrori()
        {
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà) VALUES ('C904', 'CON DUE SEDI')");
            using (var form = new frmCliente("C904", false))
            {
                // The test passes if showing, laying out and refreshing the form with the sites
                // tab selected raises nothing. DoEvents runs the pending paint and layout
                // messages, so an error in any handler surfaces here.
                form.Show();
                // la griglia delle sedi legata come nel caricamento della scheda (la sua query è un file non presente)
                var sedi = new DataTable();
                sedi.Columns.Add("Contatore", typeof(int));
                sedi.Columns.Add("CodiceCliente");
                sedi.Columns.Add("Indirizzo_Destinazione");
                sedi.Rows.Add(1, "C904", "VIA PO 3");
                sedi.Rows.Add(2, "C904", "VIA DORA 5");
                var griglia = Campo<DataGridView>(form, "dtgvSedi");
                griglia.DataSource = sedi;
                griglia.Columns["Contatore"].Visible = false;
                griglia.Columns["CodiceCliente"].Visible = false;
                Campo<TabControl>(form, "tabCliente").SelectedTab = Campo<TabPage>(form, "tabSedi");
                form.PerformLayout();
                form.Refresh();
                Application.DoEvents();
                // Two data rows plus the grid's empty row for new entries, which DataGridView
                // shows by default.
                Assert.Equal(3, griglia.Rows.Count);
            }
        }

        [Fact]
        public void EmailNonValidaFermaIlSalvataggioDelCliente()
        {
            string[] messaggi;
            using (var form = new frmCliente("C902", true))
            {
                Campo<TextBox>(form, "txbNomeSocietà").Text = "Cliente Errato";
                Campo<TextBox>(form, "txbEmail").Text = "non-una-mail";
                // The invalid address must stop Salva: the warning is raised and no C902 row is
                // written.
                messaggi = ServerSqlDiProva.ConMessaggi(() => Chiama(form, "Salva"));
            }
            Assert.Contains(messaggi, m => m.Contains("Indirizzo Mail non Valido"));
            Assert.Equal("", db.recuperaCampo("Cliente", "CodiceCliente", "CodiceCliente = 'C902'"));
        }

        [Fact]
        public void ClienteEliminatoDallaRicercaConLeSueSedi()
        {
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà) VALUES ('C903', 'DA ELIMINARE')");
            db.sqlCommand("INSERT INTO ClienteSedi (CodiceCliente, Indirizzo_Destinazione) VALUES ('C903', 'VIA LONTANA 1')");
            using (var form = new frmClienteRic(null, false))
            {
                form.Show();
                var griglia = Campo<DataGridView>(form, "dtgvClienti");
                // The grid is fed by hand with only the code and the disabled flag. Elimina is
                // expected to take the code from the selected row and still remove it from both
                // Cliente and ClienteSedi in the database.
                var elenco = new DataTable();
                elenco.Columns.Add("CodiceCliente");
                elenco.Columns.Add("ClienteDisabilitato", typeof(bool));
                elenco.Rows.Add("C903", false);
                griglia.DataSource = elenco;
                griglia.Rows[0].Selected = true;
                // ConMessaggi answers Yes, which confirms the deletion.
                ServerSqlDiProva.ConMessaggi(() => Chiama(form, "Elimina"), DialogResult.Yes);
            }
            Assert.Equal("", db.recuperaCampo("Cliente", "CodiceCliente", "CodiceCliente = 'C903'"));
            Assert.Equal("", db.recuperaCampo("ClienteSedi", "CodiceCliente", "CodiceCliente = 'C903'"));
        }

        [Fact]
        public void PartitaIvaRegistrataLettaDalServizioEuropeo()
        {
            string vies = Path.Combine(Radice(), "stubs", "vies");
            // vies.py is started with port 0 and a JSON file of registered numbers. Its first line
            // carries the address it listens on.
            using (var servizio = AvviaStandIn($"\"{Path.Combine(vies, "vies.py")}\" --port 0 --data \"{Path.Combine(vies, "registrati.json")}\"", out string riga))
            {
                // The static address is saved here so that finally can restore it for the rest of
                // the run. The process is killed there even when an assertion fails.
                string indirizzo = EuropeanVatInformation.IndirizzoServizio;
                try
                {
                    EuropeanVatInformation.IndirizzoServizio = "http://" + riga.Substring(riga.LastIndexOf(' ') + 1);
                    var info = EuropeanVatInformation.Get("IT01234567897");
                    Assert.Equal("ROSSI FORNITURE SRL", info.Name);
                    Assert.Equal("IT", info.CountryCode);
                    // The address lines come back joined by a newline.
                    Assert.Equal("VIA ROMA 10\n20121 MILANO MI", info.Address);
                    // A number that is not in the data file gives null rather than an exception.
                    Assert.Null(EuropeanVatInformation.Get("IT99999999999"));
                }
                finally
                {
                    EuropeanVatInformation.IndirizzoServizio = indirizzo;
                    servizio.Kill();
                }
            }
        }

        [Fact]
        public void FornitoreSalvatoDallaSchedaETrovatoPerCodice()
        {
            using (var form = new frmFornitore("F901", true))
            {
                // The boxes are found by the ViewModel property names with the txb prefix,
                // searched through all nested controls. Find returns an empty array when nothing
                // matches, so [0] would throw.
                form.Show();
                Casella(form, "NomeSocietà").Text = "Legnami Srl";
                Casella(form, "Città").Text = "Udine";
                ServerSqlDiProva.ConMessaggi(() => Chiama(form, "Salva"));
            }
            Assert.Equal("LEGNAMI SRL", db.recuperaCampo("Fornitore", "NomeSocietà", "CodiceFornitore = 'F901'"));
            // The city is upper-cased as well.
            Assert.Equal("UDINE", db.recuperaCampo("Fornitore", "Città", "CodiceFornitore = 'F901'"));
        }

        [Fact]
        public void CostoDelDipendenteScrittoColPuntoSalvatoConIDecimali()
        {
            using (var form = new frmDipendente("D901", true))
            {
                form.Show();
                var costo = Campo<TextBox>(form, "txbCostoDipendente");
                // Focus puts the caret in the box. Each character is then inserted through
                // SelectedText, so the text grows as 1, 12, 12., 12.5, 12.50, raising TextChanged
                // at every step.
                costo.Focus();
                foreach (char c in "12.50")
                    costo.SelectedText = c.ToString();
                // The save goes through the toolbar button's PerformClick rather than through a
                // private method.
                ServerSqlDiProva.ConMessaggi(() => Campo<ToolStripButton>(form, "btnSave").PerformClick());
            }
            // 12.5 shows that the point was read as the decimal separator rather than dropped.
            Assert.Equal(12.5, Convert.ToDouble(db.recuperaCampo("Dipendente", "CostoDipendente", "CodiceDipendente = 'D901'")));
        }

        [Fact]
        public void VettoreEsistenteModificato()
        {
            db.sqlCommand("INSERT INTO Vettore (idVettore, DenominazioneVettore) VALUES ('V901', 'VECCHIO NOME')");
            // frmVettore is looked up by its full name in the assembly that holds frmVettoriRic,
            // then built through Activator with the code and false as constructor arguments.
            using (var form = (Form)Activator.CreateInstance(typeof(frmVettoriRic).Assembly.GetType("KeyContab_V6.View.frmVettore"), "V901", false))
            {
                form.Show();
                Casella(form, "DenominazioneVettore").Text = "Trasporti Veloci";
                ServerSqlDiProva.ConMessaggi(() => Chiama(form, "Salva"));
            }
            Assert.Equal("TRASPORTI VELOCI", db.recuperaCampo("Vettore", "DenominazioneVettore", "idVettore = 'V901'"));
        }

        [Fact]
        public void ComuneSceltoConF1SulCAPRiempieLeTreCaselleEChiudeLaScelta()
        {
            using (var form = new frmAgente("A903", true))
            {
                form.Show();
                var cap = Casella(form, "CAP");
                // The timer works from inside the choice window's modal loop. It waits until a
                // visible frmComune exists and stops at once, so the choice is made only once. It
                // then binds a one-row table and calls selezionaDati, which must fill the three
                // boxes and end the choice.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var comune = Application.OpenForms.OfType<frmComune>().FirstOrDefault();
                    if (comune == null || !comune.Visible) return;
                    timer.Stop();
                    var elenco = new DataTable();
                    elenco.Columns.Add("Comune");
                    elenco.Columns.Add("Provincia");
                    elenco.Columns.Add("CAP");
                    elenco.Rows.Add("UDINE", "UD", "33100");
                    var griglia = Campo<DataGridView>(comune, "dtgvRicerca");
                    griglia.DataSource = elenco;
                    griglia.CurrentCell = griglia.Rows[0].Cells[0];
                    comune.selezionaDati();
                };
                timer.Start();
                // F1 sul CAP apre frmComune come finestra di scelta: ShowDialog ritorna quando la scelta è fatta
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cap, new object[] { new KeyEventArgs(Keys.F1) });
                // Disposed by hand, since the timer is not in a using block.
                timer.Dispose();
                // All three boxes come from the chosen row: town, province and the CAP itself.
                Assert.Equal("UDINE", Casella(form, "Città").Text);
                Assert.Equal("UD", Casella(form, "Provincia").Text);
                Assert.Equal("33100", cap.Text);
            }
        }

        [Fact]
        public void CategoriaClienteSenzaDescrizioneNonSalvata()
        {
            string[] messaggi;
            using (var form = new frmClienteCategoria("K901", true))
            {
                form.Show();
                // Saved with no description entered.
                messaggi = ServerSqlDiProva.ConMessaggi(() => Chiama(form, "Salva"));
            }
            Assert.Contains(messaggi, m => m.Contains("Descrizione Obbligatoria"));
            Assert.Equal("", db.recuperaCampo("ClienteCategoria", "CodiceClienteCategoria", "CodiceClienteCategoria = 'K901'"));
        }

        [Fact]
        public void AgentiSelezionatiEliminatiDallaRicerca()
        {
            db.sqlCommand("INSERT INTO Agente (CodiceAgente, NomeSocietà) VALUES ('A901', 'PRIMO')");
            db.sqlCommand("INSERT INTO Agente (CodiceAgente, NomeSocietà) VALUES ('A902', 'SECONDO')");
            using (var form = new frmAgenteRic(null, false))
            {
                form.Show();
                var griglia = Campo<DataGridView>(form, "dtgvRicerca");
                var elenco = new DataTable();
                elenco.Columns.Add("CodiceAgente");
                elenco.Rows.Add("A901");
                elenco.Rows.Add("A902");
                griglia.DataSource = elenco;
                griglia.SelectAll();
                // SelectAll selects both rows, so one confirmed Elimina must remove A901 and A902
                // together.
                ServerSqlDiProva.ConMessaggi(() => Chiama(form, "Elimina"), DialogResult.Yes);
            }
            Assert.Equal(0, db.recordCount("Agente", "CodiceAgente IN ('A901', 'A902')"));
        }

        [Fact]
        public void NaturaSceltaScrittaNellaFormChiamante()
        {
            // A bare form with one focused TextBox stands for the caller. frmNatura is expected to
            // write the chosen code into the caller's active control.
            using (var chiamante = new Form())
            {
                var natura = new TextBox();
                chiamante.Controls.Add(natura);
                chiamante.Show();
                chiamante.ActiveControl = natura;
                using (var form = new frmNatura(chiamante))
                {
                    form.Show();
                    var griglia = Campo<DataGridView>(form, "dtgvRicerca");
                    // The filter on N2.2 must leave that code as the grid's first row, which
                    // CurrentCell then selects before selezionaDati sends it back.
                    form.Controls.Find("txbFiltriCodice", true)[0].Text = "N2.2";
                    griglia.CurrentCell = griglia.Rows[0].Cells[0];
                    form.selezionaDati();
                }
                Assert.Equal("N2.2", natura.Text);
            }
        }
    }
}
