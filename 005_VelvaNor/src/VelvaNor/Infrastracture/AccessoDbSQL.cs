/*
 * Runs SQL Server statements and queries for the application through ADO.NET, as the IAccessoDB
 * implementation. Most methods create a fresh SqlConnection from connectionStringSqlServer, open
 * it just before executing one command or batch, and close it in a finally or using block, so no
 * connection is held between calls. Many methods catch failures, pass the stack trace and message
 * to serviceGestisciEccezione.FileScriviLog, and return a fallback such as an empty table, "", 0
 * or "ko". Inserts and updates build SQL text from Hashtable keys or from the public properties of
 * a type. The Hashtable-parameter overloads at the end all go through EseguiConParametri.
 */
using CustomMessageBox;
using VelvaNor.Option;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VelvaNor.Infrastracture
{
    public class AccessoDbSQL : IAccessoDB
    {
        /// <summary>
        /// Supplies every connection string used here. Plain calls use connectionString(); other
        /// calls pass true, a catalog name or the creazione flag to get a different string.
        /// </summary>
        OptionConnectionStringSqlServer connectionStringSqlServer;
        /// <summary>
        /// Receives the stack trace, message, class name and method name of each failure that a
        /// method catches and logs.
        /// </summary>
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();

        /// <summary>
        /// An omitted ConnectionString is handed to OptionConnectionStringSqlServer as an empty
        /// string.
        /// </summary>
        public AccessoDbSQL(string ConnectionString = "")
        {
            connectionStringSqlServer = new OptionConnectionStringSqlServer(ConnectionString);
            serviceGestisciEccezione = new Service.ServiceGestisciEccezione();
        }
        /// <summary>
        /// Inserts one row. The Hashtable keys are used verbatim as both column names and parameter
        /// names (@ plus the key), so each key must be a valid column identifier. Returns "ok" on
        /// success, or "ko" after logging any failure. An empty Hashtable produces "INSERT INTO t
        /// () VALUES ()", which the server rejects, so the result is "ko".
        /// </summary>
        public string inserisciRecord(string nomeTabella, Hashtable ht)
        {
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            string campi = "";
            string valori = "";
            try
            {
                // Hashtable order is unspecified, but the column list and the value list are built
                // in the same pass, so they stay aligned. For keys Nome and Eta the result is
                // (Nome, Eta) VALUES (@Nome, @Eta).
                foreach (DictionaryEntry attributo in ht)
                {
                    campi += (campi == "" ? "" : ", ") + attributo.Key;
                    valori += (valori == "" ? "@" : ", @") + attributo.Key;
                    // A null value is sent as DBNull.Value so the column receives SQL NULL instead
                    // of a parameter with no value.
                    cmd.Parameters.AddWithValue("@" + attributo.Key, attributo.Value ?? DBNull.Value);
                }
                cmd.CommandText = "INSERT INTO " + nomeTabella + " (" + campi + ") VALUES (" + valori + ")";
                cn.Open();
                cmd.ExecuteNonQuery();
                return "ok";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSQL", "inserisciRecord", true);
                return "ko";
            }
            finally
            {
                // Runs on both the success path and the failure path. Closing a connection that
                // never opened does not throw.
                cn.Close();
            }
        }
        /// <summary>
        /// Inserts one row from the public instance properties of T, read off dto. Properties whose
        /// value is null are left out of the statement entirely, so this method can never write an
        /// explicit NULL. Returns the ExecuteNonQuery count, or 0 when the insert fails. A dto that
        /// is not a T makes GetValue throw, which is logged and returns 0.
        /// </summary>
        public int inserisciRecord<T>(object dto, string nomeTabella)
        {
            int recordInseriti = 0;
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;

            try
            {
                string query = "INSERT INTO " + nomeTabella + " (";
                string queryValori = "";
                PropertyInfo[] properties;
                properties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                for (int i = 0; i < properties.Length; i++)
                {
                    var nomeParametro = properties[i].Name;
                    var valore = properties[i].GetValue(dto);

                    if (valore != null)
                    {
                        query = query + nomeParametro + ", ";
                        cmd.Parameters.AddWithValue("@" + nomeParametro, valore);
                        queryValori = queryValori + "@" + nomeParametro + ", ";
                    }
                }
                // Each accepted property left a trailing ", ", which Remove(Length - 2) trims. For
                // Id = 5 and Nome = "A" this gives INSERT INTO t (Id, Nome) VALUES (@Id, @Nome).
                // If every property is null, queryValori is empty and Remove(-2) throws; the
                // general catch logs it and 0 is returned.
                query = query.Remove(query.Length - 2) + ") VALUES (" + queryValori.Remove(queryValori.Length - 2) + ")";
                cmd.CommandText = query;
                cn.Open();
                recordInseriti = cmd.ExecuteNonQuery();
            }
            catch (SqlException s) when (s.Number == 2627 || s.Number == 2601)
            {
                RJMessageBox.Show("inserisciRecord: Impossibile Inserire Chiave Duplicata, Modifica La chiave e poi Riprova", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSQL", "inserisciRecord", true);
            }
            finally
            {
                cn.Close();
            }
            return recordInseriti;
        }
        public int updateRecord(string nomeTabella, string WhereCondition, Hashtable parametri)
        {
            throw new System.Exception();
        }
        public int updateRecord<T>(object dto, string nomeTabella, string whereCondition = "")
        {
            int recordCambiati = 0;
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;

            try
            {
                string query = "UPDATE " + nomeTabella + " SET ";
                // Index 0 is skipped only when the first property serves as the key.
                int inizioFor = 1;
                if (whereCondition != "")
                {
                    inizioFor = 0;
                }
                PropertyInfo[] properties;
                properties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                for (int i = inizioFor; i < properties.Length; i++)
                {
                    var nomeParametro = properties[i].Name;
                    var valore = properties[i].GetValue(dto);
                    if (valore != null)
                    {
                        query = query + nomeParametro + " = @" + nomeParametro + ", ";
                        cmd.Parameters.AddWithValue("@" + nomeParametro, valore);
                    }
                }
                if (whereCondition == "")
                {
                    // The key is sent as its string form, or "" when it is null. For Id = 7 and
                    // Nome = "B" this gives UPDATE t SET Nome = @Nome WHERE Id = @Id, with @Id =
                    // "7". If no other property is set, the trimmed text is not a valid statement;
                    // the failure is logged and 0 is returned.
                    query = query.Remove(query.Length - 2) + " WHERE " + properties[0].Name + " = @" + properties[0].Name;
                    cmd.Parameters.AddWithValue("@" + properties[0].Name, properties[0].GetValue(dto)?.ToString() ?? "");
                }
                else
                {
                    // Any parameter that whereCondition references must be one of those just added
                    // from the properties.
                    query = query.Remove(query.Length - 2) + " WHERE " + whereCondition;
                }
                cmd.CommandText = query;
                cn.Open();
                recordCambiati = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSQL", "dbUpdateRecord", true);
            }
            finally
            {
                cn.Close();
            }
            return recordCambiati;
        }
        /// <summary>
        /// Sets one column to value on the rows that match whereCondition. When whereCondition is
        /// empty, no WHERE clause is appended and every row is updated. Only SqlException is caught
        /// here; any other exception reaches the caller.
        /// </summary>
        public int updateField(object value, string nomeTabella, string nomeCampo, string whereCondition = "")
        {
            int recordCambiati = 0;
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;
            try
            {
                string query = "UPDATE " + nomeTabella + " SET ";
                query = query + nomeCampo + " = @" + nomeCampo;
                cmd.Parameters.AddWithValue("@" + nomeCampo, value);

                if (whereCondition != "") query = query + " WHERE " + whereCondition;
                cmd.CommandText = query;
                cn.Open();
                recordCambiati = cmd.ExecuteNonQuery();
            }
            catch (SqlException s) when (s.Number == 8152 || s.Number == 2628)
            {
                RJMessageBox.Show("Lunghezza Della Stringa Superata rispetto al Massimo Consentito", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (SqlException s)
            {
                serviceGestisciEccezione.FileScriviLog(s.StackTrace, "log", ".txt", s.Message, "AccessoDbSQL", "updateField", true);
            }
            finally
            {
                cn.Close();
            }
            return recordCambiati;
        }
        /// <summary>
        /// Deletes the rows matching WhereCondition, which goes into the statement as text. Returns
        /// the number removed, or 0 after logging. The return inside try still runs the finally, so
        /// the connection is closed.
        /// </summary>
        public int deleteRecord(string Tabella, string WhereCondition)
        {
            int recordCancellati = 0;
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;

            try
            {
                cmd.Connection = cn;
                cmd.CommandText = "Delete FROM " + Tabella + " WHERE " + WhereCondition;
                cn.Open();
                recordCancellati = cmd.ExecuteNonQuery();
                return recordCancellati;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "dbUpdateRecord", true);
            }
            finally
            {
                cn.Close();
            }
            return recordCancellati;
        }
        /// <summary>
        /// Runs any non-query statement text and returns ExecuteNonQuery's count. The count is -1
        /// for statements such as DDL that report no affected rows, and 0 after a logged failure.
        /// </summary>
        public int sqlCommand(string sqlQuery)
        {
            int righeModificate = 0;
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;
            try
            {
                cmd.Connection = cn;
                cmd.CommandText = sqlQuery;
                cn.Open();
                righeModificate = cmd.ExecuteNonQuery();
                return righeModificate;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "dbUpdateRecord", true);
            }
            finally
            {
                cn.Close();
            }
            return righeModificate;
        }
        /// <summary>
        /// Fills a DataTable with the result of sqlQuery. NoCatalog switches to the
        /// connectionString(true) overload. On failure, the query text and the flag are logged and
        /// an empty DataTable is returned, so the result is never null.
        /// </summary>
        public DataTable queryToDT(string sqlQuery, bool NoCatalog = false)
        {
            SqlConnection cn;
            if (NoCatalog == false)
            {
                cn = new SqlConnection(connectionStringSqlServer.connectionString());
            }
            else
            {
                cn = new SqlConnection(connectionStringSqlServer.connectionString(true));
            }
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;
            cmd = new SqlCommand(sqlQuery, cn);
            DataTable dt = new DataTable();
            try
            {
                cn.Open();
                // Fill leaves an already-open connection open, so the Close in the finally is what
                // releases it.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog("sqlQuery: " + sqlQuery + " bool NoCatalog: " + NoCatalog + " - StackTrace: " + ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "queryToDT", true);
            }
            finally
            {
                cn.Close();
            }
            return dt;
        }
        /// <summary>
        /// Runs sqlQuery and loads each result set into its own DataTable, in the order the server
        /// returns them. On failure, whatever tables were already loaded stay in the returned
        /// DataSet.
        /// </summary>
        public DataSet queryToDS(string sqlQuery)
        {
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;
            cmd = new SqlCommand(sqlQuery, cn);
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    // DataTable.Load consumes one result set, moves the reader to the next one,
                    // and closes the reader after the last. So each pass adds one table, and the
                    // loop ends once IsClosed is true. A batch with two SELECTs yields Tables[0]
                    // and Tables[1].
                    do
                    {
                        DataTable dt = new DataTable();
                        ds.Tables.Add(dt);
                        dt.Load(rdr);
                    }
                    while (!rdr.IsClosed);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog("sqlQuery: " + sqlQuery + " - StackTrace: " + ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "queryToDS", true);
            }
            finally
            {
                cn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Runs Query, WhereOrHaving and WhereCondition joined by single spaces. For example,
        /// ("SELECT * FROM t", "Id = 3", "WHERE") runs SELECT * FROM t WHERE Id = 3. Returns the
        /// first row, or null when no row came back or the query failed.
        /// </summary>
        public DataRow GetSingleRecord(string Query, string WhereCondition, string WhereOrHaving)
        {
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;
            cmd = new SqlCommand(Query + " " + WhereOrHaving + " " + WhereCondition, cn);
            DataTable dt = new DataTable();
            try
            {
                cn.Open();
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    // Every result set is loaded into the same table, so the rows of later sets
                    // are added after those of the first.
                    do
                    {
                        dt.Load(rdr);
                    }
                    while (!rdr.IsClosed);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "GetSingleRecord", true);
            }
            finally
            {
                cn.Close();
            }
            if (dt.Rows.Count > 0) return dt.Rows[0];
            else return null;
        }
        /// <summary>
        /// Returns the first column of the first row as text. Convert.ToString turns both a missing
        /// row (null) and DBNull.Value into "", so an empty result cannot be told apart from an
        /// empty field or a logged failure.
        /// </summary>
        public string recuperaCampo(string sqlQuery)
        {
            string resultQuery = "";
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;
            try
            {
                cmd = new SqlCommand(sqlQuery, cn);
                cn.Open();
                resultQuery = Convert.ToString(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog("Impossibile recuperare il campo. sqlQuery: " + sqlQuery + " - StackTrace: " + ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "recuperaCampo", true);
            }
            finally
            {
                cn.Close();
            }
            return resultQuery;
        }
        /// <summary>
        /// Composes SELECT NomeCampoDiRitorno FROM NomeTabella WHERE WhereCondition. The WHERE
        /// keyword is always emitted, so WhereCondition must not be empty.
        /// </summary>
        public string recuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition)
        {
            string resultQuery = "";
            string query = $"SELECT {NomeCampoDiRitorno} FROM {NomeTabella} WHERE {WhereCondition}";
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;

            try
            {
                cmd = new SqlCommand(query, cn);
                cn.Open();
                resultQuery = Convert.ToString(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog("Impossibile recuperare il campo. NomeTabella: " + NomeTabella + " - NomeCampoDiRitorno: " + NomeCampoDiRitorno + " - WhereCondition: " + WhereCondition + " - StackTrace: " + ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "recuperaCampo", true);
            }
            finally
            {
                cn.Close();
            }
            return resultQuery;
        }
        /// <summary>
        /// optionalWhereCondition is appended after one space exactly as given, so it must include
        /// its own WHERE keyword. recordCount("t", "WHERE Attivo = 1") runs SELECT COUNT(*) FROM t
        /// WHERE Attivo = 1. A failure returns 0, the same value as an empty table.
        /// </summary>
        public int recordCount(string nomeTabella, string optionalWhereCondition = "")
        {
            int Conta = 0;
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;
            try
            {
                cmd = new SqlCommand("SELECT COUNT(*) FROM " + nomeTabella + " " + optionalWhereCondition, cn);
                cn.Open();
                Conta = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog("Impossibile recuperare il recordcount. nomeTabella: " + nomeTabella + " - optionalWhereCondition: " + optionalWhereCondition + " - StackTrace: " + ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "recordCount", true);
            }
            finally
            {
                cn.Close();
            }
            return Conta;
        }
        /// <summary>
        /// Runs sqlQuery as a scalar and returns the value as text, or "" on null or failure. The
        /// ID comes only from whatever the caller's query selects.
        /// </summary>
        public string stringQueryLastID(string sqlQuery)
        {
            string resultQuery = "";
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = CommandType.Text;

            try
            {
                cmd = new SqlCommand(sqlQuery, cn);
                cn.Open();
                resultQuery = Convert.ToString(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "stringQueryLastID", true);
            }
            finally
            {
                cn.Close();
            }
            return resultQuery;
        }
        /// <summary>
        /// Bulk-copies dataTable into nomeTabella, mapping columns by position: source column i
        /// goes to column i of the first table returned by Query. So Query must return the
        /// destination columns in the same order as dataTable, and at least as many of them.
        /// </summary>
        public void DataTableTOdb(DataTable dataTable, string Query, string nomeTabella)
        {
            DataSet ds = new DataSet();
            ds = queryToDS(Query);
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            // Open is outside the try, so a connection failure reaches the caller instead of being
            // logged.
            cn.Open();
            try
            {
                using (SqlBulkCopy objbulk = new SqlBulkCopy(cn))
                {
                    objbulk.DestinationTableName = nomeTabella;
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        // If queryToDS returned no tables, ds.Tables[0] throws here; the catch
                        // below logs it and no rows are written.
                        objbulk.ColumnMappings.Add(dataTable.Columns[i].ColumnName, ds.Tables[0].Columns[i].ColumnName);
                    }
                    objbulk.WriteToServer(dataTable);
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "DataTableTOdb", true);
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Bulk-copies dataTable into nomeTabella, mapping by column name. The whole SELECT *
        /// result is read only to get the destination's column names. There is no catch, so errors
        /// reach the caller.
        /// </summary>
        public void DataTableTOdb(DataTable dataTable, string nomeTabella, bool RimozioneUltimaColonna = false)
        {
            DataSet ds = new DataSet();
            ds = queryToDS("select * from " + nomeTabella);
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            cn.Open();
            using (cn)
            using (SqlBulkCopy objbulk = new SqlBulkCopy(cn))
            {
                objbulk.DestinationTableName = nomeTabella;
                if (RimozioneUltimaColonna == true)
                {
                    // This removes the last column from the caller's own dataTable, and it stays
                    // removed after the call returns.
                    dataTable.Columns.Remove(dataTable.Columns[dataTable.Columns.Count - 1]);
                }
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    // The DataColumnCollection name lookup ignores case, so a source column "nome"
                    // maps to the destination's spelling "Nome". A source column missing from the
                    // table makes the indexer return null, and reading ColumnName then throws.
                    objbulk.ColumnMappings.Add(dataTable.Columns[i].ColumnName, ds.Tables[0].Columns[dataTable.Columns[i].ColumnName].ColumnName);
                }

                objbulk.WriteToServer(dataTable);
                cn.Close();
            }

        }
        /// <summary>
        /// Splits the script on lines that hold only GO (any case, surrounding whitespace allowed)
        /// and runs each non-blank batch in order on one connection. creazione is passed to
        /// connectionString to pick the string. Nothing is caught: a failing batch stops the run,
        /// and batches that already ran stay applied.
        /// </summary>
        public void EseguiScript(string Script, bool creazione = false)
        {
            // Multiline makes ^ and $ match at line boundaries, so only a standalone GO line
            // splits the script. Regex.Split drops the separator lines themselves.
            IEnumerable<string> commandStrings = Regex.Split(Script, @"^\s*GO\s*$",
RegexOptions.Multiline | RegexOptions.IgnoreCase);
            SqlConnection co = new SqlConnection(connectionStringSqlServer.connectionString(creazione));
            co.Open();
            try
            {
                foreach (string commandString in commandStrings)
                {
                    if (!string.IsNullOrWhiteSpace(commandString.Trim()))
                    {
                        using (var command = new SqlCommand(commandString, co))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            finally
            {
                co.Close();
            }


        }
        /// <summary>
        /// Uses the same batching as the overload above, with the connection string taken from
        /// connectionString(catalog).
        /// </summary>
        public void EseguiScript(string Script, string catalog)
        {
            IEnumerable<string> commandStrings = Regex.Split(Script, @"^\s*GO\s*$",
RegexOptions.Multiline | RegexOptions.IgnoreCase);
            SqlConnection co = new SqlConnection(connectionStringSqlServer.connectionString(catalog));
            co.Open();
            try
            {
                foreach (string commandString in commandStrings)
                {
                    if (!string.IsNullOrWhiteSpace(commandString.Trim()))
                    {
                        using (var command = new SqlCommand(commandString, co))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
            finally
            {
                co.Close();
            }


        }
        /// <summary>
        /// Reports whether a connection opens with the connectionString(true) string. Any failure
        /// to open is logged and returns false.
        /// </summary>
        public bool ControlloConnessione()
        {
            bool connesso = true;
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString(true));
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "AccessoDbSql", "ControlloConnessione", true);
                connesso = false;
            }
            finally
            {
                cn.Close();
            }
            return connesso;
        }
        /// <summary>
        /// Returns the raw ExecuteScalar result: null when no row comes back, DBNull.Value for a
        /// NULL field. A failure reaches the caller as a new Exception that carries only the
        /// original Message, with no InnerException.
        /// </summary>
        public object queryScalar(string query)
        {
            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = query;
            try
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// A two-argument call binds to this overload rather than the one with the optional bool,
        /// because C# prefers the candidate that needs no default arguments. Each column maps to a
        /// destination column of the same name, and the destination schema is not read first.
        /// Errors reach the caller.
        /// </summary>
        public void DataTableTOdb(DataTable dataTable, string nomeTabella)
        {

            SqlConnection cn = new SqlConnection(connectionStringSqlServer.connectionString());
            cn.Open();
            using (cn)
            using (SqlBulkCopy objbulk = new SqlBulkCopy(cn))
            {
                objbulk.DestinationTableName = nomeTabella;

                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    objbulk.ColumnMappings.Add(dataTable.Columns[i].ColumnName, dataTable.Columns[i].ColumnName);
                }

                objbulk.WriteToServer(dataTable);
                cn.Close();
            }

        }
        /// <summary>
        /// Hands a fresh SqlConnection, the query, the parameters, the delegate that executes the
        /// command, the fallback value and the method name for logging to
        /// ComandoConParametri.Esegui, and returns its result as is. Every Hashtable overload below
        /// goes through here.
        /// </summary>
        private TRisultato EseguiConParametri<TRisultato>(string query, Hashtable parametri, Func<System.Data.Common.DbCommand, TRisultato> esegui, TRisultato predefinito, string metodo)
        {
            return ComandoConParametri.Esegui(new SqlConnection(connectionStringSqlServer.connectionString()), query, parametri, esegui, predefinito, serviceGestisciEccezione, "AccessoDbSql", metodo);
        }
        public DataTable queryToDT(string sqlQuery, Hashtable parametri)
        {
            return EseguiConParametri(sqlQuery, parametri, cmd =>
            {
                DataTable dt = new DataTable();
                // The cast succeeds only if the command passed in is a SqlCommand. A new empty
                // DataTable is given as the fallback.
                new SqlDataAdapter((SqlCommand)cmd).Fill(dt);
                return dt;
            }, new DataTable(), "queryToDT");
        }
        /// <summary>
        /// Joins the text the same way as the other GetSingleRecord, but values referenced in
        /// WhereCondition come from parametri. Zero rows, including an empty table returned by
        /// queryToDT, give null.
        /// </summary>
        public DataRow GetSingleRecord(string Query, string WhereCondition, string WhereOrHaving, Hashtable parametri)
        {
            DataTable dt = queryToDT(Query + " " + WhereOrHaving + " " + WhereCondition, parametri);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
        public string recuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition, Hashtable parametri)
        {
            // The table and field names go into the SQL text, and "" is passed as the fallback.
            return EseguiConParametri($"SELECT {NomeCampoDiRitorno} FROM {NomeTabella} WHERE {WhereCondition}", parametri, cmd => Convert.ToString(cmd.ExecuteScalar()), "", "recuperaCampo");
        }
        public int deleteRecord(string Tabella, string WhereCondition, Hashtable parametri)
        {
            return EseguiConParametri("Delete FROM " + Tabella + " WHERE " + WhereCondition, parametri, cmd => cmd.ExecuteNonQuery(), 0, "deleteRecord");
        }
        public int updateField(object value, string nomeTabella, string nomeCampo, string whereCondition, Hashtable parametri)
        {
            // value travels as @valoreNuovo and is added to a new Hashtable copied from parametri,
            // so the caller's table is not changed; a null parametri starts from an empty one. If
            // parametri already holds the key @valoreNuovo, the initializer's Add throws
            // ArgumentException before any query runs.
            Hashtable tutti = new Hashtable(parametri ?? new Hashtable()) { { "@valoreNuovo", value } };
            return EseguiConParametri("UPDATE " + nomeTabella + " SET " + nomeCampo + " = @valoreNuovo WHERE " + whereCondition, tutti, cmd => cmd.ExecuteNonQuery(), 0, "updateField");
        }
    }
}
