/*
 * Checks supplier invoice loading through ServiceCaricoFattura. In the first test an invoice
 * header is created, registered into instalments that follow a two-line payment term, and then the
 * registration is undone. The second test writes an article line and a kit component line into the
 * load rows. Rows are seeded and read back with plain SQL through IAccessoDB.
 */
using System;
using System.Data;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.Service.IService;
using KeyContab_V6.Model.ViewModel;
using KeyContab.Tests;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    [Collection("Database")]
    public class CaricoFatturaTests
    {
        private readonly IAccessoDB db;

        public CaricoFatturaTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
        }

        [Fact]
        public void FatturaFornitoreRegistrataInRateEAnnullata()
        {
            // Payment term 0060 gets two instalments: one at 30 days, and one at 60 days plus 10
            // extra days.
            db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni, FineMese, PiuGiorni) VALUES ('0060', 30, 0, 0)");
            db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni, FineMese, PiuGiorni) VALUES ('0060', 60, 0, 10)");
            IServiceCaricoFattura service = new ServiceCaricoFattura();
            Assert.True(service.Create(new FornTestaViewModel { NumeroProgressivo = "P0001", NumeroDocumento = "A/17", DataDocumento = new DateTime(2026, 1, 5), CodiceFornitore = "F001", Totale = 610, Iva = 110, CodiceMagazzino = "01" }, "FornTesta"));

            // The 610 total is split into two rows of 305. From 5 January 2026, 30 days give 4
            // February, and 60 days give 6 March, which the extra 10 days move to 16 March.
            Assert.True(service.RegistraFatturaFornitore("P0001", new[] { "0060", "Bonifico" }));

            DataTable rate = db.queryToDT("SELECT Avere, Scadenza, Flag, CodiceFornitore FROM Contab_For WHERE NumeroProgressivo = 'P0001' ORDER BY Scadenza");
            Assert.Equal(2, rate.Rows.Count);
            Assert.Equal(305.0, Convert.ToDouble(rate.Rows[0]["Avere"]));
            Assert.Equal(new DateTime(2026, 2, 4), Convert.ToDateTime(rate.Rows[0]["Scadenza"]));
            Assert.Equal(new DateTime(2026, 3, 16), Convert.ToDateTime(rate.Rows[1]["Scadenza"]));
            // The later instalment carries flag FF, FornFat gets two rows of 305, and the header
            // is flagged as invoiced.
            Assert.Equal("FF", rate.Rows[1]["Flag"]);
            Assert.Equal(2, db.recordCount("FornFat", "WHERE NumeroProgressivo = 'P0001' AND Totale = 305"));
            Assert.Equal("1", db.recuperaCampo("FornTesta", "FlagFatturato", "NumeroProgressivo = 'P0001'"));

            // Undoing the registration moves both instalments to Contab_ForCanc and resets
            // FlagFatturato to 0.
            service.EliminaRegistrazioneFattura("P0001");
            Assert.Equal(0, db.recordCount("Contab_For", "WHERE NumeroProgressivo = 'P0001'"));
            Assert.Equal(2, db.recordCount("Contab_ForCanc", "WHERE NumeroProgressivo = 'P0001'"));
            Assert.Equal("0", db.recuperaCampo("FornTesta", "FlagFatturato", "NumeroProgressivo = 'P0001'"));
        }

        [Fact]
        public void ArticoloEKitScrittiNelleRigheDelCarico()
        {
            IServiceCaricoFattura service = new ServiceCaricoFattura();
            // Creates an empty line for P0002. Its Contatore is then passed with the article so
            // that the same row is filled, as the first-row check shows.
            service.CommandInsertField("FornMovim", "NumeroProgressivo", "P0002");
            string contatore = db.recuperaCampo("FornMovim", "Contatore", "NumeroProgressivo = 'P0002'");

            service.InsertArticoloInGriglia(new ArticoloRichiamatoViewModel { Contatore = contatore, NumeroProgressivo = "P0002", CodiceArticolo = "KIT1", Descrizione = "Kit viti", UnitaDiMisura = "PZ", qtArticolo = 1, PrezzoArticolo = 8, TotaleArticolo = 8 });
            // The kit component becomes a second line, and its negative quantity is kept.
            service.InserisciArticoloKitInGriglia(new KitArticoloViewModel { NumeroProgressivo = "P0002", CodiceArticolo = "VITE", QTArticolo = -4, CodiceArticoloKit = "KIT1" });

            DataTable righe = db.queryToDT("SELECT Contatore, CodiceArticolo, QTArticolo, TotaleArticolo FROM FornMovim WHERE NumeroProgressivo = 'P0002' ORDER BY Contatore");
            Assert.Equal(2, righe.Rows.Count);
            Assert.Equal(contatore, righe.Rows[0]["Contatore"].ToString());
            Assert.Equal("KIT1", righe.Rows[0]["CodiceArticolo"]);
            Assert.Equal(8.0, Convert.ToDouble(righe.Rows[0]["TotaleArticolo"]));
            Assert.Equal(-4.0, Convert.ToDouble(righe.Rows[1]["QTArticolo"]));
        }
    }
}
