/*
 * Checks the giro-conto service against the test database: postings to the customer, supplier and
 * bank ledgers, the bank balance they produce, and how split instalments of one pending invoice
 * are grouped. The constructor prepares the company through the shared server fixture and opens a
 * direct database access, used to read back the stored fields.
 */
using System;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab.Tests;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    [Collection("Database")]
    public class GiroContoTests
    {
        private readonly IAccessoDB db;

        public GiroContoTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
        }

        [Fact]
        public void GiroContoPostatoSuClienteFornitoreEBancaConIlSaldo()
        {
            var service = new ServiceGiroConto();
            Assert.Equal(1, service.ContabilizzaCliente(new ContabCliViewModel { CodiceCliente = "0009", NumeroFattura = "G0001", Data = new DateTime(2026, 4, 1), Descrizione = "Incasso", Avere = 100, Scadenza = new DateTime(2026, 4, 1), Flag = "GC" }));
            Assert.Equal(1, service.ContabilizzaFornitore(new ContabForViewModel { CodiceFornitore = "F009", NumeroProgressivo = "G0001", Data = new DateTime(2026, 4, 1), Descrizione = "Pagamento", Dare = 40, Flag = "GC" }));
            // Income of 100.255 and an expense of 40 on the same bank leave 60.255, which
            // RecuperaSaldoBanca returns as 60.26, so the balance comes back rounded to two
            // decimals.
            service.ContabilizzaBanca(new ContabBanViewModel { idBanca = "B01", DataOperazione = new DateTime(2026, 4, 1), Descrizione = "Incasso", Entrate = 100.255, Flag = "GC", CodiceGiroConto = "G0001" });
            service.ContabilizzaBanca(new ContabBanViewModel { idBanca = "B01", DataOperazione = new DateTime(2026, 4, 2), Descrizione = "Pagamento", Uscite = 40, Flag = "GC", CodiceGiroConto = "G0001" });

            Assert.Equal(60.26, service.RecuperaSaldoBanca("B01"));
            // Whole amounts are read back as text without decimals.
            Assert.Equal("100", db.recuperaCampo("Contab_Cli", "Avere", "NumeroFattura = 'G0001'"));
            Assert.Equal("40", db.recuperaCampo("Contab_For", "Dare", "NumeroProgressivo = 'G0001'"));
        }

        [Fact]
        public void FatturaSospesaConRateDiverseElencataUnaVolta()
        {
            var service = new ServiceGiroConto();
            // Two instalments of the same invoice, 33.33 and 33.34 with different due dates, must
            // be listed as one row whose total is 66.67 and whose due date is the later one.
            service.ContabilizzaCliente(new ContabCliViewModel { CodiceCliente = "0077", NumeroFattura = "FPR 77", Data = new DateTime(2026, 3, 2), Dare = 33.33, Scadenza = new DateTime(2026, 4, 1) });
            service.ContabilizzaCliente(new ContabCliViewModel { CodiceCliente = "0077", NumeroFattura = "FPR 77", Data = new DateTime(2026, 3, 2), Dare = 33.34, Scadenza = new DateTime(2026, 5, 1) });

            var sospese = service.CaricaFattureSospeseCliente("0077");
            Assert.Equal(1, sospese.Rows.Count);
            Assert.Equal(66.67, Math.Round(Convert.ToDouble(sospese.Rows[0]["TotaleSaldo"]), 2));
            Assert.Equal(new DateTime(2026, 5, 1), Convert.ToDateTime(sospese.Rows[0]["DataScadenza"]));
        }
    }
}
