/*
 * Exercises the data-access layer against the shared SQL catalog of the test server, both through
 * the generic Service<RigaUtente> and directly through IAccessoDB/AccessoDbSQL. The Database
 * collection gives every test the same ServerSqlDiProva. Before each test, the constructor
 * re-applies its company settings to the static GlobalObject, since xUnit builds a new class
 * instance per test and a test may leave those statics changed. The catalog keeps any rows a test
 * does not delete for the rest of the run, so each test uses its own key values.
 */
using System;
using System.Collections;
using System.Data;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using Xunit;

namespace KeyContab.Tests
{
    // Riga della tabella Utente, come la scrive il login
    public class RigaUtente
    {
        /// <summary>
        /// Property names match the Utente columns the service writes; the nullable ints let the
        /// tests create rows without a level or a connection limit.
        /// </summary>
        public string NomeUtente { get; set; }
        public string Password { get; set; }
        public int? LivelloUtente { get; set; }
        public int? MaxUtentiConnessi { get; set; }
    }

    [Collection("Database")]
    public class AccessoDatiTests
    {
        private readonly ServerSqlDiProva server;

        public AccessoDatiTests(ServerSqlDiProva server)
        {
            this.server = server;
            server.ImpostaAzienda();
        }

        [Fact]
        public void RigaInseritaModificataLettaECancellataConIlService()
        {
            var service = new Service<RigaUtente>();
            // Create reports success as a bool; the password holds an apostrophe, so the insert
            // has to quote it correctly.
            Assert.True(service.Create(new RigaUtente { NomeUtente = "mario", Password = "l'apice", LivelloUtente = 7, MaxUtentiConnessi = 1 }, "Utente"));

            Assert.True(service.Update(new RigaUtente { NomeUtente = "mario", Password = "nuova", LivelloUtente = 10 }, "Utente"));
            // Get takes a base query plus a bare condition and returns a single DataRow.
            DataRow riga = service.Get("SELECT * FROM Utente", "NomeUtente = 'mario'");
            Assert.Equal("nuova", riga["Password"]);
            // The filter says 'MARIO' while the row holds 'mario', so this match relies on the
            // catalog comparing strings without regard to case; the scalar comes back as object,
            // hence Convert.ToInt32.
            Assert.Equal(10, Convert.ToInt32(service.GetField("Utente", "LivelloUtente", "NomeUtente = 'MARIO'")));

            Assert.True(service.Delete("Utente", "NomeUtente = 'mario'"));
            // GetAll takes a complete query and returns a DataTable; an empty Rows collection
            // confirms the delete.
            Assert.Empty(service.GetAll("SELECT * FROM Utente WHERE NomeUtente = 'mario'").Rows);
        }

        [Fact]
        public void TestoConApiceInseritoSenzaTipoEsplicito()
        {
            IAccessoDB db = new AccessoDbSQL("");
            // inserisciRecord and updateRecord return the affected row count, 1 here.
            Assert.Equal(1, db.inserisciRecord(new RigaUtente { NomeUtente = "d'amico", Password = "x" }, "Utente"));
            // Hand-written filters double the apostrophe as a SQL literal requires, so these reads
            // pass only if the insert and the update stored the text with its single apostrophe
            // intact; recuperaCampo accepts either table, field and condition, or a full query.
            Assert.Equal("d'amico", db.recuperaCampo("Utente", "NomeUtente", "NomeUtente = 'd''amico'"));
            Assert.Equal(1, db.updateRecord(new RigaUtente { NomeUtente = "d'amico", Password = "y'z" }, "Utente"));
            Assert.Equal("y'z", db.recuperaCampo("SELECT Password FROM Utente WHERE NomeUtente = 'd''amico'"));
        }

        [Fact]
        public void CampoAggiornatoSenzaCondizioneSuTutteLeRighe()
        {
            IAccessoDB db = new AccessoDbSQL("");
            db.sqlCommand("CREATE TABLE CampoSenzaCondizione (Codice nvarchar(10) NULL, Valore int NULL)");
            db.sqlCommand("INSERT INTO CampoSenzaCondizione (Codice, Valore) VALUES ('A', 1)");
            db.sqlCommand("INSERT INTO CampoSenzaCondizione (Codice, Valore) VALUES ('B', 2)");
            // With no condition, updateField changes every row: both A and B get Valore 5, so it
            // returns 2; unlike Get and GetField, recordCount takes its condition together with
            // the WHERE keyword.
            Assert.Equal(2, db.updateField(5, "CampoSenzaCondizione", "Valore"));
            Assert.Equal(2, db.recordCount("CampoSenzaCondizione", "WHERE Valore = 5"));
        }

