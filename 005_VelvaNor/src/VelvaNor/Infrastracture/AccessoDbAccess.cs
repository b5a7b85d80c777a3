/*
 * Implements IAccessoDB over OleDb. Each public method builds SQL text from the table, field and
 * condition strings it receives, opens a new OleDbConnection from the connection string resolved
 * in the constructor, runs one command, and closes the connection in a finally block. Values go
 * into the command as OleDb parameters, added in the same order as their placeholders appear in
 * the text, while table names, field lists and conditions are concatenated as given. Most failures
 * are logged through ServiceGestisciEccezione and produce a default result such as 0, "ko", an
 * empty string or an empty set. queryToDT, sqlCommand and recordCount raise exceptions instead.
 * The Hashtable overloads near the end delegate to ComandoConParametri.Esegui.
 */
using System.Collections;
using System.Data;
using System.Data.OleDb;
using VelvaNor.Exceptions;
using VelvaNor.Option;
using VelvaNor.Service;

namespace VelvaNor.Infrastracture;
public class AccessoDbAccess : IAccessoDB
{
    /// <summary>
    /// Every method reads its connectionString when it opens a new connection.
    /// </summary>
    private readonly OptionConnectionString connectionString;

    /// <summary>
    /// Shared by every catch block that logs an error instead of rethrowing it.
    /// </summary>
    ServiceGestisciEccezione serviceGestisciEccezione=new ServiceGestisciEccezione();

    public AccessoDbAccess(string ConnectionString="")
    {
        // GlobalObject.AnnoSelezionato is read here, at construction, not on each call.
        connectionString = new(GlobalObject.AnnoSelezionato, ConnectionString);
    }

