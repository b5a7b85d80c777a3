using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System.Collections;
using System.Data;
using System.Reflection;

namespace KeyContab_V6.Model.Service
{
    // Utenti del programma (tabella Utente)
    public class ServiceUtenti
    {
        private IAccessoDB Db;

        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceUtenti()
        {
            if (GlobalObject.Database == "SQL")
                Db = new AccessoDbSQL("");
            else
                Db = new AccessoDbAccess("");
        }

        //Elenco degli utenti: con tutti i dati (password nella seconda colonna) o solo i nomi
        public DataTable caricaUtenti(bool tuttiIDati)
        {
            DataTable dtUtenti = new DataTable();
            string query = tuttiIDati ? "SELECT NomeUtente, Password, LivelloUtente, MaxUtentiConnessi, PersonalMail, AvvisoMail FROM Utente" : "SELECT NomeUtente FROM Utente";
            try
            {
                dtUtenti = Db.queryToDT(query + " ORDER BY NomeUtente");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
            return dtUtenti;
        }

        public void EliminaUtente(string nomeUtente)
        {
            Db.deleteRecord("Utente", "NomeUtente = @nomeUtente", new Hashtable { { "@nomeUtente", nomeUtente } });
        }

        //Aggiorna il campo indicato dell'utente
        public void UpdateUtente(string valore, string nomeCampo, string nomeUtente)
        {
            Db.updateField(valore, "Utente", nomeCampo, "NomeUtente = @nomeUtente", new Hashtable { { "@nomeUtente", nomeUtente } });
        }
    }
}
