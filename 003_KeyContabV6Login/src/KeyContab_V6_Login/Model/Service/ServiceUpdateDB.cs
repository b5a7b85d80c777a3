/*
 * Brings the company databases up to the newest schema version published on the update server. The
 * constructor reads the latest version number, and ControlloAggiornamentoDb compares it with the
 * local one. EseguiAggiornamentoDb downloads a CSV list of scripts, keeps those newer than the
 * current version that apply to this software key, and runs each on each matching database while
 * updating a label and progress bar on Program. Only when every script succeeds is the new version
 * written to the Options XML and to GlobalObject.listaDBVersion.
 */
using KeyContab_V6_Login.Model.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace KeyContab_V6_Login.Model.Service
{
    public class ServiceUpdateDB
    {
        /// <summary>
        /// Set in the constructor from remote text and read by ControlloAggiornamentoDb and
        /// modificaDbVersion, so it must parse as an integer.
        /// </summary>
        public String ultimaVersioneDatabase;
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        UtilityFTP utilityFTP = new UtilityFTP();
        UtilityFile utilityFile = new UtilityFile();

        public ServiceUpdateDB()
        {
            ultimaVersioneDatabase = utilityFTP.StreamFileToString(utilityFTP.StreamLeggiWebClient("http://updates.example/kc/DbUpdate/VersionDB.txt"));
        }

        public String versioneCorrenteDatabase()
        {
            // Drops the first four characters, the 6.0. prefix that modificaDbVersion writes, so
            // 6.0.15 becomes 15; only the first company's version is used.
            return GlobalObject.listaDBVersion[0].ToString().Substring(4);
        }

        public Boolean ControlloAggiornamentoDb()
        {
            // Both sides are compared as integers, so 10 counts as newer than 9, and a non-numeric
            // value throws FormatException to the caller.
            if (Convert.ToInt32(ultimaVersioneDatabase) > Convert.ToInt32(versioneCorrenteDatabase()))
            {
                return true;
            }

            return false;
        }

        public Boolean EseguiAggiornamentoDb()
        {
            AccessoDbSQL accessoDb = new AccessoDbSQL("");
            bool result = false;
            //Scarico il file Db.csv contenete le versioni degli aggiornamenti per ogni anno.
            string fileLocaleScaricato = GlobalObject.ServerPath + "\\Db.csv";

            try
            {
                utilityFTP.DownloadFtp("ftp://updateuser@ftp.updates.example/www/kc/DbUpdate/Db.csv", fileLocaleScaricato);

                string prefisso = "KC";
                int lunghezzaPrefisso = 2;
                // For these two keys the search narrows from any KC database to those starting
                // with KC plus the key, which is six characters.
                if (GlobalObject.SoftwareKey == "0001" || GlobalObject.SoftwareKey == "0002")
                {
                    prefisso = "KC" + GlobalObject.SoftwareKey;
                    lunghezzaPrefisso = 6;
                }


                string query_ = "Select name from sysdatabases  ";
                query_ += $"WHERE SUBSTRING(name, 1, {lunghezzaPrefisso}) = '{prefisso}' AND LEN(name) = 10";
                DataTable Databases = accessoDb.queryToDT(query_, true);

                //Importo i nomi dei file e le versioni dal file Db.csv
                DataTable dataTable = utilityFile.CSVToDataTable(fileLocaleScaricato);

                //Recupero la versione attuale del Database
                Int32 versioneDatabase = Convert.ToInt32(versioneCorrenteDatabase());

                //Ordino la tabella in base all'ordine degli aggiornamenti perche potrebbe essere disordinato
                dataTable.Columns.Add("DBVersion", typeof(Int32));
                // VersionDB is copied into an Int32 column so filtering and sorting are numeric;
                // as text, version 10 would sort before 9.
                foreach (DataRow datarow in dataTable.Rows)
                {
                    Int32 valoreCampo = Convert.ToInt32(datarow["VersionDB"]);
                    datarow["DBVersion"] = valoreCampo;
                }
                dataTable.Columns.Remove("VersionDB");
                // Moving DBVersion to position 0 shifts the other columns, which matters for the
                // ItemArray index used in the loop.
                dataTable.Columns["DBVersion"].SetOrdinal(0);
                //Rimuovo le versioni nel database minori dela versione attuale
                DataTable dataTableSort = dataTable.Select($"DBVersion > {versioneDatabase} AND (Personalizzazione = '' OR Personalizzazione = '{GlobalObject.SoftwareKey}')", "DBVersion ASC").CopyToDataTable();
                // The filter above keeps rows newer than the current version whose
                // Personalizzazione is empty or equals this key, in ascending order. If none
                // remain, CopyToDataTable throws InvalidOperationException, which is logged, and
                // the method returns false.
                int scriptEseguiti = 0;
                bool aggiornamentoRiuscito = true;
                //Eseguo un ciclo che mi scarica gli aggiornamenti uno dopo l'altro
                for (int i = 0; i < dataTableSort.Rows.Count; i++)
                {
                    //Ciclo database di azienda
                    for (int a = 0; a < Databases.Rows.Count; a++)
                    {
                        //Recupera il nome database attuale
                        String NameCatalog = Databases.Rows[a][0].ToString();
                        //Aumenta il valore della progress bar per avvisare l'utente dell'aggiornamento
                        scriptEseguiti++;
                        Program.labelUpdate.Text = $"Sto scaricando lo script {dataTableSort.Rows[i]["NomeFile"]} per il database {NameCatalog}";
                        // Progress is runs so far divided by scripts times databases; with 3
                        // scripts on 2 databases it reaches 50 after the third run.
                        Program.progressBarAggiornamento.Value = Convert.ToInt32(Convert.ToDecimal(scriptEseguiti) / (Convert.ToDecimal(dataTableSort.Rows.Count) * Convert.ToDecimal(Databases.Rows.Count)) * 100);
                        // Pumps the message loop briefly so the label and progress bar repaint
                        // during the loop.
                        wait(1);
                        //Passa il catalog ed eseguo gli script sui database
                        if (!EseguiScriptAggiornamentoDb(NameCatalog, dataTableSort.Rows[i].ItemArray[2].ToString()))
                            aggiornamentoRiuscito = false;
                    }
                }
                
                // A failure on any script or database keeps the stored version unchanged even
                // though the scripts that did run stay applied, and the method returns false.
                if (aggiornamentoRiuscito)
                {
                    modificaDbVersion();
                    result = true;
                }
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodInfo.GetCurrentMethod().ToString(), true);
            }
            return result;
        }

        /// <summary>
        /// Blocks the caller while keeping the UI responsive. DoEvents runs queued messages,
        /// including the Windows Forms timer's Tick, which disables the timer and ends the loop;
        /// zero or negative input returns at once.
        /// </summary>
        public void wait(int milliseconds)
        {
            var timer1 = new Timer();
            if (milliseconds == 0 || milliseconds < 0) return;

            timer1.Interval = milliseconds;
            timer1.Enabled = true;
            timer1.Start();

            timer1.Tick += (s, e) =>
            {
                timer1.Enabled = false;
                timer1.Stop();
            };

            while (timer1.Enabled)
            {
                Application.DoEvents();
            }
        }

        private void modificaDbVersion()
        {
            // Reads Options from the local Risorse folder and writes it to the server Risorse
            // folder; DBVersion and GlobalObject.listaDBVersion are indexed in parallel with
            // CodiceAzienda.
            ConfigurationViewModel configurationViewModel = utilityFile.DeserializeXMLFileToObject<ConfigurationViewModel>(GlobalObject.LocalPath + @"\Risorse", "Options");

            for (int i = 0; i < configurationViewModel.FileAziendaModel.CodiceAzienda.Count; i++)
            {
                //Salvo la nuova versione nei singoli database
                configurationViewModel.FileAziendaModel.DBVersion[i] = "6.0." + ultimaVersioneDatabase;
                //Salvo la nuova versione nella variabile globale
                GlobalObject.listaDBVersion[i] = "6.0." + ultimaVersioneDatabase;
            }

            utilityFile.FileXMLfromDTO(configurationViewModel, GlobalObject.ServerPath + "\\Risorse\\", "Options");

        }

        private bool EseguiScriptAggiornamentoDb(String NameCatalog, String NomeScript)
        {
            string database = NameCatalog;
            // The connection parts are joined with asterisks: server, user, password and catalog.
            string connessioneCatalogo = GlobalObject.sqlNomeServer + $"*{GlobalObject.nomeUtenteDB}*{GlobalObject.passwordDB}*" + database;
            AccessoDbSQL accessoDb = new AccessoDbSQL(connessioneCatalogo);

            try
            {
                // Every KCTEST occurrence in the script text is replaced with the target catalog
                // name before the script runs.
                string script = utilityFTP.StreamFileToString(utilityFTP.StreamLeggiWebClient("http://updates.example/kc/DbUpdate/" + NomeScript)).Replace("KCTEST", database);
                accessoDb.EseguiScript(script, false);
             
            }
            catch(Exception e)
            {
                // Errors go to a separate LogDb log naming the catalog and script, and return
                // false so the caller keeps running the remaining pairs.
                serviceGestisciEccezione.FileScriviLog("Il catalog " + database + " ha Ricevuto un errore impevisto nell'aggiornamento  dello script : " + NomeScript + e.Message, "LogDb", ".txt", "", GetType().Name, "EseguiScriptAggiornamentoDb", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads a semicolon-separated Latin-1 file whose first line gives column names, with empty
        /// names skipped; each later line becomes a row. A line with more fields than columns makes
        /// Rows.Add throw, and the error is logged and the rows read so far are returned.
        /// </summary>
        public DataTable ConvertCSV(String csv_file_path)
        {
            DataTable csvData = new DataTable();
            try
            {
                using (TextFieldParser csvReader = new TextFieldParser(csv_file_path, Encoding.Latin1))
                {
                    csvReader.HasFieldsEnclosedInQuotes = false;
                    //Set Delimeters
                    csvReader.SetDelimiters(new string[] { ";" });

                    //Read Columns
                    foreach (string column in csvReader.ReadFields())
                    {
                        if (!String.IsNullOrEmpty(column))
                        {
                            DataColumn datacolumn = new DataColumn(column);
                            datacolumn.AllowDBNull = true;
                            
                            csvData.Columns.Add(datacolumn);
                        }
                    }

                    while (!csvReader.EndOfData)
                    {
                        string[] fieldData = csvReader.ReadFields();
                        csvData.Rows.Add(fieldData);
                    }
                }
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodInfo.GetCurrentMethod().ToString(), true);
            }
            return csvData;
        }

    }
}