    public string inserisciRecord(string nomeTabella, Hashtable ht)
    {
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        try
        {
            // Counts appended fields so the separator is written before every field except the
            // first.
            byte contaAppendCampo = 0;
            OleDbCommand oleDB_CMD_Insert = new OleDbCommand();
            oleDB_CMD_Insert.Connection = connection;
            oleDB_CMD_Insert.CommandType = CommandType.Text;

            string campi = "";
            string valori = "";

            //CREAZIONE STRINGA ISERT 
            foreach (DictionaryEntry attributo in ht)
            {
                if (contaAppendCampo >= 1)
                {
                    campi += ", ";
                    valori += ", ";
                }

                campi += attributo.Key.ToString();
                valori += "@" + attributo.Key.ToString();

                // Null values are sent as an empty string. The parameter name is the bare key, but
                // OleDb binds parameters by position, so it is the add order, the same as the
                // placeholder order, that matches them.
                oleDB_CMD_Insert.Parameters.AddWithValue((string)attributo.Key , attributo.Value ?? "");

                contaAppendCampo++;
            }

            oleDB_CMD_Insert.CommandText = "INSERT INTO " + nomeTabella + " (" + campi + ") VALUES (" + valori + ")";
            connection.Open();
            // The affected-row count is not checked, so any run without an exception returns "ok".
            int numero = oleDB_CMD_Insert.ExecuteNonQuery();
            return "ok";
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "dbInserisciRecord", true);
            return "ko";
        }
        finally
        {
            connection.Close();
        }
    }

    /// <summary>
    /// Reflects over the public properties of T rather than the runtime type of dto, and inserts
    /// only those whose value on dto is non-null. Returns the ExecuteNonQuery count, or 0 after
    /// logging.
    /// </summary>
    public int inserisciRecord<T>(object dto, string nomeTabella)
    {
        int result = 0;
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        try
        {
            OleDbCommand oleDB_CMD_Insert = new OleDbCommand();
            oleDB_CMD_Insert.Connection = connection;
            oleDB_CMD_Insert.CommandType = CommandType.Text;
            String queryInsert = "INSERT INTO " + nomeTabella + " (";
            String queryValori = "";
            var propriety = typeof(T).GetProperties();
            for (int i = 0; i < propriety.Length; i++)
            {
                var nome = propriety[i].Name;
                if ((propriety[i].GetValue(dto) != null))
                {
                    queryInsert += nome + @", ";
                    oleDB_CMD_Insert.Parameters.AddWithValue(@"@" + nome, propriety[i].GetValue(dto));
                    queryValori += "@" + nome + @", ";
                }
            }
            // Drops the trailing ", " from both lists. Example: Id=null, Nome="A", Eta=3 give
            // INSERT INTO T (Nome, Eta) VALUES (@Nome, @Eta). If every property is null,
            // queryValori is empty and Remove(-2) throws ArgumentOutOfRangeException, which is
            // logged, so the method returns 0.
            queryInsert = queryInsert.Remove(queryInsert.Length - 2) + ") VALUES (" + queryValori.Remove(queryValori.Length - 2) + ")";
            oleDB_CMD_Insert.CommandText = queryInsert;
            connection.Open();
            result = oleDB_CMD_Insert.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "dbUpdateRecord", true);
        }
        finally
        {
            connection.Close();
        }
        return result;
    }

    public int updateRecord(string nomeTabella, string WhereCondition, Hashtable parametri)
    {
        int result = 0;
        String connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        try 
        {
            int campiScritti = 0;

            OleDbCommand cmdUpdate = new OleDbCommand();
            cmdUpdate.Connection = connection;
            cmdUpdate.CommandType = CommandType.Text;

            cmdUpdate.CommandText = "UPDATE " + nomeTabella + " SET ";
            foreach (DictionaryEntry entry in parametri)
            {
                string NomeCampo = Convert.ToString(entry.Key);
                // Every value is bound as text, even numbers and dates; Convert.ToString turns a
                // null value into an empty string.
                string Valore = Convert.ToString(entry.Value);
                // The last entry (index Count-1) ends with a space instead of ", ", which
                // separates it from the appended condition. Example: {A=1, B=2} gives "UPDATE T
                // SET A = @A, B = @B " followed by the condition, in enumeration order.
                if (campiScritti < parametri.Count - 1)  cmdUpdate.CommandText = cmdUpdate.CommandText + NomeCampo + " = @" + NomeCampo + ", ";
                else  cmdUpdate.CommandText = cmdUpdate.CommandText + NomeCampo + " = @" + NomeCampo + " ";
                cmdUpdate.Parameters.AddWithValue("@" + NomeCampo, Valore);
                campiScritti = campiScritti + 1;
            }
            cmdUpdate.CommandText = cmdUpdate.CommandText + WhereCondition;
            connection.Open();
            result = cmdUpdate.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "dbUpdateRecord", true);
        }
        finally
        {
            connection.Close();
        }
        return result;        
    }
   
    public int updateRecord<T>(object dto, string nomeTabella, string whereCondition = "")
    {
        int result = 0;
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        OleDbCommand oleDB_CMD_Update = new OleDbCommand();
        oleDB_CMD_Update.Connection = connection;
        oleDB_CMD_Update.CommandType = CommandType.Text;
        String UpdateQuery = "UPDATE " + nomeTabella + " SET ";
        int i = 1;
        // Starting at index 1 skips the key property when it will be used for the WHERE clause.
        if (whereCondition != "") i = 0;
        try
        {
            var propriety = typeof(T).GetProperties();
            for (int j = i; j < propriety.Length; j++)
            {
                var nome = propriety[j].Name;
                if ((propriety[j].GetValue(dto) != null))
                {
                    UpdateQuery += nome + " = @" + nome + ", ";
                    oleDB_CMD_Update.Parameters.AddWithValue(@"@" + nome, propriety[j].GetValue(dto));
                }
            }
            // If no property qualifies for SET, the trimmed statement is rejected at execution,
            // the error is logged and 0 is returned.
            if (whereCondition == "")
            {
                UpdateQuery = UpdateQuery.Remove(UpdateQuery.Length - 2) + @" WHERE " + propriety[0].Name + " = @" + propriety[0].Name;
                // The key parameter is added last because its placeholder follows all the SET
                // placeholders; its value is bound as a string. Example: Id=5, Nome="A" gives
                // UPDATE T SET Nome = @Nome WHERE Id = @Id, with parameters in the order Nome, Id.
                oleDB_CMD_Update.Parameters.AddWithValue(@"@" + propriety[0].Name, Convert.ToString(propriety[0].GetValue(dto)));
            }
            else UpdateQuery = UpdateQuery.Remove(UpdateQuery.Length - 2) + @" WHERE " + whereCondition;
            oleDB_CMD_Update.CommandText = UpdateQuery;
            connection.Open();
            result = oleDB_CMD_Update.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "dbUpdateRecord", true);
        }
        finally
        {
            connection.Close();
        }
        return result;
    }

    /// <summary>
    /// Sets one field and adds "WHERE whereCondition" only when a condition is given, so an empty
    /// condition updates every row. Returns rows affected, or 0 after logging.
    /// </summary>
    public int updateField(object value, string nomeTabella, string nomeCampo, string whereCondition = "")
    {
        int result = 0;
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        OleDbCommand cmd = new OleDbCommand();
        cmd.Connection = connection;
        cmd.CommandType = CommandType.Text;
        try
        {
            // Non-string values are bound as their ToString text with each '.' replaced by ','.
            // For example, 3.5 printed as "3.5" is bound as "3,5"; strings pass unchanged. A null
            // value throws on GetType, is logged, and gives 0.
            if (value.GetType() != typeof(string))  value = value.ToString().Replace(".", ",");
            string query = "UPDATE " + nomeTabella + " SET ";
            query += nomeCampo + " = @" + nomeCampo;
            cmd.Parameters.AddWithValue(@"@" + nomeCampo, value);
            if (whereCondition != "") query += " WHERE " + whereCondition;
            cmd.CommandText = query;
            connection.Open();
            result = cmd.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "updateField", true);
        }
        finally
        {
            connection.Close();
        }
        return result;
    }

    /// <summary>
    /// Runs the text with ExecuteNonQuery and returns rows affected. An OleDbException whose
    /// ErrorCode is -2147217833 is rethrown as LunghezzaCaratteriSuperataException; finally still
    /// closes the connection. Any other failure is logged and returns 0.
    /// </summary>
    public int sqlCommand(string sqlQuery)
    {
        int righeModificate = 0;
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        try
        {
            OleDbCommand comando = new OleDbCommand();
            comando.Connection = connection;
            comando.CommandType = CommandType.Text;
            comando.CommandText = sqlQuery;
            connection.Open();
            righeModificate = comando.ExecuteNonQuery();
        }
        catch (OleDbException ex) when (ex.ErrorCode == -2147217833)
        {

            throw new LunghezzaCaratteriSuperataException();
            
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "dbUpdateRecord", true);
        }
        finally
        {
            connection.Close();
        }
        return righeModificate;
    }

    /// <summary>
    /// Fills a DataTable from the query. An OleDbException with ErrorCode -2147467259 becomes
    /// DatabaseNonPresenteException; other OleDbExceptions are logged and rethrown. Non-OleDb
    /// exceptions propagate unlogged, so a failed query never returns a table.
    /// </summary>
    public DataTable queryToDT(string sqlStringa,bool noCatalog=false)
    {
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        DataTable dataTableResults = new DataTable();
        try
        {
            connection.Open();
            OleDbCommand command = new OleDbCommand(sqlStringa, connection);
            OleDbDataAdapter objAdapter = new OleDbDataAdapter(command);
            objAdapter.Fill(dataTableResults);
        }
        catch (OleDbException ex) when (ex.ErrorCode == -2147467259)
        {
            throw new DatabaseNonPresenteException();
        }
        catch (OleDbException ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "DtQuery", true);
            throw;
        }
        finally
        {
            connection.Close();
        }
        return dataTableResults;
    }

    /// <summary>
    /// Loads every result set of the query into its own DataTable. DataTable.Load moves the reader
    /// to the next result set and closes it after the last one, which ends the do-while loop. OleDb
    /// errors are logged, and the tables loaded so far are returned; other exceptions propagate.
    /// </summary>
    public DataSet queryToDS(string query)
    {
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        OleDbCommand myQuery = new OleDbCommand(query, connection);
        DataSet dataSet = new DataSet();
        try
        {
            connection.Open();
            // perform the query
            using (OleDbDataReader dbReader = myQuery.ExecuteReader())
            {
                do
                {
                    DataTable dataTable = new DataTable();
                    dataSet.Tables.Add(dataTable);
                    dataTable.Load(dbReader);
                } while (dbReader.IsClosed == false);
            }
        }
        catch (OleDbException ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "dbInserisciRecord", true);
        }
        finally
        { 
            connection.Close();
        }
        return dataSet;
    }

    /// <summary>
    /// Runs "SELECT COUNT(*) FROM table" plus the optional text, which needs its own WHERE keyword.
    /// The count is parsed from the first column's string form. Any error is rethrown as a plain
    /// Exception carrying only the message, so callers cannot catch an OleDbException here.
    /// </summary>
    public int recordCount(string nomeTabella, string optionalWhereCondition = "")
    {
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        int result = 0;
        try
        {
            OleDbCommand countQuery = new OleDbCommand("SELECT COUNT(*) FROM " + nomeTabella+" "+optionalWhereCondition, connection);
            connection.Open();
            using (OleDbDataReader dbReader = countQuery.ExecuteReader())
            {
                while (dbReader.Read())
                {
                    result = Convert.ToInt32(dbReader[0].ToString());
                }
            }
        }
        catch (Exception e) 
        {
            throw new Exception(e.Message);
        }
        finally
        {
            connection.Close();
        }
        return result;
    }

    /// <summary>
    /// Returns the first column of the first row as a string. ExecuteScalar gives null for no rows
    /// and DBNull for a null value, and Convert.ToString turns both into an empty string, the same
    /// value returned after a logged error.
    /// </summary>
    public string recuperaCampo(string sqlQuery)
    {
        string result = "";
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        OleDbCommand comando = new OleDbCommand(sqlQuery, connection);
        try
        {
            connection.Open();
            result = Convert.ToString(comando.ExecuteScalar());
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "Utility", "RecuperaCampo", true);

        }
        finally
        {
            connection.Close();
        }
        return result;
    }

    public string recuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition) {
        string result = "";
        // Unlike the method above, the query is assembled here, and WhereCondition is given
        // without the WHERE keyword.
        string query = $"SELECT {NomeCampoDiRitorno} FROM {NomeTabella} WHERE {WhereCondition}";
        string connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        OleDbCommand comando = new OleDbCommand(query, connection);
        try
        {
            connection.Open();
            result = Convert.ToString(comando.ExecuteScalar());
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "Utility", "RecuperaCampo", true);

        }
        finally
        {
            connection.Close();
        }
        return result;
    }

    /// <summary>
    /// Fills a table and returns its first cell as a string. A logged OleDb error leaves the table
    /// empty, and on an empty table, Rows[0] throws IndexOutOfRangeException, which yields an empty
    /// string. A DBNull cell also gives an empty string.
    /// </summary>
    public string stringQueryLastID(string sqlStringa) {
        String connetionString = connectionString.connectionString;
        OleDbConnection connection = new OleDbConnection(connetionString);
        string lastID = "";
        DataTable dataTableResults = new DataTable();
        try {
            connection.Open();
            OleDbCommand command = new OleDbCommand(sqlStringa, connection);
            OleDbDataAdapter objAdapter = new OleDbDataAdapter(command);
            objAdapter.Fill(dataTableResults);
        }
        catch (OleDbException ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbAccess", "stringQueryLastID", true);
        }
        finally
        {
            connection.Close();
        }
        try
        {
            lastID = dataTableResults.Rows[0].ItemArray[0].ToString();
        }
        catch (IndexOutOfRangeException)
        {
            lastID = "";
        }
        return lastID;
    }

    public void DataTableTOdb(DataTable dataTable, string nomeTabella)
    {
        // This and the other members below that throw NotSupportedException are not provided by
        // this OleDb implementation; callers must not reach them through this class.
        throw new NotSupportedException();
    }

    public void EseguiScript(string Script, bool Creazione = false)
    {
        throw new NotSupportedException();
    }

    public void EseguiScript(string Script, string catalog)
    {
        throw new NotSupportedException();
    }

    public void DataTableTOdb(DataTable dataTable, string Query, string nomeTabella)
    {
        throw new NotSupportedException();
    }

    public bool ControlloConnessione()
    {
        throw new NotSupportedException();
    }

    public DataRow GetSingleRecord(string Query, string WhereCondition, string WhereOrHaving = "WHERE")
    {
        throw new NotSupportedException();
    }

    public object queryScalar(string query)
    {
        throw new NotSupportedException();
    }

    public int deleteRecord(string sqlQuery, string WhereCondition)
    {
        throw new NotSupportedException();
    }

    private TRisultato EseguiConParametri<TRisultato>(string query, Hashtable parametri, Func<System.Data.Common.DbCommand, TRisultato> esegui, TRisultato predefinito, string metodo)
    {
        // Passes a new OleDbConnection, the query, the parameter table, the callback, the fallback
        // value, the logger and the labels to ComandoConParametri.Esegui; the callback sees the
        // command as a DbCommand.
        return ComandoConParametri.Esegui(new OleDbConnection(connectionString.connectionString), query, parametri, esegui, predefinito, serviceGestisciEccezione, "AccessoDbAccess", metodo);
    }

    public DataTable queryToDT(string sqlQuery, Hashtable parametri)
    {
        return EseguiConParametri(sqlQuery, parametri, cmd =>
        {
            DataTable dt = new DataTable();
            // OleDbDataAdapter needs the concrete OleDbCommand, hence the cast.
            new OleDbDataAdapter((OleDbCommand)cmd).Fill(dt);
            return dt;
        }, new DataTable(), "DtQuery");
    }

    public string recuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition, Hashtable parametri)
    {
        // Only values travel through parametri; the table, field and condition are still placed in
        // the text as given.
        return EseguiConParametri($"SELECT {NomeCampoDiRitorno} FROM {NomeTabella} WHERE {WhereCondition}", parametri, cmd => Convert.ToString(cmd.ExecuteScalar()), "", "RecuperaCampo");
    }

    public int updateField(object value, string nomeTabella, string nomeCampo, string whereCondition, Hashtable parametri)
    {
        // Copies the caller's parameters, or starts empty on null, and adds the new value under
        // "@valoreNuovo", so the caller's table is not modified. If that key already exists, Add
        // throws ArgumentException before any query runs. Unlike the other updateField, the value
        // is not converted, and WHERE is always appended.
        Hashtable tutti = new Hashtable(parametri ?? new Hashtable()) { { "@valoreNuovo", value } };
        return EseguiConParametri("UPDATE " + nomeTabella + " SET " + nomeCampo + " = @valoreNuovo WHERE " + whereCondition, tutti, cmd => cmd.ExecuteNonQuery(), 0, "updateField");
    }

    public DataRow GetSingleRecord(string Query, string WhereCondition, string WhereOrHaving, Hashtable parametri)
    {
        throw new NotSupportedException();
    }

    public int deleteRecord(string Tabella, string WhereCondition, Hashtable parametri)
    {
        throw new NotSupportedException();
    }
}
