/*
 * Checks transport documents (DDT) through ServiceDocumentoDiTrasporto. NuovoDDT writes a numbered
 * DDT with one article line, the way the DDT form does. The tests then convert it into an invoice
 * or duplicate it for another customer, and read the results back through the invoice service and
 * the database.
 */
using System;
using System.Data;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using KeyContab.Tests;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    [Collection("Database")]
    public class DocumentiTests
    {
        private readonly IAccessoDB db;

        public DocumentiTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
        }

        // DDT con una riga, scritto come fa la form del documento di trasporto
        private string NuovoDDT(ServiceDocumentoDiTrasporto service, string sezionale, DocumentoDiTrasportoViewModel testa)
        {
            // The sezionale is the number prefix. With C the filter becomes " AND
            // Substring(NumeroDDT,1,1) = 'C'", so numbering counts only DDTs in that series and
            // the first one is C0001.
            GlobalObject.SezionaleDDT = sezionale;
            GlobalObject.WhereConditionDDT = $" AND Substring(NumeroDDT,1,{sezionale.Length}) = '{sezionale}'";
            string numero = service.InserisciNuovoDDT();
            service.ModificaDDT(testa, numero);
            // An empty line is added and then filled one column at a time through its Contatore;
            // the line holds 4 × 2.5 = 10.
            service.InserisciNuovoDettaglioArticolo(numero);
            string contatore = service.caricaGrigliaDDTMovim(numero).Rows[0]["Contatore"].ToString();
            foreach (var campo in new (string, object)[] { ("CodiceArticolo", "ART7"), ("Descrizione", "Bullone"), ("UnitaDiMisura", "PZ"), ("QtArticolo", 4.0),
                ("PrezzoArticolo", 2.5), ("SC1", 0.0), ("SC2", 0.0), ("TotaleArticolo", 10.0), ("Natura", ""), ("IdCodiceIva", "22"), ("Lotto", "L1") })
                service.AggiornaCorpoDDT(contatore, campo.Item1, campo.Item2);
            return numero;
        }

        /// <summary>
        /// Header shared by both tests: the total of 12.2 is the 10 line plus 2.2 VAT, and numero
        /// stays null until the DDT exists.
        /// </summary>
        private static DocumentoDiTrasportoViewModel Testa(string numero = null) => new DocumentoDiTrasportoViewModel
        {
            NumeroDDT = numero, Data = new DateTime(2026, 2, 3), CodiceCliente = "0002", CodiceMagazzino = "01", Totale = 12.2, Iva = 2.2,
            IDPagamento = "0001", Causale = "VENDITA", NumeroColli = 1, Fornitore = false, FlagNonFatturare = false
        };

        [Fact]
        public void DDTConvertitoInFatturaConLeSueRighe()
        {
            var service = new ServiceDocumentoDiTrasporto();
            string ddt = NuovoDDT(service, "C", Testa());
            Assert.Equal("C0001", ddt);
            DocumentoDiTrasportoViewModel testa = Testa(ddt);

            // The invoice number is built from the FTD prefix and the current year. The checks
            // cover the invoice head, the line carrying the DDT number and lot, and the DDT's
            // FLAGFATTURA pointing back to the invoice.
            string fattura = service.ConvertiDDTInFattura(testa, service.caricaGrigliaDDTMovim(ddt), "TD24", "FTD", ddt);

            Assert.Equal("FTD-" + DateTime.Now.Year + "-00001", fattura);
            DataRow testaFattura = new ServiceFatturaDifferita().recuperoDatiFatturaCorrente(fattura).Rows[0];
            Assert.Equal("0002", testaFattura["CodiceCliente"]);
            Assert.Equal("TD24", testaFattura["TipoDocumento"]);
            Assert.Equal(1, Convert.ToInt32(testaFattura["FLAGDDT"]));
            Assert.Equal(12.2, Convert.ToDouble(testaFattura["Totale"]));
            DataRow riga = new ServiceFatturaDifferita().caricaCorpoFattura(fattura).Rows[0];
            Assert.Equal("ART7", riga["CodiceArticolo"]);
            Assert.Equal(ddt, riga["NumeroDDT"]);
            Assert.Equal("L1", riga["Lotto"]);
            Assert.Equal(fattura, db.recuperaCampo("DDTTesta", "FLAGFATTURA", "NumeroDDT = '" + ddt + "'"));
        }

        [Fact]
        public void DDTDuplicatoPerUnAltroClienteConLeSueRighe()
        {
            var service = new ServiceDocumentoDiTrasporto();
            string ddt = NuovoDDT(service, "D", Testa());

            // The copy gets the next number in series D, D0002, for customer 0003, and its single
            // line is copied with it.
            service.DuplicaDocumentoDiTrasporto(ddt, "0003", false);

            Assert.Equal("0003", db.recuperaCampo("DDTTesta", "CodiceCliente", "NumeroDDT = 'D0002'"));
            DataTable righe = service.caricaGrigliaDDTMovim("D0002");
            Assert.Single(righe.Rows);
            Assert.Equal("Bullone", righe.Rows[0]["Descrizione"]);
            Assert.Equal(10.0, Convert.ToDouble(righe.Rows[0]["TotaleArticolo"]));
        }
    }
}
