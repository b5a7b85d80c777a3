/*
 * Oracle implementation of IAccessoDB that gives the rest of the program insert, update, scalar,
 * table and script operations over ADO.NET. Each method opens its own OracleConnection from the
 * stored connection string, builds a text command, runs it and closes the connection, so no
 * connection or transaction spans two calls. Insert and update map the public properties of a DTO
 * type to columns and bind their values, while the other methods run SQL text supplied by the
 * caller. Most methods log failures through ServiceGestisciEccezione and return 0, an empty string
 * or an empty table, while the bulk copy and script methods let exceptions reach the caller.
 */
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace RunTimeMenu.Infrastracture
{
    internal class AccessoDbOracle : IAccessoDB
    {
        #region ATTRIBUTE
        /// <summary>
        /// Receives the stack trace and message of each failure this class logs, together with a
        /// class label and a method label.
        /// </summary>
        private ServiceGestisciEccezione serviceGestisciEccezione;
        /// <summary>
        /// Starts with the default connection string, which the constructor replaces only when
        /// given a non-empty one; every method reads it to build a fresh connection.
        /// </summary>
        private OptionConnectionStringOracle optionConnectionString = new OptionConnectionStringOracle();

        #endregion

        #region COSTRUTTORE
        /// <summary>
        /// A null or empty argument keeps the default from OptionConnectionStringOracle's
        /// parameterless constructor.
        /// </summary>
        internal AccessoDbOracle(string ConnectionString = "")
        {
            serviceGestisciEccezione = new ServiceGestisciEccezione();
            if (!string.IsNullOrEmpty(ConnectionString))
                optionConnectionString = new OptionConnectionStringOracle(ConnectionString);

        }

        #endregion

        #region INTERFACCIA METHOD
        public string inserisciRecord(string nomeTabella, System.Collections.Hashtable ht)
        {
            throw new Exception();
        }

        /// <summary>
        /// Property names come from typeof(T) but values from dto, so dto must be a T or GetValue
        /// throws and the error is logged. Returns the rows affected, or 0 after any caught
        /// exception.
        /// </summary>
        public int inserisciRecord<T>(object dto, string nomeTabella)
        {
            int queryResult = 0;
            OracleConnection cnn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmd = new OracleCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;

            try
            {
                string query = "INSERT INTO " + nomeTabella + " (";
                string queryValori = "";

                //recupero i campi della tabella 
                PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

                for (int counter = 0; counter < properties.Length; counter++)
                {
                    string propName = properties[counter].Name;
                    // Null-valued properties are left out of both the column list and the values,
                    // so Oracle applies the column default. Example: Id=5, Nome="A", Note=null
                    // gives INSERT INTO T (Id, Nome) VALUES (:Id, :Nome).
                    if (properties[counter].GetValue(dto) != null)
                    {
                        query += propName + ", ";
                        // Parameters are added in the same order as the :name placeholders, and
                        // OracleCommand binds by position unless BindByName is set, so this order
                        // must be kept.
                        cmd.Parameters.Add("@" + propName, properties[counter].GetValue(dto));
                        queryValori += ":" + propName + ", ";
                    }
                }
                //tolgo la virgola e aggiungo le parentesi chiuse ALLA  QUERY
                query = query.Remove(query.Length - 2, 2) + ") VALUES (" + queryValori.Remove(queryValori.Length - 2, 2) + ")";

                cmd.CommandText = query;


                //apre conn e esegue commnad
                cnn.Open();
                queryResult = cmd.ExecuteNonQuery();
            }
            catch (OracleException oe) when (oe.Number == 1)
            {
                MessageBox.Show("Impossibile Inserire Chiave Duplicata," +
                    " Modifica La chiave e poi Riprova", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSQL", "dbInserisciRecord", true);

            }
            //chiude il coon
            finally
            {
                cnn.Close();
            }

            return queryResult;
        }

        public int updateRecord(string nomeTabella, string WhereCondition, System.Collections.Hashtable parametri)
        {
            throw new Exception();
        }

        /// <summary>
        /// With an empty whereCondition the first declared property of T acts as the key: it is
        /// skipped in SET and used in WHERE, e.g. Id=5, Nome="A" gives UPDATE T SET Nome = :Nome
        /// WHERE Id = :Id. With a condition, every non-null property, the first included, goes into
        /// SET.
        /// </summary>
        public int updateRecord<T>(object dto, string nomeTabella, string whereCondition = "")
        {
            int queryResult = 0;
            OracleConnection cnn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmd = new OracleCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;

            try
            {
                string query = "UPDATE " + nomeTabella + " SET ";
                // Index where the SET loop starts; 1 skips the key property.
                int counterStart = 1;
                //condiziono da usare come condizione se ho passato nullo 
                if (whereCondition != "") counterStart = 0;

                //recupero i campi della tabella 
                PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

                for (int counter = counterStart; counter < properties.Length; counter++)
                {
                    string propName = properties[counter].Name;
                    if (properties[counter].GetValue(dto) != null)
                    {
                        query += propName + " = :" + propName + ", ";
                        // Positional binding again: these parameters come before the key parameter
                        // added below, matching the placeholder order in the text.
                        cmd.Parameters.Add("@" + propName, properties[counter].GetValue(dto));
                    }
                }
                //controllo se la condizione è stata passata se passata query corrente altrimenti nuova
                if (whereCondition == "")
                {
                    query = query.Remove(query.Length - 2, 2) + " WHERE " + properties[0].Name +
                        " = :" + properties[0].Name;
                    // Added last because its placeholder is the last one in the statement.
                    cmd.Parameters.Add("@" + properties[0].Name, properties[0].GetValue(dto));
                }
                else
                    query = query.Remove(query.Length - 2, 2) + " WHERE " + whereCondition;

                cmd.CommandText = query;

                //apre conn e esegue commnad
                cnn.Open();
                queryResult = cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSQL", "dbUpdateRecord", true);
            }
            finally
            {
                cnn.Close();
            }

            return queryResult;
        }

        /// <summary>
        /// Sets one column to value in the rows matching the optional condition; with an empty
        /// condition every row of the table is updated. Returns the rows affected.
        /// </summary>
        public int updateField(object value, string nomeTabella, string nomeCampo, string whereCondition = "")
        {
            int queryResult = 0;
            OracleConnection cnn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmd = new OracleCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;
            try
            {
                string query = "UPDATE " + nomeTabella + " SET ";
                query += nomeCampo + " = :" + nomeCampo;
                cmd.Parameters.Add("@" + nomeCampo, value);
                if (whereCondition != "") query += " WHERE " + whereCondition;
                cmd.CommandText = query;

                //apre conn e esegue commnad
                cnn.Open();

                queryResult = cmd.ExecuteNonQuery();
            }
            catch (OracleException oe) when (oe.Number == 12899)
            {
                MessageBox.Show("Lunghezza Della Stringa Superata rispetto al Massimo Consentito", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (OracleException ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSQL", "updateField", true);
            }
            finally
            {
                //chiude il coon
                cnn.Close();

            }
            return queryResult;
        }

        /// <summary>
        /// Runs a caller-supplied non-query statement and returns the rows affected, or 0 on
        /// failure; the finally block still closes the connection after the return inside try.
        /// </summary>
        public int sqlCommand(string sqlQuery)
        {
            int queryResult = 0;
            OracleConnection cnn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmd = new OracleCommand();
            cmd.Connection = cnn;
            cmd.CommandType = CommandType.Text;
            try
            {
                cmd.Connection = cnn;
                cmd.CommandText = sqlQuery;

                //apre conn e esegue commnad
                cnn.Open();
                queryResult = cmd.ExecuteNonQuery();
                return queryResult;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "dbUpdateRecord", true);
            }
            //chiude il conn
            finally
            {
                cnn.Close();
            }
            return queryResult;


        }

        /// <summary>
        /// Fill loads all rows of the query's first result into a new table; on failure the error
        /// is logged and an empty DataTable comes back, indistinguishable from a query with no
        /// rows.
        /// </summary>
        public DataTable queryToDT(string sqlQuery)
        {
            OracleConnection conn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmdOracle = new OracleCommand();
            cmdOracle.Connection = conn;
            cmdOracle.CommandType = CommandType.Text;

            // This command, built from sqlQuery, is the one the adapter runs.
            cmdOracle = new OracleCommand(sqlQuery, conn);
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                OracleDataAdapter odr = new OracleDataAdapter(cmdOracle);
                odr.Fill(dt);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "queryToDT", true);
            }
            finally
            {
                //chiude il coon
                conn.Close();

            }
            return dt;
        }

        /// <summary>
        /// Loads each result set of the query into its own table of the returned DataSet.
        /// </summary>
        public DataSet queryToDS(string sqlQuery)
        {
            OracleConnection conn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmdOracle = new OracleCommand();
            cmdOracle.Connection = conn;
            cmdOracle.CommandType = CommandType.Text;
            cmdOracle = new OracleCommand(sqlQuery, conn);
            DataSet dataSet = new DataSet();

            try
            {
                conn.Open();
                using (OracleDataReader odr = cmdOracle.ExecuteReader())
                {
                    // DataTable.Load consumes the current result set and moves to the next; when
                    // none remain it closes the reader, which ends the loop. Two result sets give
                    // Tables[0] and Tables[1].
                    do
                    {
                        DataTable dtw = new DataTable();
                        dataSet.Tables.Add(dtw);
                        dtw.Load(odr);

                    } while (!odr.IsClosed);
                }
            }
            catch (Exception ex)
            {
                // A failure part way leaves the tables already loaded in the returned DataSet.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "queryToDS", true);
            }
            //chiude il coon
            finally
            {
                conn.Close();

            }
            return dataSet;
        }

        /// <summary>
        /// optionalWhereCondition is appended after a space, so it must carry its own WHERE
        /// keyword: "WHERE X = 1" gives SELECT COUNT(*) FROM T WHERE X = 1. Returns 0 on failure.
        /// </summary>
        public int recordCount(string nomeTabella, string optionalWhereCondition = "")
        {
            int queryResult = 0;
            OracleConnection conn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmdOracle = new OracleCommand();
            cmdOracle.Connection = conn;
            cmdOracle.CommandType = CommandType.Text;

            try
            {

                cmdOracle = new OracleCommand("SELECT COUNT(*) FROM " + nomeTabella + " " + optionalWhereCondition, conn);


                conn.Open();
                // COUNT(*) comes back as an Oracle number, which Convert.ToInt32 turns into an
                // int.
                queryResult = Convert.ToInt32(cmdOracle.ExecuteScalar());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "recordCount", true);
            }
            //chiude il coon
            finally
            {
                conn.Close();

            }

            return queryResult;
        }

        /// <summary>
        /// Returns the first column of the first row as text; no rows (null), a database NULL
        /// (DBNull) and any logged failure all give "".
        /// </summary>
        public string recuperaCampo(string sqlQuery)
        {
            string queryResult = "";
            OracleConnection conn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmdOracle = new OracleCommand();
            cmdOracle.Connection = conn;
            cmdOracle.CommandType = CommandType.Text;

            try
            {
                cmdOracle = new OracleCommand(sqlQuery, conn);

                conn.Open();
                queryResult = Convert.ToString(cmdOracle.ExecuteScalar());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "recuperaCampo", true);
            }
            //chiude il coon
            finally
            {
                conn.Close();

            }
            return queryResult;
        }

        /// <summary>
        /// WhereCondition must be non-empty, or the statement ends in a bare WHERE, fails and
        /// returns "".
        /// </summary>
        public string recuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition)
        {
            string queryResult = "";
            //query model
            string query = $"SELECT {NomeCampoDiRitorno} FROM {NomeTabella} WHERE {WhereCondition}";

            OracleConnection conn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmdOracle = new OracleCommand();
            cmdOracle.Connection = conn;
            cmdOracle.CommandType = CommandType.Text;

            try
            {
                cmdOracle = new OracleCommand(query, conn);

                conn.Open();
                queryResult = Convert.ToString(cmdOracle.ExecuteScalar());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "recuperaCampo", true);
            }
            //chiude il coon
            finally
            {
                conn.Close();

            }
            return queryResult;
        }
        /// <summary>
        /// Same scalar read as recuperaCampo(string), under its own log label; the query text
        /// decides which value comes back.
        /// </summary>
        public string stringQueryLastID(string sqlQuery)
        {
            string queryResult = "";
            OracleConnection conn = new OracleConnection(optionConnectionString.ConnectionString);
            OracleCommand cmdOracle = new OracleCommand();
            cmdOracle.Connection = conn;
            cmdOracle.CommandType = CommandType.Text;
            try
            {
                cmdOracle = new OracleCommand(sqlQuery, conn);

                conn.Open();
                queryResult = Convert.ToString(cmdOracle.ExecuteScalar());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "stringQueryLastID", true);
            }
            //chiude il coon
            finally
            {
                conn.Close();

            }
            return queryResult;
        }

        /// <summary>
        /// Bulk-loads dataTable into nomeTabella, mapping by position: source column i goes to
        /// column i of the first table returned by Query, which must therefore have at least as
        /// many columns, in target order.
        /// </summary>
        public void DataTableTOdb(DataTable dataTable, string Query, string nomeTabella)
        {
            DataSet structure = new DataSet();
            // If queryToDS failed it returns an empty DataSet, and Tables[0] below then throws.
            structure = queryToDS(Query);
            OracleConnection cnn = new OracleConnection(optionConnectionString.ConnectionString);

            // Opened before the try, and nothing is caught here, so both a failed Open and a
            // failed copy go to the caller.
            cnn.Open();
            try
            {
                using (OracleBulkCopy bulkcopy = new OracleBulkCopy(cnn))
                {
                    bulkcopy.DestinationTableName = nomeTabella;

                    //cambia grazie al datatable passato passato per mapping delle colonne
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        bulkcopy.ColumnMappings.Add(dataTable.Columns[i].ColumnName, structure.Tables[0].Columns[i].ColumnName);
                    }
                    bulkcopy.WriteToServer(dataTable);
                }
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Same positional bulk load, with target column names read from select * on nomeTabella;
        /// the whole table is read but only its column names are used.
        /// </summary>
        public void DataTableTOdb(DataTable dataTable, string nomeTabella, bool RimozioneUltimaColonna = false)
        {
            DataSet structure = new DataSet();
            structure = queryToDS("select * from " + nomeTabella);
            OracleConnection cnn = new OracleConnection(optionConnectionString.ConnectionString);

            cnn.Open();
            using (OracleBulkCopy bulkcopy = new OracleBulkCopy(cnn))
            {
                bulkcopy.DestinationTableName = nomeTabella;
                if (RimozioneUltimaColonna)
                {
                    // Removes the last column from the caller's own DataTable, so the caller sees
                    // one column fewer after the call.
                    dataTable.Columns.Remove(dataTable.Columns[dataTable.Columns.Count - 1]);
                }
                //cambia grazie al datatable passato passato per mapping delle colonne
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    bulkcopy.ColumnMappings.Add(dataTable.Columns[i].ColumnName, structure.Tables[0].Columns[i].ColumnName);
                }
                bulkcopy.WriteToServer(dataTable);

                // Reached only when WriteToServer returns; any exception goes to the caller.
                cnn.Close();
            }
        }

        /// <summary>
        /// Splits Script at every line holding only GO (any case, spaces allowed) and runs the
        /// batches in order on one connection; "A\nGO\nB" yields "A\n" and "\nB". Whitespace-only
        /// batches are skipped, and the first failing batch stops the run with earlier batches
        /// already executed.
        /// </summary>
        public void EseguiScript(string Script, bool creazione = false)
        {
            //seleziona tutto il testo fino al go appare nella nuova riga e prosegue fino a finire tutti i go
            IEnumerable<string> sqlScripts = System.Text.RegularExpressions.Regex.Split(Script,
                "^\\s*GO\\s*$", System.Text.RegularExpressions.RegexOptions.Multiline |
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            OracleConnection cnn = new OracleConnection(optionConnectionString.ConnectionString);

            cnn.Open();
            try
            {
                foreach (string item in sqlScripts)
                {
                    if (!string.IsNullOrWhiteSpace(item.Trim()))
                        using (OracleCommand myCommand = new OracleCommand(item, cnn))
                            myCommand.ExecuteNonQuery();

                }
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Runs the same GO-separated batches as the overload above, on a connection built from the
        /// stored connection string.
        /// </summary>
        public void EseguiScript(string Script, string catalog)
        {
            //seleziona tutto il testo fino al go appare nella nuova riga e prosegue fino a finire tutti i go
            IEnumerable<string> sqlScripts = System.Text.RegularExpressions.Regex.Split(Script,
                "^\\s*GO\\s*$", System.Text.RegularExpressions.RegexOptions.Multiline |
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            OracleConnection cnn = new OracleConnection(optionConnectionString.ConnectionString);

            cnn.Open();
            try
            {
                foreach (string item in sqlScripts)
                {
                    if (!string.IsNullOrWhiteSpace(item.Trim()))
                        using (OracleCommand myCommand = new OracleCommand(item, cnn))
                            myCommand.ExecuteNonQuery();

                }
            }
            finally
            {
                cnn.Close();
            }

        }
        #endregion
    }

    /// <summary>
    /// Holds a connection string set once by a constructor and read-only afterwards.
    /// </summary>
    internal class OptionConnectionStringOracle
    {

        /// <summary>
        /// Default used when AccessoDbOracle receives no connection string.
        /// </summary>
        public OptionConnectionStringOracle()
        {
            ConnectionString = "Data Source=(DESCRIPTION=(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST=dbsvc-cluster-scan.dbsvc.example)(PORT=1521))) (CONNECT_DATA=(dbsvc)(SERVICE_NAME=dbsvc)));User Id=<DB_USER>; Password =<DB_PASSWORD>;";

        }
        public OptionConnectionStringOracle(string connectionString)
        {
            ConnectionString = connectionString;
        }
        public string ConnectionString { get; }
    }
}
