/*
 * Exercises the purchasing side of the program against the test SQL server: each test seeds the
 * rows it needs through db, drives a form or service of the program directly, then reads back
 * FornTesta, FornMovim, Fornitore or Contab_For to check what was written. The constructor runs
 * server.ImpostaAzienda before db is created, and each test gets its own CartellaDiProva, which
 * Dispose releases. Message boxes raised while a step runs are caught either by
 * ServerSqlDiProva.ConMessaggi or, where the answer must depend on the text, by Rispondi, which
 * returns the texts in the order its timer found them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab.Tests;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    // Acquisti: carico kit, etichette, importazione della fattura elettronica del fornitore, contabilizzazione di un intervallo
    [Collection("Database")]
    public class AcquistiTests : IDisposable
    {
        /// <summary>
        /// Holds the files a test writes (spool folder, label template, invoice XML). xUnit builds
        /// a new instance of this class for every test, so each test gets a fresh folder, disposed
        /// in Dispose.
        /// </summary>
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        private readonly IAccessoDB db;

        /// <summary>
        /// ImpostaAzienda is called before AccessoDbSQL is created, so db is only built after the
        /// server has been set up for this test.
        /// </summary>
        public AcquistiTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
        }

        public void Dispose()
        {
            cartella.Dispose();
        }

        // Come ServerSqlDiProva.ConMessaggi, ma la risposta dipende dal testo del messaggio
        private static string[] Rispondi(Action azione, Func<string, DialogResult> risposta)
        {
            // Filled from the timer's Tick handler. A WinForms timer ticks on the thread that
            // created it, so the list is only touched from the test thread.
            var messaggi = new System.Collections.Generic.List<string>();
            // A WinForms timer ticks only while messages are pumped, which a modal RJMessageBox
            // does while it waits, so a shown box is answered within about one 50 ms interval.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open boxes before any is answered, so answering and
                    // closing them cannot disturb the enumeration of OpenForms.
                    foreach (var box in Application.OpenForms.OfType<RJMessageBox>().ToList())
                    {
                        messaggi.Add(box.Messaggio);
                        // Setting DialogResult on a box shown modally ends its ShowDialog with
                        // that result, which hands control back to the code inside azione that
                        // showed it.
                        box.DialogResult = risposta(box.Messaggio);
                    }
                };
                timer.Start();
                azione();
            }
            return messaggi.ToArray();
        }

        [Fact]
        public void KitAggiuntoAlCaricoConIComponentiScaricati()
        {
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo, Kit) VALUES ('KIT9', 'KIT DI PROVA', 1)");
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo, Kit) VALUES ('VITE9', 'VITE M4', 0)");
            // Kit KIT9 is made of 4 VITE9 and 2 DADO9. DADO9 has no Articolo row, so the test also
            // covers a component missing from the article table.
            db.sqlCommand("INSERT INTO DistintaBase (CodiceArticoloKit, CodiceArticoloMateriaPrima, Quantita) VALUES ('KIT9', 'VITE9', 4)");
            db.sqlCommand("INSERT INTO DistintaBase (CodiceArticoloKit, CodiceArticoloMateriaPrima, Quantita) VALUES ('KIT9', 'DADO9', 2)");
            var form = new frmCaricoFatturaKitAggiungi("K0001", "");

            // Three kits with lot L7 are added to load K0001. AggiungiKit must return true once
            // the rows are written.
            Assert.True(form.AggiungiKit("KIT9", 3, "L7"));

            // Ordered by Contatore, so the kit row is expected first, followed by its components.
            DataTable righe = db.queryToDT("SELECT Contatore, CodiceArticolo, Descrizione, QTArticolo, CodiceArticoloKit, Lotto FROM FornMovim WHERE NumeroProgressivo = 'K0001' ORDER BY Contatore");
            Assert.Equal(3, righe.Rows.Count);
            Assert.Equal("KIT9", righe.Rows[0]["CodiceArticolo"]);
            Assert.Equal("KIT DI PROVA", righe.Rows[0]["Descrizione"]);
            Assert.Equal(3.0, Convert.ToDouble(righe.Rows[0]["QTArticolo"]));
            Assert.Equal("L7", righe.Rows[0]["Lotto"]);
            // Components are unloaded with a negative quantity scaled by the number of kits: 3
            // kits × 4 screws gives -12, and 3 × 2 nuts gives -6.
            Assert.Equal(-12.0, Convert.ToDouble(righe.Rows.Cast<DataRow>().Single(r => r["CodiceArticolo"].Equals("VITE9"))["QTArticolo"]));
            Assert.Equal(-6.0, Convert.ToDouble(righe.Rows.Cast<DataRow>().Single(r => r["CodiceArticolo"].Equals("DADO9"))["QTArticolo"]));
            // Each component row points back to the kit row through CodiceArticoloKit, which holds
            // the kit row's Contatore. Both are compared as text so that a difference in column
            // type does not matter.
            Assert.All(righe.Rows.Cast<DataRow>().Skip(1), r => Assert.Equal(righe.Rows[0]["Contatore"].ToString(), r["CodiceArticoloKit"].ToString()));
            // The component's description is taken from its own Articolo row (VITE M4), not from
            // the kit.
            Assert.Equal("VITE M4", righe.Rows.Cast<DataRow>().Single(r => r["CodiceArticolo"].Equals("VITE9"))["Descrizione"]);
        }

        [Fact]
        public void ArticoloCheNonEUnKitNonSiAggiunge()
        {
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo, Kit) VALUES ('SFUSO', 'SFUSO', 0)");
            // Starts true, so the assertion below proves that AggiungiKit actually returned false
            // rather than never running.
            bool aggiunto = true;

            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => aggiunto = new frmCaricoFatturaKitAggiungi("K0002", "").AggiungiKit("SFUSO", 1, null));

            Assert.False(aggiunto);
            // Exactly one message is expected, saying the article is not a kit, and no row may
            // reach load K0002.
            Assert.Contains("non è un kit", Assert.Single(messaggi));
            Assert.Equal(0, db.recordCount("FornMovim", "WHERE NumeroProgressivo = 'K0002'"));
        }

        [Fact]
        public void EtichetteDelCaricoScritteNelloSpoolDellaStampante()
        {
            string spool = Path.Combine(cartella.Percorso, "spool");
            Directory.CreateDirectory(spool);
            // The program's printer output is sent to this folder through KC_SPOOL_DIR, so the
            // labels can be read back as a file.
            Environment.SetEnvironmentVariable("KC_SPOOL_DIR", spool);
            string risorseAzienda = Path.Combine(cartella.Percorso, "Risorse", GlobalObject.NomeAzienda);
            Directory.CreateDirectory(risorseAzienda);
            // The template has placeholders for code, the two halves of the description, price and
            // copy count. Each printed label is this template with them filled in.
            File.WriteAllText(Path.Combine(risorseAzienda, "e50x25.prn"), "^XA^FDCODICEARTICOLO^FS^FDDESCRIZIONE1^FS^FDDESCRIZIONE2^FS^FDPREZZO^FS^PQNUMEROCOPIE^XZ\n");
            db.sqlCommand("INSERT INTO Articolo (CodiceArticolo, DescrizioneArticolo, Listino3) VALUES ('ETI1', 'CAVO ELETTRICO UNIPOLARE 2,5', 12.5)");
            // Quantity 2 on load E0001 is what makes the two labels counted below.
            db.sqlCommand("INSERT INTO FornMovim (NumeroProgressivo, CodiceArticolo, Descrizione, QTArticolo) VALUES ('E0001', 'ETI1', 'CAVO ELETTRICO UNIPOLARE 2,5', 2)");

            new ServiceCaricoFattura().StampaEtichetta("E0001");

            string stampato = File.ReadAllText(Path.Combine(spool, "ZDesigner_GK420t.prn"));
            // Splitting on ^XA gives one more piece than there are labels, so 3 pieces mean 2
            // labels: one per unit loaded, each with ^PQ1.
            Assert.Equal(2, stampato.Split(new[] { "^XA" }, StringSplitOptions.None).Length - 1);
            // The 28-character description is cut after 20 characters into 'CAVO ELETTRICO UNIPO'
            // and 'LARE 2,5'. Listino3 12.5 is printed with a comma, as 12,5.
            Assert.Contains("^XA^FDETI1^FS^FDCAVO ELETTRICO UNIPO^FS^FDLARE 2,5^FS^FD12,5^FS^PQ1^XZ", stampato);
        }

        [Fact]
        public void FatturaElettronicaDelFornitoreImportataConFornitoreERighe()
        {
            // The file name follows the electronic invoice pattern: sender's VAT code, then
            // progressive number.
            string xml = Path.Combine(cartella.Percorso, "IT01234567890_00001.xml");
            File.WriteAllText(xml, @"<?xml version=""1.0"" encoding=""UTF-8""?>
<p:FatturaElettronica versione=""FPR12"" xmlns:p=""http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2"">
  <FatturaElettronicaHeader>
    <DatiTrasmissione><IdTrasmittente><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdTrasmittente><ProgressivoInvio>00001</ProgressivoInvio><FormatoTrasmissione>FPR12</FormatoTrasmissione><CodiceDestinatario>0000000</CodiceDestinatario></DatiTrasmissione>
    <CedentePrestatore>
      <DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdFiscaleIVA><Anagrafica><Denominazione>Ferramenta Nord Srl</Denominazione></Anagrafica><RegimeFiscale>RF01</RegimeFiscale></DatiAnagrafici>
      <Sede><Indirizzo>Via Roma 12</Indirizzo><CAP>20100</CAP><Comune>Milano</Comune><Provincia>MI</Provincia><Nazione>IT</Nazione></Sede>
    </CedentePrestatore>
    <CessionarioCommittente>
      <DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>09876543210</IdCodice></IdFiscaleIVA><Anagrafica><Denominazione>Azienda di prova</Denominazione></Anagrafica></DatiAnagrafici>
      <Sede><Indirizzo>Via Verdi 1</Indirizzo><CAP>10100</CAP><Comune>Torino</Comune><Provincia>TO</Provincia><Nazione>IT</Nazione></Sede>
    </CessionarioCommittente>
  </FatturaElettronicaHeader>
  <FatturaElettronicaBody>
    <DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Divisa>EUR</Divisa><Data>2026-02-10</Data><Numero>FN/88</Numero><ImportoTotaleDocumento>61.00</ImportoTotaleDocumento></DatiGeneraliDocumento></DatiGenerali>
    <DatiBeniServizi>
      <DettaglioLinee><NumeroLinea>1</NumeroLinea><CodiceArticolo><CodiceTipo>FOR</CodiceTipo><CodiceValore>BUL10</CodiceValore></CodiceArticolo><Descrizione>Bulloni M10</Descrizione><Quantita>10.00</Quantita><UnitaMisura>PZ</UnitaMisura><PrezzoUnitario>5.00</PrezzoUnitario><PrezzoTotale>50.00</PrezzoTotale><AliquotaIVA>22.00</AliquotaIVA>
        <AltriDatiGestionali><TipoDato>LOTTO</TipoDato><RiferimentoTesto>L2026</RiferimentoTesto></AltriDatiGestionali></DettaglioLinee>
      <DatiRiepilogo><AliquotaIVA>22.00</AliquotaIVA><ImponibileImporto>50.00</ImponibileImporto><Imposta>11.00</Imposta></DatiRiepilogo>
    </DatiBeniServizi>
  </FatturaElettronicaBody>
</p:FatturaElettronica>");
            // senza il blocco facoltativo Contatti; il nuovo progressivo è il massimo di FornTesta più uno: si parte dai soli carichi di questa prova
            db.sqlCommand("DELETE FROM FornTesta");
            // The search form is built but never shown, and ImportaFatturaXML is called on it
            // directly.
            var ricerca = new frmCaricoFatturaRic(null, false, false);

            // si carica la fattura e si crea il fornitore; niente suffisso e niente nuovo articolo
            string[] messaggi = Rispondi(() => ricerca.ImportaFatturaXML(xml),
                m => m.Contains("suffisso") || m.StartsWith("Articolo") ? DialogResult.No : DialogResult.Yes);

            Assert.Contains(messaggi, m => m.Contains("Importata Con Successo"));
            // The new supplier is found by the VAT number of CedentePrestatore in the XML, and its
            // name is stored upper-cased.
            string fornitore = db.recuperaCampo("Fornitore", "CodiceFornitore", "PartitaIva = '01234567890'");
            Assert.Equal("FERRAMENTA NORD SRL", db.recuperaCampo("Fornitore", "NomeSocietà", "CodiceFornitore = '" + fornitore + "'"));
            DataTable testa = db.queryToDT("SELECT NumeroProgressivo, NumeroDocumento, Totale, Iva FROM FornTesta WHERE CodiceFornitore = '" + fornitore + "'");
            Assert.Equal("FN/88", Assert.Single(testa.Rows.Cast<DataRow>())["NumeroDocumento"]);
            // Totale is ImportoTotaleDocumento: 61 = 50 taxable + 11 VAT at 22%.
            Assert.Equal(61.0, Convert.ToDouble(testa.Rows[0]["Totale"]));
            DataTable righe = db.queryToDT("SELECT Contatore, CodiceArticolo, QTArticolo, TotaleArticolo, Lotto, FlagAltriDati FROM FornMovim WHERE NumeroProgressivo = '" + testa.Rows[0]["NumeroProgressivo"] + "'");
            DataRow riga = Assert.Single(righe.Rows.Cast<DataRow>());
            Assert.Equal("BUL10", riga["CodiceArticolo"]);
            Assert.Equal(50.0, Convert.ToDouble(riga["TotaleArticolo"]));
            // The lot comes from the AltriDatiGestionali block with TipoDato LOTTO. That block is
            // also kept as its own row, linked to the invoice line by its Contatore.
            Assert.Equal("L2026", riga["Lotto"]);
            Assert.Equal(1, db.recordCount("FornMovimAltriDatiGestionali", "WHERE ContatoreFornMovim = " + riga["Contatore"] + " AND TipoDato = 'LOTTO'"));
        }

        [Fact]
        public void ContabilizzaSoloICarichiDellIntervallo()
        {
            // Payment P301 of 30 days, used by all three loads.
            db.sqlCommand("INSERT INTO PagamentoDettaglio (IDPagamento, Giorni, FineMese, PiuGiorni) VALUES ('P301', 30, 0, 0)");
            foreach (string numero in new[] { "0101", "0102", "0103" })
            {
                // Three loads not yet posted (FlagFatturato 0), each for 122 with 22 of VAT.
                db.sqlCommand("INSERT INTO FornTesta (NumeroProgressivo, NumeroDocumento, DataDocumento, CodiceFornitore, Totale, Iva, IDPagamento, FlagFatturato) VALUES ('" + numero + "', 'D" + numero + "', '2026-03-01', 'F030', 122, 22, 'P301', 0)");
            }
            var form = new frmContabilizzaCaricoFattura();
            // Shown because Button.PerformClick raises Click only when the button can be selected,
            // which needs a visible form.
            form.Show();
            // The range is typed as 101 to 102, without leading zeros. It must still match the
            // progressives 0101 and 0102 and leave 0103 out.
            form.Controls.Find("txbDal", true)[0].Text = "101";
            form.Controls.Find("txbAl", true)[0].Text = "102";

            string[] messaggi = ServerSqlDiProva.ConMessaggi(() => ((Button)form.Controls.Find("btnContabilizza", true)[0]).PerformClick());

            Assert.Equal("Fatture Contabilizzate", Assert.Single(messaggi));
            // The supplier posting for 0101 is on the Avere side, for the full total of 122.
            Assert.Equal(1, db.recordCount("Contab_For", "WHERE NumeroProgressivo = '0101' AND Avere = 122"));
            Assert.Equal(1, db.recordCount("Contab_For", "WHERE NumeroProgressivo = '0102'"));
            Assert.Equal(0, db.recordCount("Contab_For", "WHERE NumeroProgressivo = '0103'"));
            // Posted loads are marked with FlagFatturato 1.
            Assert.Equal("1", db.recuperaCampo("FornTesta", "FlagFatturato", "NumeroProgressivo = '0102'"));
        }
    }
}
