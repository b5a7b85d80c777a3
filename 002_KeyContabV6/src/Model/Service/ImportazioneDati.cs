/*
 * Copies table contents into a SQL Server catalog, either from an Access source or from another
 * catalog on the same server, and checks two catalogs for structural differences. Every SQL
 * connection is built from the server, instance and credentials held in GlobalObject, so the calls
 * differ only by catalog name. ControlloConformitàDatabase and CompareDatabase report through a
 * message box and a DbNonCoinforme.txt file on the desktop; the first appends to that file, the
 * second overwrites it. AggiornaDati and AggiornaDatiAnnotazioni rewrite one column of rows
 * already in the target catalog.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using CustomMessageBox;
using VelvaNor;
using VelvaNor.Infrastracture;
using KeyContab_V6.Model;
using System.IO;


namespace KeyContab_V6.Model.Service
{
    /// <summary>
    /// Holds no state: each method creates its own accessors, so the methods can be called in any
    /// order on one instance.
    /// </summary>
    public class ImportazioneDati
    {

        /// <summary>
        /// Copies each named Access table, in array order, into the SQL catalog DatabaseDest; an
        /// empty array does nothing.
        /// </summary>
        public void DbAccessToDbSql(string[] Tabella, string StringaConnessinoeDbAccess, string DatabaseDest)
        {
            for (int i = 0; i < Tabella.Length; i++)
            {
                // Both accessors are created again on every iteration, so each table gets its own
                // source and target objects.
                AccessoDbAccess Db = new AccessoDbAccess(StringaConnessinoeDbAccess);
                DataTable t = new DataTable();
                // The name is inserted into the query as written, so each array entry must already
                // be a valid table reference for the source (for example bracketed if it contains
                // spaces).
                t = Db.queryToDT("select * FROM " + Tabella[i], false);
                // The accessor string is the server and instance joined by a backslash, then user,
                // password and catalog separated by asterisks.
                AccessoDbSQL dbsql = new AccessoDbSQL(GlobalObject.sqlNomeServer + "\\" + GlobalObject.sqlNomeIstanza + $"*{GlobalObject.nomeUtenteDB}*{GlobalObject.passwordDB}*" + DatabaseDest);
                // The rows read are passed on under the same table name, so source and target
                // tables must share names.
                dbsql.DataTableTOdb(t, Tabella[i]);
            }
        }

        /// <summary>
        /// Same copy loop as DbAccessToDbSql, but both ends are catalogs on the configured SQL
        /// server: each table is read from DatabaseOrigine and handed to the DatabaseDestinazione
        /// accessor.
        /// </summary>
        public void DbSqlToDbSql(string[] Tabella, string DatabaseDestinazione, string DatabaseOrigine)
        {
            for (int i = 0; i < Tabella.Length; i++)
            {
                AccessoDbSQL Db = new AccessoDbSQL(GlobalObject.sqlNomeServer + "\\" + GlobalObject.sqlNomeIstanza + $"*{GlobalObject.nomeUtenteDB}*{GlobalObject.passwordDB}*" + DatabaseOrigine);
                DataTable t = new DataTable();
                t = Db.queryToDT("select * FROM " + Tabella[i], false);
                AccessoDbSQL dbsql = new AccessoDbSQL(GlobalObject.sqlNomeServer + "\\" + GlobalObject.sqlNomeIstanza + $"*{GlobalObject.nomeUtenteDB}*{GlobalObject.passwordDB}*" + DatabaseDestinazione);
                dbsql.DataTableTOdb(t, Tabella[i]);
            }
        }


        /// <summary>
        /// Walks every base table of DatabaseOrigine and compares its columns, position by
        /// position, with the same-named table in DatabaseDestinazione. Column metadata comes from
        /// full select * results.
        /// </summary>
        public void ControlloConformitàDatabase(string DatabaseDestinazione, string DatabaseOrigine)
        {
            //Verifico Se Il Database È Coinforme
            bool DbNonCoinforme = false;
            AccessoDbSQL db = new AccessoDbSQL(GlobalObject.sqlNomeServer + "\\" + GlobalObject.sqlNomeIstanza + $"*{GlobalObject.nomeUtenteDB}*{GlobalObject.passwordDB}*" + DatabaseOrigine);
            AccessoDbSQL dbn = new AccessoDbSQL(GlobalObject.sqlNomeServer + "\\" + GlobalObject.sqlNomeIstanza + $"*{GlobalObject.nomeUtenteDB}*{GlobalObject.passwordDB}*" + DatabaseDestinazione);
            // INFORMATION_SCHEMA filtered on BASE TABLE skips views, and tables that exist only in
            // the destination are never examined.
            DataTable tabelleOrigine = db.queryToDT("Select TABLE_NAME from INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE'", false);
            for (int i = 0; i < tabelleOrigine.Rows.Count; i++)
            {
                DataTable t = new DataTable();
                t = db.queryToDT("select * FROM " + tabelleOrigine.Rows[i].ItemArray[0].ToString(), false);
                DataTable t2 = new DataTable();
                t2 = dbn.queryToDT("select * FROM " + tabelleOrigine.Rows[i].ItemArray[0].ToString(), false);
                //se mancano campi do errore se ci sono
                for (int y = 0; y < t.Columns.Count; y++)
                {
                    // Columns are matched by index, not by name: if the destination has an extra
                    // column at position 2, every later column is reported. Extra trailing
                    // destination columns go unchecked because y only runs over the origin's
                    // column count.
                    try
                    {

                        // DefaultValue is typed object, so != compares references here; Caption
                        // falls back to ColumnName when not set, so it works as a name check.
                        if (t.Columns[y].DataType != t2.Columns[y].DataType || t.Columns[y].Caption != t2.Columns[y].Caption || t.Columns[y].DefaultValue != t2.Columns[y].DefaultValue
                            || t.Columns[y].AllowDBNull != t2.Columns[y].AllowDBNull)
                        {
                            // AppendAllText keeps lines from earlier runs in the desktop file;
                            // this entry names the destination column.
                            File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\DbNonCoinforme.txt", "La Colonna: " + t2.Columns[y].ColumnName + " Della Tabella: " + tabelleOrigine.Rows[i].ItemArray[0].ToString() + " Non è Conforme Con Il Database Di Origine \n\r");
                            DbNonCoinforme = true;
                        }
                    }
                    catch (IndexOutOfRangeException)
                    {
                        // DataColumnCollection throws IndexOutOfRangeException when the
                        // destination table has fewer columns than the origin, so every origin
                        // column beyond its count is logged as missing.
                        File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\DbNonCoinforme.txt", "La Colonna: " + t.Columns[y].ColumnName + " Della Tabella: " + tabelleOrigine.Rows[i].ItemArray[0].ToString() + " Manca al Db " + DatabaseDestinazione + "\n\r");
                        DbNonCoinforme = true;
                    }

                }
            }

            // One summary message is shown after all tables; the per-column details are only in
            // the file.
            if (DbNonCoinforme)
            {
                RJMessageBox.Show("Database Non Coinforme", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                RJMessageBox.Show("Database Coinforme", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Compara Database Per Il Caricamento Del Db Del Cliente
        /// </summary>
        public void CompareDatabase(string databaseOrigine, string databaseDestinazione)
        {
            // Uses raw SqlConnection objects so the ADO.NET GetSchema collections are available.
            string databaseOrigineConnanectionString = $"Data Source={GlobalObject.sqlNomeServer}\\{GlobalObject.sqlNomeIstanza};Initial Catalog={databaseOrigine};User ID={GlobalObject.nomeUtenteDB};Password={GlobalObject.passwordDB}";
            string databaseDestinazioneConnanectionString = $"Data Source={GlobalObject.sqlNomeServer}\\{GlobalObject.sqlNomeIstanza};Initial Catalog={databaseDestinazione};User ID={GlobalObject.nomeUtenteDB};Password={GlobalObject.passwordDB}";
            string message = "";
            SqlConnection origineConnection = new SqlConnection(databaseOrigineConnanectionString);
            SqlConnection destinationConnection = new SqlConnection(databaseDestinazioneConnanectionString);
            // The finally block disposes both connections even if Open or GetSchema throws; that
            // exception still reaches the caller and no message is shown.
            try
            {

            origineConnection.Open();
            destinationConnection.Open();

            // The SqlClient Tables collection lists views as well as base tables, so views are
            // compared too.
            DataTable schemaTablesOrigine = origineConnection.GetSchema("Tables");
            DataTable schemaTablesDestination = destinationConnection.GetSchema("Tables");

            foreach (DataRow rigaTabella in schemaTablesOrigine.Rows)
            {
                string tableName = rigaTabella["TABLE_NAME"].ToString();
                // Matching is by TABLE_NAME only, so same-named tables in different schemas count
                // as found.
                DataRow[] foundTablesDestination = schemaTablesDestination.Select("TABLE_NAME = '" + tableName + "'");

                // A missing table is reported and its columns are not compared.
                if (foundTablesDestination.Length == 0)
                {
                    message += "La tabella '" + tableName + "' non esiste nel secondo database.\n";
                    continue;
                }

                DataRow foundTableDestination = foundTablesDestination[0];

                // The restriction array is catalog, owner, table; null entries match any value, so
                // columns of the named table in every schema are returned.
                DataTable columnsOrigine = origineConnection.GetSchema("Columns", new[] { null, null, tableName });
                DataTable columnsDestination = destinationConnection.GetSchema("Columns", new[] { null, null, tableName });
                // When the counts differ, only origin columns absent from the destination are
                // listed; type differences are not checked in this branch, and extra destination
                // columns yield only the count message.
                if (columnsOrigine.Rows.Count != columnsDestination.Rows.Count)
                {
                    message += "La tabella '" + tableName + "' non ha lo stesso numero di colonne nei due database.\n";
                    for (int i = 0; i < columnsOrigine.Rows.Count; i++)
                    {
                        // In the Columns schema collection, item 3 is COLUMN_NAME.
                        var m = columnsDestination.Select($"COLUMN_NAME = '{columnsOrigine.Rows[i].ItemArray[3]}'");
                        if (m.Length == 0)
                        {
                            message += $"La colonna '{columnsOrigine.Rows[i].ItemArray[3]}' della tabella '{tableName}' non esiste nel secondo database.\n";
                        }
                    }
                }
                else
                {
                    // With equal counts, columns are matched by name, so order does not matter:
                    // origin (A int, B varchar) against destination (B varchar, A int) reports
                    // nothing.
                    for (int a = 0; a < columnsOrigine.Rows.Count; a++)
                    {
                        DataRow fisrtColumn = columnsOrigine.Rows[a];
                        DataRow foundColumn = columnsDestination.Select($"COLUMN_NAME = '{fisrtColumn["COLUMN_NAME"]}'").FirstOrDefault();

                        if (foundColumn == null)
                        {
                            message += "La tabella '" + tableName + "' ha differenti nomi di colonne nei due database.\n";
                            continue;
                        }
                        // DataTable.Select compares strings case-insensitively unless
                        // CaseSensitive is set, so names that differ only in case pass the filter
                        // and are caught by this exact comparison.
                        if (fisrtColumn["COLUMN_NAME"].ToString() != foundColumn["COLUMN_NAME"].ToString())
                        {
                            message += "La tabella '" + tableName + "' ha differenti nomi di colonne nei due database.\n";
                        }
                        // Only DATA_TYPE is compared; length, precision and nullability are not.
                        if (fisrtColumn["DATA_TYPE"].ToString() != foundColumn["DATA_TYPE"].ToString())
                        {
                            message += $"La tabella '{tableName}' ha differenti valori per la colonna '{fisrtColumn["COLUMN_NAME"]}' nei due database.\n";
                        }
                    }
                }
            }

            origineConnection.Close();
            destinationConnection.Close();
            }
            finally
            {
                origineConnection.Dispose();
                destinationConnection.Dispose();
            }

            // Any difference is shown and also written to the desktop file, replacing its previous
            // contents.
            if (!string.IsNullOrEmpty(message))
            {
                RJMessageBox.Show(message);
                File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\DbNonCoinforme.txt", message);
                return;
            }

            RJMessageBox.Show("I due database sono uguali", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Rewrites each VeicoloDocumento.PathFile from segments 1 and 3 of its backslash-split
        /// value. Example: "X\Nome\DocumentiVeicolo\doc.pdf" splits into four parts, giving
        /// "\Risorse\" + NomeAzienda + "\Nome\DocumentiVeicolo\doc.pdf".
        /// </summary>
        public void AggiornaDati(string Catalog)
        {
            AccessoDbSQL dbdest = new AccessoDbSQL(GlobalObject.sqlNomeServer + "\\" + GlobalObject.sqlNomeIstanza + $"*{GlobalObject.nomeUtenteDB}*{GlobalObject.passwordDB}*" + Catalog);
            DataTable dt = new DataTable();
            dt = dbdest.queryToDT("SELECT Contatore, PathFile FROM VeicoloDocumento", false);
            foreach (DataRow rw in dt.Rows)
            {
                string[] path = rw.ItemArray[1].ToString().Split('\\');
                // Paths with three or fewer segments are left unchanged, and any segments after
                // index 3 are dropped. A path starting with a backslash has an empty first
                // segment, which shifts the indexes.
                if (path.Length > 3)
                {
                    string nomeFile = path[1];
                    string path2 = path[3];
                    // Rows are identified by their Contatore, written into the condition without
                    // quotes.
                    dbdest.updateField(@"\Risorse\" + GlobalObject.NomeAzienda + @"\" + nomeFile + @"\DocumentiVeicolo\" + path2, "VeicoloDocumento", "PathFile", "Contatore = " + rw.ItemArray[0].ToString());
                }
            }
        }

        /// <summary>
        /// Copies Veicoli.SchedaTecnica from the Access database into Veicolo.Annotazioni of the
        /// SQL catalog, matching rows by plate number.
        /// </summary>
        public void AggiornaDatiAnnotazioni(string stringaConnessioneDbAccess, string DatabaseDestinazione)
        {
            AccessoDbAccess dbOrigine = new AccessoDbAccess(stringaConnessioneDbAccess);
            string query = "SELECT TargaVeicolo, SchedaTecnica FROM Veicoli WHERE SchedaTecnica IS NOT NULL";
            DataTable dt = new DataTable();
            dt = dbOrigine.queryToDT(query, false);


            AccessoDbSQL dbdest = new AccessoDbSQL(GlobalObject.sqlNomeServer + "\\" + GlobalObject.sqlNomeIstanza + $"*{GlobalObject.nomeUtenteDB}*{GlobalObject.passwordDB}*" + DatabaseDestinazione);
            foreach (DataRow rw in dt.Rows)
            {
                // Quotes in the plate are doubled to keep the string literal intact; the
                // annotation text is passed to updateField as read.
                dbdest.updateField(rw.ItemArray[1].ToString(), "Veicolo", "Annotazioni", "TargaVeicolo = '" + rw.ItemArray[0].ToString().Replace("'", "''") + "'");
            }

        }





    }
}