        [Fact]
        public void DataScrittaRitrovataConUnFiltroAllItaliana()
        {
            IAccessoDB db = new AccessoDbSQL("");
            // Dates are written as dd/MM/yyyy text, so '15/03/2026' means 15 March; the range and
            // the Scadenza filter below match only if the server reads such literals day first.
            db.sqlCommand("INSERT INTO Contab_Cli (CodiceCliente, NumeroFattura, Data, Dare) VALUES ('0099', 'FPR 1', '15/03/2026', 100)");
            // updateField given a DateTime must store 2 April, which the '02/04/2026' filter then
            // finds.
            db.updateField(new DateTime(2026, 4, 2), "Contab_Cli", "Scadenza", "CodiceCliente = '0099'");

            Assert.Equal(1, db.recordCount("Contab_Cli", "WHERE CodiceCliente = '0099' AND Data >= '01/03/2026' AND Data < '31/03/2026'"));
            DataTable dt = db.queryToDT("SELECT Data, Scadenza FROM Contab_Cli WHERE CodiceCliente = '0099' AND Scadenza = '02/04/2026'");
            Assert.Equal(new DateTime(2026, 3, 15), dt.Rows[0]["Data"]);
        }

        [Fact]
        public void ChiaveDuplicataSegnalataDalCodice()
        {
            var service = new Service<RigaUtente>();
            service.Create(new RigaUtente { NomeUtente = "doppio", Password = "1" }, "Utente");
            // Starts at true so the assertion fails if the second Create never ran.
            bool creato = true;

            // The duplicate key shows an RJMessageBox; ConMessaggi closes it and collects its text
            // while Create runs, and Create must then return false.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => creato = service.Create(new RigaUtente { NomeUtente = "doppio", Password = "2" }, "Utente"));

            Assert.False(creato);
            Assert.Contains(messaggi, m => m.Contains("Chiave Duplicata"));
        }

        [Fact]
        public void ScriptDivisoSuGoEseguitoECaricamentoMassivo()
        {
            IAccessoDB db = new AccessoDbSQL("");
            // GO separators are recognised in upper and lower case; after the script the table
            // holds A with 1.5.
            db.EseguiScript("CREATE TABLE dbo.ProvaScript (Codice nvarchar(10) NOT NULL PRIMARY KEY, Importo decimal(18,2) NULL)\r\nGO\r\nINSERT INTO ProvaScript (Codice, Importo) VALUES (N'A', 1.5)\r\ngo\r\n");
            var dati = new DataTable();
            dati.Columns.Add("Codice");
            dati.Columns.Add("Importo", typeof(decimal));
            dati.Rows.Add("B", 2.25m);
            dati.Rows.Add("C", 3m);

            // The bulk load adds B and C, giving 3 rows and 1.5 + 2.25 + 3 = 6.75.
            db.DataTableTOdb(dati, "ProvaScript");

            Assert.Equal(3, db.recordCount("ProvaScript"));
            Assert.Equal(6.75m, Convert.ToDecimal(db.queryToDT("SELECT SUM(Importo) AS Totale FROM ProvaScript").Rows[0]["Totale"]));
        }

        [Fact]
        public void ProgressivoSuccessivoAlPiuAlto()
        {
            var service = new Service<RigaUtente>();
            service.CommandInsertField("Utente", "NomeUtente", "P0009");
            service.CommandInsertField("Utente", "NomeUtente", "P0010");

            // The highest existing code is P0010; its number plus one is 11, padded to 4 digits
            // behind the prefix P, giving P0011.
            Assert.Equal("P0011", service.IncrementaProgressivo("NomeUtente", "Utente", 4, "P"));
        }

        [Fact]
        public void ValoreConApiceTrovatoECancellatoComeParametro()
        {
            var service = new Service<RigaUtente>();
            service.Create(new RigaUtente { NomeUtente = "O'Brien", Password = "x" }, "Utente");
            // The value goes in as a parameter keyed by its @ name, so none of the conditions
            // below needs the apostrophe doubled.
            var parametri = new Hashtable { { "@nomeUtente", "O'Brien" } };

            Assert.Equal("O'Brien", service.Get("SELECT * FROM Utente", "NomeUtente = @nomeUtente", parametri)["NomeUtente"]);
            Assert.Equal(1, service.UpdateField("Utente", "NomeUtente = @nomeUtente", "y'z", "Password", parametri));
            Assert.Equal("y'z", service.GetField("Utente", "Password", "NomeUtente = @nomeUtente", parametri));
            Assert.True(service.Delete("Utente", "NomeUtente = @nomeUtente", parametri));
            Assert.Empty(service.GetAll("SELECT * FROM Utente WHERE NomeUtente = @nomeUtente", parametri).Rows);
        }

        [Fact]
        public void ConnessioneControllataSenzaCatalogo()
        {
            // The check first runs with the settings from ImpostaAzienda; with the wrong password
            // the same check must return false rather than throw.
            Assert.True(new AccessoDbSQL("").ControlloConnessione());
            // The wrong password stays set after this test; the next test's constructor restores
            // it through ImpostaAzienda.
            VelvaNor.GlobalObject.passwordDB = "sbagliata";
            // The failing check runs with the program paths pointed at a temporary folder that is
            // deleted afterwards.
            using (new CartellaDiProva())
            {
                Assert.False(new AccessoDbSQL("").ControlloConnessione());
            }
        }
    }
}
