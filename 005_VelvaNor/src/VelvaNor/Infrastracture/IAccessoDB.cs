using System.Collections;
using System.Data;
using System.Linq;

namespace VelvaNor.Infrastracture
{
    //Interfaccia comune per l'accesso ai dati (SQL Server e Access)
    public interface IAccessoDB
    {
        string inserisciRecord(string nomeTabella, Hashtable ht);
        int inserisciRecord<T>(object dto, string nomeTabella);
        int updateRecord(string nomeTabella, string WhereCondition, Hashtable parametri);
        int updateRecord<T>(object dto, string nomeTabella, string whereCondition = "");
        int updateField(object value, string nomeTabella, string nomeCampo, string whereCondition = "");
        int deleteRecord(string Tabella, string WhereCondition);
        int sqlCommand(string sqlQuery);
        DataTable queryToDT(string sqlQuery, bool NoCatalog = false);
        DataSet queryToDS(string sqlQuery);
        DataRow GetSingleRecord(string Query, string WhereCondition, string WhereOrHaving);
        string recuperaCampo(string sqlQuery);
        string recuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition);
        int recordCount(string nomeTabella, string optionalWhereCondition = "");
        string stringQueryLastID(string sqlQuery);
        void DataTableTOdb(DataTable dataTable, string nomeTabella);
        void DataTableTOdb(DataTable dataTable, string Query, string nomeTabella);
        void EseguiScript(string Script, bool creazione = false);
        void EseguiScript(string Script, string catalog);
        bool ControlloConnessione();
        object queryScalar(string query);
    }

    //Inserimento e modifica senza tipo esplicito: il tipo è quello dell'oggetto passato
    public static class AccessoDBExtension
    {
        public static int inserisciRecord(this IAccessoDB db, object dto, string nomeTabella)
        {
            return (int)Generico(db, "inserisciRecord", dto).Invoke(db, new object[] { dto, nomeTabella });
        }

        public static int updateRecord(this IAccessoDB db, object dto, string nomeTabella, string whereCondition = "")
        {
            return (int)Generico(db, "updateRecord", dto).Invoke(db, new object[] { dto, nomeTabella, whereCondition });
        }

        private static System.Reflection.MethodInfo Generico(IAccessoDB db, string nome, object dto)
        {
            return typeof(IAccessoDB).GetMethods().First(m => m.Name == nome && m.IsGenericMethodDefinition).MakeGenericMethod(dto.GetType());
        }
    }
}
