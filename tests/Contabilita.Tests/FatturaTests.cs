/*
 * Checks the deferred-invoice services without opening any form. It covers invoice numbering per
 * sezionale and head and body rows written and read back. It also covers registration by
 * ServiceFatturaElettronica.RegistraFattura into customer installments in Contab_Cli, which
 * EliminaRegistrazioneFattura moves to Contab_CliCanc. NuovaFattura writes the head the way the
 * invoice form would, and each test uses its own sezionale.
 */
using System;
using System.Data;
using System.Linq;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using KeyContab.Tests;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    [Collection("Database")]
    public class FatturaTests
    {
        private readonly IAccessoDB db;

        /// <summary>
        /// ImpostaAzienda runs for every test, because xUnit builds a new instance of the class for
        /// each one.
        /// </summary>
        public FatturaTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
        }

        // Fattura con cliente, pagamento e totali, scritta come fa la form della fattura
        private string NuovaFattura(string sezionale, string idPagamento, double totale, double iva, double ritenutaImponibile, double ritenutaPerc)
        {
            // The number returned by InserisciNuovaFattura identifies the empty head that
            // ModificaClienteFatturaTesta then fills with customer, payment, type and totals.
            var service = new ServiceFatturaDifferita();
            string numero = service.InserisciNuovaFattura(sezionale);
            service.ModificaClienteFatturaTesta(new CliFatTestaViewModel
            {
                NumeroFattura = numero, Data = new DateTime(2026, 1, 10), CodiceCliente = "0001", CodiceMagazzino = "01", IDPagamento = idPagamento,
                TipoDocumento = "TD01", Totale = totale, Iva = iva, RitenutaImponibile = ritenutaImponibile, RitenutaPerc = ritenutaPerc
            });
            return numero;
        }

        [Fact]
        public void TestaERigaDellaFatturaScritteERilette()
        {
            var service = new ServiceFatturaDifferita();
            string numero = NuovaFattura("FTA", "0001", 122, 22, 0, 0);
            // Numbers take the form sezionale-year-counter with five digits; the counter starts at
            // 00001 and rises by one on each insert for the same sezionale.
            Assert.Equal("FTA-" + DateTime.Now.Year + "-00001", numero);
            Assert.Equal("FTA-" + DateTime.Now.Year + "-00002", service.InserisciNuovaFattura("FTA"));

            service.InserisciNuovoCorpoFattura(numero);
            string contatore = service.caricaCorpoFattura(numero).Rows[0]["Contatore"].ToString();
            service.ModificaArticoloCorpoFattura(contatore, new ArticoloRichiamatoViewModel { CodiceArticolo = "ART1", Descrizione = "Vite", UnitaDiMisura = "PZ", qtArticolo = 2, PrezzoArticolo = 50, TotaleArticolo = 100, idCodiceIva = "22" });
            // Only the quantity is changed afterwards, from 2 to 3, and the reread body shows the
            // new value on the single line.
            service.aggiornaCorpoFattura(contatore, 3.0, "QTArticolo");

            DataRow testa = service.recuperoDatiFatturaCorrente(numero).Rows[0];
            Assert.Equal("0001", testa["CodiceCliente"]);
            Assert.Equal(new DateTime(2026, 1, 10), Convert.ToDateTime(testa["Data"]));
            Assert.Equal(122.0, Convert.ToDouble(testa["Totale"]));
            DataTable corpo = service.caricaCorpoFattura(numero);
            Assert.Single(corpo.Rows);
            Assert.Equal("ART1", corpo.Rows[0]["CodiceArticolo"]);
            Assert.Equal(3.0, Convert.ToDouble(corpo.Rows[0]["QTArticolo"]));
            Assert.Equal(1, service.contaRigheCorpoFattura(numero));
        }

        [Fact]
        public void FatturaRegistrataNelleRateDelPagamentoAlNettoDellaRitenuta()
        {
            // Payment 0030 gets two detail rows: 30 days plain and 60 days to the end of the
            // month.
            db.sqlCommand("INSERT INTO Pagamento (IDPagamento, Descrizione) VALUES ('0030', 'Ri.Ba. 30-60 gg f.m.')");
            db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni, FineMese, PiuGiorni) VALUES ('0030', 30, 0, 0)");
            db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni, FineMese, PiuGiorni) VALUES ('0030', 60, 1, 0)");
            // Worked numbers: a total of 1220 with 220 VAT and a withholding of 20% on a 1000
            // base, which is 200. That leaves 1020 due, split into two installments of 510, each
            // flagged FC.
            string numero = NuovaFattura("FTR", "0030", 1220, 220, 1000, 20);

            Assert.True(new ServiceFatturaElettronica().RegistraFattura(numero));

            DataTable rate = db.queryToDT("SELECT CodiceCliente, Dare, Avere, Scadenza, Flag, Descrizione FROM Contab_Cli WHERE NumeroFattura = '" + numero + "' ORDER BY Scadenza");
            Assert.Equal(2, rate.Rows.Count);
            Assert.All(rate.Rows.Cast<DataRow>(), r => { Assert.Equal("0001", r["CodiceCliente"]); Assert.Equal(510.0, Convert.ToDouble(r["Dare"])); Assert.Equal("FC", r["Flag"]); });
            // The first installment falls 30 days after the invoice date. The second, with 60 days
            // and FineMese 1, falls on the last day of that month, and its description is the
            // payment's in upper case with part 2/2.
            Assert.Equal(new DateTime(2026, 2, 9), Convert.ToDateTime(rate.Rows[0]["Scadenza"]));
            Assert.Equal(new DateTime(2026, 3, 31), Convert.ToDateTime(rate.Rows[1]["Scadenza"]));
            Assert.Contains("RI.BA. 30-60 GG F.M. - 2/2", rate.Rows[1]["Descrizione"].ToString());
            Assert.Equal("1", db.recuperaCampo("CliFatTesta", "FlagFatturato", "NumeroFattura = '" + numero + "'"));

            // annullata la registrazione, le rate passano in Contab_CliCanc
            new ServiceFatturaDifferita().EliminaRegistrazioneFattura(numero);
            Assert.Equal(0, db.recordCount("Contab_Cli", "WHERE NumeroFattura = '" + numero + "'"));
            Assert.Equal(2, db.recordCount("Contab_CliCanc", "WHERE NumeroFattura = '" + numero + "' AND Dare = 510"));
            Assert.Equal("0", db.recuperaCampo("CliFatTesta", "FlagFatturato", "NumeroFattura = '" + numero + "'"));
        }

        [Fact]
        public void FatturaSenzaPagamentoNonRegistrata()
        {
            string numero = NuovaFattura("FTN", "9999", 100, 22, 0, 0);
            // Payment 9999 has no row in Pagamento, so registration returns false, shows the
            // payment message and writes no installment.
            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Assert.False(new ServiceFatturaElettronica().RegistraFattura(numero)));
            Assert.Contains(messaggi, m => m.Contains("Non è registrato un Pagamento"));
            Assert.Equal(0, db.recordCount("Contab_Cli", "WHERE NumeroFattura = '" + numero + "'"));
        }

        [Fact]
        public void RateArrotondateSommanoIlTotaleDellaFattura()
        {
            db.sqlCommand("INSERT INTO Pagamento (IDPagamento, Descrizione) VALUES ('0090', '30-60-90 gg')");
            foreach (int giorni in new[] { 30, 60, 90 })
                db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni, FineMese, PiuGiorni) VALUES ('0090', " + giorni + ", 0, 0)");
            // 100 split into three installments cannot be equal to the cent, since 33.33 × 3 =
            // 99.99; the check is that the stored amounts still add up to 100 when rounded to two
            // decimals.
            string numero = NuovaFattura("FT3", "0090", 100, 0, 0, 0);

            Assert.True(new ServiceFatturaElettronica().RegistraFattura(numero));

            Assert.Equal(3, db.recordCount("Contab_Cli", "WHERE NumeroFattura = '" + numero + "'"));
            Assert.Equal(100.0, Convert.ToDouble(db.recuperaCampo("Contab_Cli", "SUM(Dare)", "NumeroFattura = '" + numero + "'")), 2);
        }

        [Fact]
        public void RigaCausaleEliminataDallaFattura()
        {
            var service = new ServiceFatturaDifferita();
            string numero = service.InserisciNuovaFattura("FTC");
            service.InserisciNuovaCausale(numero);
            // The causale row is deleted by its Contatore, read from the first row of the grid
            // just filled.
            service.EliminaRigaCausale(service.CaricaGrigliaCausaliDocumento(numero).Rows[0]["Contatore"].ToString());
            Assert.Empty(service.CaricaGrigliaCausaliDocumento(numero).Rows);
        }
    }
}
