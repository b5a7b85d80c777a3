/*
 * Exercises user notices and user records against the shared test database. Notices are written
 * through ServiceAvviso, then counted with MostraAvviso, listed with LeggiDatiAvvisi, and marked
 * read or deleted. Users are changed and removed through ServiceUtenti. The last test opens the
 * notice list form in a shown window and clicks its read checkbox, then checks that both the
 * database count and the grid drop by one.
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
using VelvaNor.Service;
using Xunit;

namespace Contabilita.Tests
{
    /// <summary>
    /// Tests in the Database collection share the ServerSqlDiProva fixture, and xUnit does not run
    /// them in parallel with each other.
    /// </summary>
    [Collection("Database")]
    public class AvvisiUtentiTests
    {
        private readonly IAccessoDB db;

        /// <summary>
        /// xUnit creates a new instance for every test, so the company setup runs before each one.
        /// </summary>
        public AvvisiUtentiTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
        }

        /// <summary>
        /// Inserts one notice for frmMain, created now; an empty utente or pc leaves that target
        /// blank, and scadenza defaults to none.
        /// </summary>
        private static void Invia(string creatoDa, string utente, string pc, string messaggio, DateTime? scadenza = null)
        {
            new ServiceAvviso { CreatoDa = creatoDa, UtenteDestinazione = utente, PcDestinazione = pc, NomeForm = "frmMain", DataCreazione = DateTime.Now, DataScadenza = scadenza, Messaggio = messaggio }
                .InserisciModificaAvviso();
        }

        [Fact]
        public void AvvisoScrittoLettoEContatoPerIlDestinatario()
        {
            Invia("admin", "mario", "", "Chiudere il mese");
            var service = new ServiceAvviso();

            // Only the addressee is counted: 1 for mario, and 0 for another user on another PC.
            Assert.Equal(1, service.MostraAvviso("frmMain", "PC-MARIO", "mario", 7));
            Assert.Equal(0, service.MostraAvviso("frmMain", "PC-LUIGI", "luigi", 7));
            DataRow avviso = service.LeggiDatiAvvisi("mario", "PC-MARIO", 7, false, true, "", "", false).Rows[0];
            Assert.Equal("Chiudere il mese", avviso["Messaggio"]);
            Assert.Equal("admin", avviso["CreatoDa"]);

            // Marking the notice read removes it from the count, yet with the fourth
            // LeggiDatiAvvisi argument set to true it is still listed.
            service.LetturaAvviso(Convert.ToInt32(avviso["Contatore"]), true);
            Assert.Equal(0, service.MostraAvviso("frmMain", "PC-MARIO", "mario", 7));
            Assert.Single(service.LeggiDatiAvvisi("mario", "PC-MARIO", 7, true, true, "", "", false).Rows);
        }

        [Fact]
        public void AvvisoScadutoNonMostratoEInviatoCancellato()
        {
            // This notice is addressed by PC only and expired yesterday, so it is not counted for
            // a user on that PC, though LeggiDatiAvvisi still returns it.
            Invia("anna", "", "PC-UFFICIO", "Backup", DateTime.Now.AddDays(-1));
            var service = new ServiceAvviso();
            Assert.Equal(0, service.MostraAvviso("frmMain", "PC-UFFICIO", "piero", 5));
            Assert.Single(service.LeggiDatiAvvisi("piero", "PC-UFFICIO", 5, false, false, "", "", false).Rows);

            // With empty user and PC and anna as the sixth argument, the call returns the notices
            // anna sent; CancellaAvviso reports 1 for the one it deletes.
            DataTable inviati = service.LeggiDatiAvvisi("", "", 0, false, false, "anna", "", false);
            Assert.Equal(1, service.CancellaAvviso(inviati.Rows[0]["Contatore"].ToString()));
            Assert.Empty(service.LeggiDatiAvvisi("", "", 0, true, false, "anna", "", false).Rows);
        }

        [Fact]
        public void LivelloDellUtenteCambiatoEUtenteEliminato()
        {
            // The apostrophe is doubled to escape it in the SQL literal, while the service calls
            // below take the plain name.
            db.sqlCommand("INSERT INTO Utente (NomeUtente, Password, LivelloUtente, MaxUtentiConnessi) VALUES ('d''angelo', 'pw', 7, 1)");
            var service = new ServiceUtenti();

            // Changes LivelloUtente for that user from 7 to 9.
            service.UpdateUtente("9", "LivelloUtente", "d'angelo");

            DataTable utenti = service.caricaUtenti(true);
            Assert.Equal("Password", utenti.Columns[1].ColumnName);
            Assert.Equal(9, Convert.ToInt32(utenti.Select("NomeUtente = 'd''angelo'")[0]["LivelloUtente"]));
            service.EliminaUtente("d'angelo");
            Assert.Empty(service.caricaUtenti(false).Select("NomeUtente = 'd''angelo'"));
        }

        [Fact]
        public void LElencoApertoNonLeggeNienteESpuntareLettoLeggeUnAvviso()
        {
            Invia("admin", "sara", "", "Inventario");
            Invia("admin", "sara", "", "Riunione");
            GlobalObject.nomeUtente = "sara";
            GlobalObject.livelloUtente = 5;
            GlobalObject.hsPermessi = new Hashtable();
            var service = new ServiceAvviso();
            using (var principale = new Form { Width = 1200, Height = 800 })
            {
                var contenitore = new Panel { Dock = DockStyle.Fill };
                principale.Controls.Add(contenitore);
                principale.Show();

                // il pulsante degli avvisi della finestra principale apre l'elenco nel contenitore
                new Utility().aperturaFormInPanel(new frmAvvisoRic(), contenitore);
                // The list form is the panel's first child, and its grid is found by name among
                // the nested controls.
                var griglia = (DataGridView)contenitore.Controls[0].Controls.Find("dtgvAvvisi", true)[0];
                Assert.Equal(2, griglia.Rows.Count);
                Assert.Equal(2, service.MostraAvviso("frmMain", Environment.MachineName, "sara", 5));

                // clic sulla casella Letto della prima riga
                object cliccato = griglia.Rows[0].Cells["Messaggio"].Value;
                // The window was shown, so the grid has a layout and a non-empty display
                // rectangle; the click point is the centre of the Letto cell in row 0.
                var cella = griglia.GetCellDisplayRectangle(griglia.Columns["Letto"].Index, 0, false);
                var clic = new MouseEventArgs(MouseButtons.Left, 1, cella.X + cella.Width / 2, cella.Y + cella.Height / 2, 0);
                // The protected mouse handlers are invoked by reflection in the order a real click
                // raises them.
                foreach (string evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(griglia, new object[] { clic });
                GrigliaUtente.Attendi(200);

                Assert.Equal(1, service.MostraAvviso("frmMain", Environment.MachineName, "sara", 5));
                // Exactly one row is left, and it is not the one that was clicked.
                Assert.NotEqual(cliccato, Assert.Single(griglia.Rows.Cast<DataGridViewRow>()).Cells["Messaggio"].Value);
            }
        }
    }
}
