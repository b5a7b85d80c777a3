/*
 * Exercises the service form that copies tables between two databases, checks one schema against
 * another and compares two schemas. Each test creates an extra catalog holding only a Marca table,
 * types the source and destination names into the form, clicks one button and checks the messages
 * shown. The conformity and compare tests also read the DbNonCoinforme.txt report, which the form
 * writes to the Desktop folder. The constructor points that folder at a temporary directory, and
 * Dispose closes the form, restores the variable and removes the directory.
 */
using System;
using System.Data;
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
    // Servizio: copia di tabelle fra database, controllo di conformità e confronto di due schemi, azionati dalla form
    // frmServizio (database di origine: quello dell'azienda e dell'anno) sullo stand-in di SQL Server
    [Collection("Database")]
    public class ServizioTests : IDisposable
    {
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the value the variable
        /// had before the constructor replaces it, ready for Dispose to restore.
        /// </summary>
        private readonly string scrivania = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
        private readonly AccessoDbSQL db = new AccessoDbSQL("");
        /// <summary>
        /// Created at field initialization, which happens before ImpostaAzienda runs in the
        /// constructor.
        /// </summary>
        private readonly frmServizio form = new frmServizio();

        public ServizioTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            // la cartella Desktop, dove i controlli scrivono DbNonCoinforme.txt
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", cartella.Percorso);
        }

        public void Dispose()
        {
            form.Dispose();
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", scrivania);
            cartella.Dispose();
        }

        // Un secondo catalogo con la sola tabella Marca, creato come fa il programma
        private void NuovoCatalogo(string nome, string colonneMarca)
        {
            // Creates the catalog first, then the Marca table inside it with the given column
            // list.
            db.EseguiScript("CREATE DATABASE " + nome, true);
            db.EseguiScript("CREATE TABLE dbo.Marca (" + colonneMarca + ")", nome);
        }

        /// <summary>
        /// Find with true also searches nested containers; indexing [0] throws if no control has
        /// that name. The returned texts are the messages raised by the click.
        /// </summary>
        private string[] Clic(string bottone, string origine, string destinazione)
        {
            form.Show();
            ((TextBox)form.Controls.Find("txbDatabaseOrigine", true)[0]).Text = origine;
            ((TextBox)form.Controls.Find("txbDatabaseDestinazione", true)[0]).Text = destinazione;
            return ServerSqlDiProva.ConMessaggi(() => ((Button)form.Controls.Find(bottone, true)[0]).PerformClick());
        }

        [Fact]
        public void CopiaTabelleSqlCopiaLeRigheNelDatabaseDiDestinazione()
        {
            // GO splits the script into two batches, each inserting one brand into the company
            // database.
            db.EseguiScript("INSERT INTO Marca (CodiceMarca, Descrizione) VALUES (N'SRV1', N'Marca uno')\r\nGO\r\nINSERT INTO Marca (CodiceMarca, Descrizione) VALUES (N'SRV2', N'Marca due')");
            NuovoCatalogo("KC00092025", "CodiceMarca nvarchar(20) NOT NULL PRIMARY KEY, Descrizione nvarchar(255) NULL");
            form.Show();
            var tabelle = (CheckedListBox)form.Controls.Find("clbTabelle", true)[0];
            // The copy works only on checked tables, so Marca must be ticked; IndexOf returns -1
            // if it is not listed.
            tabelle.SetItemChecked(tabelle.Items.IndexOf("Marca"), true);

            Assert.Equal(new[] { "Copia delle tabelle terminata" }, Clic("btnCopiaTabelle", "KC00012026", "KC00092025"));
            // The source count covers the two brands just inserted plus any rows already present,
            // so equal counts mean every row was copied.
            DataTable copiate = new AccessoDbSQL("").queryToDT("SELECT COUNT(*) FROM Marca", false);
            // The connection text is the server, user, password and catalog joined by '*', so it
            // reads the new catalog directly.
            DataTable destinazione = new AccessoDbSQL(GlobalObject.sqlNomeServer + "*sa*" + ServerSqlDiProva.Password + "*KC00092025").queryToDT("SELECT CodiceMarca, Descrizione FROM Marca ORDER BY CodiceMarca", false);
            Assert.Equal(Convert.ToInt32(copiate.Rows[0][0]), destinazione.Rows.Count);
            Assert.Equal("Marca due", destinazione.Select("CodiceMarca = 'SRV2'").Single()["Descrizione"]);
        }

        [Fact]
        public void ControlloConformitaSegnalaLaColonnaMancanteAlDatabaseDiDestinazione()
        {
            NuovoCatalogo("KC00092024", "CodiceMarca nvarchar(20) NOT NULL PRIMARY KEY, Descrizione nvarchar(255) NULL, Nazione nvarchar(50) NULL");

            // The source has a Nazione column the destination lacks, so the check reports
            // non-conformity and names that column in the report.
            Assert.Equal(new[] { "Database Non Coinforme" }, Clic("btnControlloConformita", "KC00092024", "KC00012026"));
            Assert.Contains("La Colonna: Nazione Della Tabella: Marca Manca al Db KC00012026", File.ReadAllText(Path.Combine(cartella.Percorso, "DbNonCoinforme.txt")));
        }

        [Fact]
        public void ConfrontaDatabaseSegnalaLaColonnaCheNonEsisteNelSecondo()
        {
            NuovoCatalogo("KC00092023", "CodiceMarca nvarchar(20) NOT NULL PRIMARY KEY, Descrizione nvarchar(255) NULL, Nazione nvarchar(50) NULL");

            string messaggio = Assert.Single(Clic("btnConfrontaDatabase", "KC00092023", "KC00012026"));
            // One message carries both findings, the column count and then the missing column,
            // each ending with a newline, and the report file holds exactly the same text.
            Assert.Equal("La tabella 'Marca' non ha lo stesso numero di colonne nei due database.\nLa colonna 'Nazione' della tabella 'Marca' non esiste nel secondo database.\n", messaggio);
            Assert.Equal(messaggio, File.ReadAllText(Path.Combine(cartella.Percorso, "DbNonCoinforme.txt")));
        }
    }
}
