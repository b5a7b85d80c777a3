using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    // Passo 11: ordini di produzione, preventivi, ordini fornitore aperti e azionati dai loro controlli
    [Collection("Database")]
    public class PreventiviOrdiniTests
    {
        private readonly IAccessoDB db;

        public PreventiviOrdiniTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            GlobalObject.hsPermessi ??= new Hashtable();
            GlobalObject.pnlContenitoreForm = new Panel();
            db = new AccessoDbSQL("");
        }

        private static T Controllo<T>(Form form, string nome) => (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void OrdineDiProduzioneSalvatoEConvertitoInDDT()
        {
            string numero = new ServiceOrdineProduzione().InserisciNuovoOrdine();
            db.sqlCommand("INSERT INTO Cliente (CodiceCliente, NomeSocietà) VALUES ('0P11', 'CLIENTE ORDINE')");

            frmOrdineProduzione form = null;
            ServerSqlDiProva.ConMessaggi(() => form = new frmOrdineProduzione(numero, true));
            Controllo<TextBox>(form, "txbCodiceCliente").Text = "0P11";
            Controllo<TextBox>(form, "txbMacchina").Text = "M1";
            Assert.Equal("CLIENTE ORDINE", Controllo<Label>(form, "lblNomeCliente").Text);

            ServerSqlDiProva.ConMessaggi(() => Controllo<ToolStripButton>(form, "btnSave").PerformClick());
            Assert.Equal("0P11", db.recuperaCampo("OrdProdTesta", "CodiceCliente", "NumeroOrdine = '" + numero + "'"));
            Assert.Equal("M1", db.recuperaCampo("OrdProdTesta", "CodiceMacchina", "NumeroOrdine = '" + numero + "'"));
            Assert.False(Controllo<ToolStripButton>(form, "btnSave").Enabled);

            form.Dispose();

            // le righe della form vengono dalla query salvata 001OrdineProduzioneGrigliaMovim: qui le dà la tabella
            var service = new ServiceOrdineProduzione();
            service.InserisciNuovoDettaglioOrdine(numero);
            string contatore = db.recuperaCampo("OrdProdMovim", "Contatore", "NumeroOrdine = '" + numero + "'");
            service.ModificaCorpoOrdineProduzione(contatore, "CodiceArticolo", "ART1");
            service.ModificaCorpoOrdineProduzione(contatore, "QTArticolo", 2);
            service.ModificaCorpoOrdineProduzione(contatore, "PrezzoArticolo", 10);
            service.ModificaCorpoOrdineProduzione(contatore, "SC1", 0);
            service.ModificaCorpoOrdineProduzione(contatore, "SC2", 0);
            service.ModificaCorpoOrdineProduzione(contatore, "TotaleArticolo", 20);
            DataTable righe = db.queryToDT("SELECT * FROM OrdProdMovim WHERE NumeroOrdine = '" + numero + "'");

            string numeroDDT = service.EsportaOrdineInDDT(new KeyContab_V6.Model.ViewModel.OrdineProduzioneViewModel { NumeroOrdine = numero, CodiceCliente = "0P11", Data = DateTime.Today }, righe);
            Assert.Equal("0P11", db.recuperaCampo("DDTTesta", "CodiceCliente", "NumeroDDT = '" + numeroDDT + "'"));
            Assert.Equal("ART1", db.recuperaCampo("DDTMovim", "CodiceArticolo", "NumeroDDT = '" + numeroDDT + "'"));
            Assert.Equal("1", db.recuperaCampo("OrdProdTesta", "FlagDDT", "NumeroOrdine = '" + numero + "'"));
        }
    }
}
