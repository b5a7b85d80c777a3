/*
 * Declares the data-access contract shared by SQL Server and Access. It also adds untyped insert
 * and update extensions and a helper that runs a parameterised command. The extensions look up the
 * generic interface method by reflection and call it with the runtime type of the dto.
 * ComandoConParametri binds the parameters, opens the connection and runs the caller's delegate.
 * It logs any failure and returns the given default, and it closes the connection in every case.
 */
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;
using VelvaNor.Service;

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
        //Con i valori della where come parametri (nome -> valore, es. "@codice"; null -> DBNull)
        DataTable queryToDT(string sqlQuery, Hashtable parametri);
        DataRow GetSingleRecord(string Query, string WhereCondition, string WhereOrHaving, Hashtable parametri);
        string recuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition, Hashtable parametri);
        int deleteRecord(string Tabella, string WhereCondition, Hashtable parametri);
        int updateField(object value, string nomeTabella, string nomeCampo, string whereCondition, Hashtable parametri);
    }

    //Inserimento e modifica senza tipo esplicito: il tipo è quello dell'oggetto passato
    public static class AccessoDBExtension
    {
        /// <summary>
        /// T comes from dto.GetType(), so a dto held in an object variable still reaches
        /// inserisciRecord&lt;ActualType&gt;. A null dto throws in Generico before any database
        /// call. Errors thrown by the implementation arrive wrapped in TargetInvocationException,
        /// because the call goes through MethodInfo.Invoke.
        /// </summary>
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
            // First throws InvalidOperationException if no generic method has that name. The
            // interface declares exactly one generic inserisciRecord and one generic updateRecord.
            // Invoking the interface MethodInfo dispatches to the implementing class.
            return typeof(IAccessoDB).GetMethods().First(m => m.Name == nome && m.IsGenericMethodDefinition).MakeGenericMethod(dto.GetType());
        }
    }

    //Esegue un comando con i parametri della where, comune a SQL Server e Access; in errore scrive il log e restituisce il valore predefinito
    internal static class ComandoConParametri
    {
        /// <summary>
        /// esegui does the actual work on the prepared command. predefinito is returned on any
        /// exception, and classe and metodo are written to the log to locate the failure.
        /// </summary>
        public static TRisultato Esegui<TRisultato>(DbConnection cn, string query, Hashtable parametri, Func<DbCommand, TRisultato> esegui, TRisultato predefinito,
            ServiceGestisciEccezione serviceGestisciEccezione, string classe, string metodo)
        {
            DbCommand cmd = cn.CreateCommand();
            cmd.CommandText = query;
            try
            {
                //OleDb lega i parametri per posizione: si aggiungono nell'ordine in cui compaiono nella query
                foreach (DictionaryEntry parametro in (parametri ?? new Hashtable()).Cast<DictionaryEntry>().OrderBy(p => query.IndexOf(p.Key.ToString(), StringComparison.Ordinal)))
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = parametro.Key.ToString();
                    p.Value = parametro.Value ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                // The connection opens inside the try and after binding, so a failed Open is
                // logged and gives predefinito like any other error.
                cn.Open();
                return esegui(cmd);
            }
            catch (Exception ex)
            {
                // The last argument requests the mail as well, which is sent only when the mail
                // settings are present.
                serviceGestisciEccezione.FileScriviLog("sqlQuery: " + query + " - StackTrace: " + ex.StackTrace, "log", ".txt", ex.Message, classe, metodo, true);
                return predefinito;
            }
            finally
            {
                // The connection is closed even after success. esegui must therefore finish
                // reading, for example by filling a DataTable, before it returns; a reader handed
                // back would be closed.
                cn.Close();
            }
        }
    }
}
