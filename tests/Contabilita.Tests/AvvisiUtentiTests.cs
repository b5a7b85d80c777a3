using System;
using System.Data;
using KeyContab_V6.Model.Service;
using KeyContab.Tests;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    [Collection("Database")]
    public class AvvisiUtentiTests
    {
        private readonly IAccessoDB db;

        public AvvisiUtentiTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
        }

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

            Assert.Equal(1, service.MostraAvviso("frmMain", "PC-MARIO", "mario", 7));
            Assert.Equal(0, service.MostraAvviso("frmMain", "PC-LUIGI", "luigi", 7));
            DataRow avviso = service.LeggiDatiAvvisi("mario", "PC-MARIO", 7, false, true, "", "", false).Rows[0];
            Assert.Equal("Chiudere il mese", avviso["Messaggio"]);
            Assert.Equal("admin", avviso["CreatoDa"]);

            service.LetturaAvviso(Convert.ToInt32(avviso["Contatore"]), true);
            Assert.Equal(0, service.MostraAvviso("frmMain", "PC-MARIO", "mario", 7));
            Assert.Single(service.LeggiDatiAvvisi("mario", "PC-MARIO", 7, true, true, "", "", false).Rows);
        }

        [Fact]
        public void AvvisoScadutoNonMostratoEInviatoCancellato()
        {
            Invia("anna", "", "PC-UFFICIO", "Backup", DateTime.Now.AddDays(-1));
            var service = new ServiceAvviso();
            Assert.Equal(0, service.MostraAvviso("frmMain", "PC-UFFICIO", "piero", 5));
            Assert.Single(service.LeggiDatiAvvisi("piero", "PC-UFFICIO", 5, false, false, "", "", false).Rows);

            DataTable inviati = service.LeggiDatiAvvisi("", "", 0, false, false, "anna", "", false);
            Assert.Equal(1, service.CancellaAvviso(inviati.Rows[0]["Contatore"].ToString()));
            Assert.Empty(service.LeggiDatiAvvisi("", "", 0, true, false, "anna", "", false).Rows);
        }

        [Fact]
        public void LivelloDellUtenteCambiatoEUtenteEliminato()
        {
            db.sqlCommand("INSERT INTO Utente (NomeUtente, Password, LivelloUtente, MaxUtentiConnessi) VALUES ('d''angelo', 'pw', 7, 1)");
            var service = new ServiceUtenti();

            service.UpdateUtente("9", "LivelloUtente", "d'angelo");

            DataTable utenti = service.caricaUtenti(true);
            Assert.Equal("Password", utenti.Columns[1].ColumnName);
            Assert.Equal(9, Convert.ToInt32(utenti.Select("NomeUtente = 'd''angelo'")[0]["LivelloUtente"]));
            service.EliminaUtente("d'angelo");
            Assert.Empty(service.caricaUtenti(false).Select("NomeUtente = 'd''angelo'"));
        }
    }
}
