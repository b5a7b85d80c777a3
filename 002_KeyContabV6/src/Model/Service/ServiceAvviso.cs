using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System.Collections;
using System.Data;
using System.Reflection;

namespace KeyContab_V6.Model.Service
{
    // Avvisi tra utenti (tabella Avviso): i dati dell'avviso da inviare sono le proprietà di AvvisoViewModel
    public class ServiceAvviso : AvvisoViewModel
    {
        private IAccessoDB Db;

        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceAvviso()
        {
            if (GlobalObject.Database == "SQL")
                Db = new AccessoDbSQL("");
            else
                Db = new AccessoDbAccess("");
        }

        //Scrive l'avviso impostato nelle proprietà
        public void InserisciModificaAvviso()
        {
            Db.inserisciRecord<AvvisoViewModel>(this, "Avviso");
        }

        //Avvisi filtrati: un filtro vuoto (o livello 0) non filtra; un avviso senza destinatario, pc o livello vale per tutti
        public DataTable LeggiDatiAvvisi(string utenteDestinazione, string pcDestinazione, int livelloDestinazione, bool letti, bool soloNonScaduti,
            string creatoDa, string nomeForm, bool soloContestati)
        {
            DataTable dtAvvisi = new DataTable();
            string query = "SELECT Contatore, CreatoDa, UtenteDestinazione, PcDestinazione, LivelloDestinazione, NomeForm, DataCreazione, DataScadenza, Messaggio, Letto, Contestazione FROM Avviso WHERE Contatore > 0";
            Hashtable parametri = new Hashtable();

            if (!string.IsNullOrEmpty(utenteDestinazione))
            {
                query += " AND (UtenteDestinazione IS NULL OR UtenteDestinazione = '' OR UtenteDestinazione = @utenteDestinazione)";
                parametri.Add("@utenteDestinazione", utenteDestinazione);
            }
            if (!string.IsNullOrEmpty(pcDestinazione))
            {
                query += " AND (PcDestinazione IS NULL OR PcDestinazione = '' OR PcDestinazione = @pcDestinazione)";
                parametri.Add("@pcDestinazione", pcDestinazione);
            }
            if (livelloDestinazione != 0)
            {
                query += " AND (LivelloDestinazione IS NULL OR LivelloDestinazione = 0 OR LivelloDestinazione = @livelloDestinazione)";
                parametri.Add("@livelloDestinazione", livelloDestinazione);
            }
            if (!letti)
                query += " AND (Letto IS NULL OR Letto = 0)";
            if (soloNonScaduti)
                query += " AND (DataScadenza IS NULL OR DataScadenza >= " + (GlobalObject.Database == "SQL" ? "GETDATE()" : "Now()") + ")";
            if (!string.IsNullOrEmpty(creatoDa))
            {
                query += " AND CreatoDa = @creatoDa";
                parametri.Add("@creatoDa", creatoDa);
            }
            if (!string.IsNullOrEmpty(nomeForm))
            {
                query += " AND NomeForm = @nomeForm";
                parametri.Add("@nomeForm", nomeForm);
            }
            if (soloContestati)
                query += " AND Contestazione <> ''";

            try
            {
                dtAvvisi = Db.queryToDT(query + " ORDER BY DataCreazione DESC", parametri);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
            return dtAvvisi;
        }

        //Numero degli avvisi non letti e non scaduti per la form, la macchina, l'utente e il livello
        public int MostraAvviso(string nomeForm, string pcDestinazione, string utenteDestinazione, int livelloDestinazione)
        {
            return LeggiDatiAvvisi(utenteDestinazione, pcDestinazione, livelloDestinazione, false, true, "", nomeForm, false).Rows.Count;
        }

        public void LetturaAvviso(int contatore, bool letto)
        {
            Db.updateField(letto, "Avviso", "Letto", "Contatore = @contatore", new Hashtable { { "@contatore", contatore } });
        }

        public int CancellaAvviso(string contatore)
        {
            return Db.deleteRecord("Avviso", "Contatore = @contatore", new Hashtable { { "@contatore", Convert.ToInt32(contatore) } });
        }
    }
}
