/*
 * Checks the shared library helpers largely in isolation. It covers XML and CSV files through
 * UtilityFile, and permission loading and the gating of buttons and panels, driven by
 * GlobalObject.hsPermessi and livelloUtente. It also covers grid layout persistence, error
 * logging, chart drawing and Enter handling in the quote grid. Tests that touch files run inside a
 * CartellaDiProva, so their files land in a temporary Risorse folder. Protected or private
 * WinForms handlers are invoked through reflection, with an in-memory bitmap and no parent form.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KeyComponent.Component;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using Xunit;

namespace KeyContab.Tests
{
    public class LibrerieTests
    {
        [Fact]
        public void ImpostazioniXmlScritteERilette()
        {
            using (var cartella = new CartellaDiProva())
            {
                var utilityFile = new UtilityFile();
                // The writer receives the folder with a trailing separator and the reader without
                // one; both name the file by the base name Mail.
                utilityFile.FileXMLfromDTO(new AccessoMailViewModel("info@azienda.it", "segreta", "127.0.0.1", 2525), GlobalObject.ServerPath + "\\Risorse\\", "Mail");

                var letto = utilityFile.DeserializeXMLFileToObject<AccessoMailViewModel>(GlobalObject.ServerPath + "\\Risorse", "Mail");

                Assert.Equal("info@azienda.it", letto.IndirizzoMail);
                Assert.Equal(2525, letto.SmtpPort);
                // A missing file yields null rather than an exception.
                Assert.Null(utilityFile.DeserializeXMLFileToObject<AccessoMailViewModel>(GlobalObject.ServerPath + "\\Risorse", "Assente"));
            }
        }

        [Fact]
        public void CsvLettoInDataTable()
        {
            using (var cartella = new CartellaDiProva())
            {
                string file = Path.Combine(cartella.Percorso, "Db.csv");
                // The header ends with a semicolon, yet the table must have 3 columns, and
                // '6.0.2;;Script2.sql' must give an empty string, not DBNull, for
                // Personalizzazione.
                File.WriteAllText(file, "DBVersion;Personalizzazione;NomeScript;\n6.0.2;;Script2.sql\n6.0.3;0001;Script3.sql\n");

                DataTable dati = new UtilityFile().CSVToDataTable(file);

                Assert.Equal(3, dati.Columns.Count);
                Assert.Equal(2, dati.Rows.Count);
                Assert.Equal("Script3.sql", dati.Rows[1]["NomeScript"]);
                Assert.Equal("", dati.Rows[0]["Personalizzazione"]);
            }
        }

        [Fact]
        public void PermessiCaricatiEApplicatiAiPulsanti()
        {
            using (var cartella = new CartellaDiProva())
            {
                // secaut.dll under Risorse holds the permission entries that get loaded into
                // GlobalObject.hsPermessi, keyed by form name.
                File.WriteAllText(Path.Combine(cartella.Percorso, "Risorse", "secaut.dll"), "??frmClienteRic;0-5-8-10;??frmCliente;3-9-1-1;");
                new CaricaPermessi().caricaPermessi();
                GlobalObject.livelloUtente = 7;
                var nuovo = new ToolStripButton();
                var elimina = new ToolStripButton();
                var csv = new ToolStripButton();

                // With level 7 against the 0-5-8-10 of frmClienteRic, the assertions expect the
                // new button enabled and the delete and CSV buttons disabled.
                new CaricaPermessi().controlloPermessiFormRicerca(nuovo, elimina, csv, "frmClienteRic");

                Assert.Equal("3-9-1-1", GlobalObject.hsPermessi["frmCliente"]);
                Assert.True(nuovo.Enabled);
                Assert.False(elimina.Enabled);
                Assert.False(csv.Enabled);
            }
        }

        [Fact]
        public void FormApertaNelPannelloSoloConIlLivelloRichiesto()
        {
            // Level 7 is below the 9-9-9-9 of frmRiservata, so that form must not be opened, while
            // frmLibera with 1-1-1-1 is; the opened form is found in the panel's Tag.
            GlobalObject.hsPermessi = new Hashtable { { "frmRiservata", "9-9-9-9" }, { "frmLibera", "1-1-1-1" } };
            GlobalObject.livelloUtente = 7;
            using (var pannello = new Panel())
            {
                new Utility().aperturaFormInPanel(new Form { Name = "frmRiservata" }, pannello);
                Assert.Empty(pannello.Controls);

                new Utility().aperturaFormInPanel(new Form { Name = "frmLibera" }, pannello);
                Assert.Equal("frmLibera", ((Form)pannello.Tag).Name);
            }
        }

        [Fact]
        public void DisposizioneColonneDellaGrigliaSalvataERipristinata()
        {
            using (var cartella = new CartellaDiProva())
            {
                string cartellaCorrente = Directory.GetCurrentDirectory();
                // The working directory is switched to the temporary folder for the layout round
                // trip and restored in finally, so later tests are unaffected.
                Directory.SetCurrentDirectory(cartella.Percorso);
                try
                {
                    var dati = new DataTable();
                    dati.Columns.Add("Codice");
                    dati.Columns.Add("Descrizione");
                    // A BindingContext lets the grid generate its columns from the DataTable
                    // without a parent form.
                    var griglia = new CustomDataGridViewRicerca { Name = "dtgvProva", BindingContext = new BindingContext(), DataSource = dati };
                    griglia.Columns["Codice"].Width = 140;
                    griglia.Columns["Codice"].Visible = false;
                    // Disposing the first grid must persist its column width and visibility; a new
                    // grid with the same Name and a copy of the data must restore them, while
                    // untouched columns stay visible.
                    griglia.Dispose();

                    using (var ripristinata = new CustomDataGridViewRicerca { Name = "dtgvProva", BindingContext = new BindingContext(), DataSource = dati.Copy() })
                    {
                        Assert.Equal(140, ripristinata.Columns["Codice"].Width);
                        Assert.False(ripristinata.Columns["Codice"].Visible);
                        Assert.True(ripristinata.Columns["Descrizione"].Visible);
                    }
                }
                finally
                {
                    Directory.SetCurrentDirectory(cartellaCorrente);
                }
            }
        }

        [Fact]
        public void ErroreScrittoNelLog()
        {
            using (var cartella = new CartellaDiProva())
            {
                // The arguments are stack trace, file name, extension, message, class and method;
                // the entry lands in Risorse/log.txt with class and method joined by ' | '.
                new ServiceGestisciEccezione().FileScriviLog("traccia dello stack", "log", ".txt", "Tabella inesistente", "AccessoDbSQL", "queryToDT");

                string log = File.ReadAllText(Path.Combine(cartella.Percorso, "Risorse", "log.txt"));
                Assert.Contains("Tabella inesistente", log);
                Assert.Contains("AccessoDbSQL | queryToDT", log);
            }
        }

        [Fact]
        public void GraficoALineeConPiuDiCinquantaPuntiDisegnatoFinoAllUltimo()
        {
            // Sixty points, all at 10, with datiZ null so there is a single series.
            var grafico = new Grafico(new Container()) { datiX = Enumerable.Range(1, 60).Select(i => "G" + i).ToArray(), datiY = Enumerable.Repeat(10m, 60).ToArray(), datiZ = null };
            using (var foglio = new Bitmap(1000, 500))
            using (var grafica = Graphics.FromImage(foglio))
            {
                // The private Paint handler is invoked through reflection with a null sender and a
                // 1000x500 bitmap as the drawing surface.
                typeof(Grafico).GetMethod("picGrafico_Paint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grafico, new object[] { null, new PaintEventArgs(grafica, new Rectangle(0, 0, 1000, 500)) });
                // la linea della serie arriva all'ultimo punto, in cima alla scala
                Assert.Equal(Color.YellowGreen.ToArgb(), foglio.GetPixel(940, 1).ToArgb());
            }
        }

        [Fact]
        public void InvioSullUltimaCellaDelPreventivoRestaNellUltimaRiga()
        {
            // Two rows, three columns and no new-row placeholder, so cell [2,1] is the very last
            // cell.
            using (var griglia = new CustomDataGridPreventivo { AllowUserToAddRows = false, ColumnCount = 3, RowCount = 2 })
            {
                griglia.CurrentCell = griglia[2, 1];
                // ProcessDialogKey is protected; Return on the last cell must not move the current
                // cell past row 1.
                typeof(CustomDataGridPreventivo).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(griglia, new object[] { Keys.Return });
                Assert.Equal(1, griglia.CurrentCell.RowIndex);
            }
        }
    }
}
