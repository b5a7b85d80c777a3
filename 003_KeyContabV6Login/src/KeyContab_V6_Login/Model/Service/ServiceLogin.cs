/*
 * Handles the login screen's database work. It checks the connection and validates credentials
 * against the Utente table, limiting concurrent sessions through per-user files in the server's
 * UserConnected folder. It also changes a password, lists users, companies and year databases for
 * combo boxes, and registers a user. String parameters placed in SQL text pass through EscapeSql.
 * ControllaAccessoUtente, CambiaPasswordUtente and RecuperaAnni log exceptions through
 * serviceGestisciEccezione and return 0 or an empty table, and a successful login stores the
 * user's name and level in GlobalObject.
 */
using CustomMessageBox;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using KeyContab_V6_Login.Model.ViewModel;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6_Login.Model.Service
{
    public class ServiceLogin
    {

        UtilityFile utilityFile = new UtilityFile();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, so O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        private static string EscapeSql(String value)
        {
            return value?.Replace("'", "''");
        }

        public bool ControlloConnessione()
        {
            AccessoDbSQL accessoDb = new AccessoDbSQL("");

            if (accessoDb.ControlloConnessione())
            {
                return true;
            }
            return false;
        }

        public Int32 ControllaAccessoUtente(String nomeUtente, String Password)
        {
            AccessoDbSQL accessoDb = new AccessoDbSQL("");

            Int32 resultAccesso = 0;
            //Cartella utenti connessi nella RISORSE, quando il terminale da 0 numero di connessioni massime allora
            //l'utente non potrà mai accedere fino al riempimento dell'accesso
            Boolean Accesso = true;
            long numeroUtentiConnessi = 0;
            // The file count returned through the ref argument is compared with the limit of 20
            // further down.
            utilityFile.ConteggiaFiles(GlobalObject.ServerPath + "\\Risorse\\UserConnected", "*.*", ref numeroUtentiConnessi);

            #region EseguiAccesso   
            try
            {
                // Any positive count of matching rows means the name and password pair exists, and
                // this count is also the value returned on success.
                resultAccesso = accessoDb.recordCount("Utente", $"WHERE NomeUtente = '{EscapeSql(nomeUtente)}' AND Password = '{EscapeSql(Password)}'" );

                //Se la quey da un risultato allora le credenziali sono corrette e l'utente ha accesso al Programma
                if (resultAccesso > 0)
                {
                    //Controllo se l'utente è gia connesso da un'altra postazione se il user.utente file esiste nella cartella
                    string nomeFileAccesso = GlobalObject.ServerPath + @"\Risorse\UserConnected\" + nomeUtente + ".user";
                    // The number of lines in the user's .user file is taken as the sessions
                    // already open, and the prompt appears when one more would exceed
                    // MaxUtentiConnessi: a limit of 1 with a one-line file gives 1 < 2.
                    if (System.IO.File.Exists(nomeFileAccesso))
                    {
                        //variabile contenente il numero di righe del file di accesso, numero di terminali attivi
                        long utentiConnessi = System.IO.File.ReadAllLines(nomeFileAccesso).Length;
                        //Controllo se il numero massimo di utenti è settato al massimo
                        if (Convert.ToInt32(accessoDb.stringQueryLastID("SELECT MaxUtentiConnessi FROM Utente WHERE NomeUtente = '" + EscapeSql(nomeUtente) + "'")) < Convert.ToInt32(utentiConnessi + 1))
                        {
                            
                            if (RJMessageBox.Show("L'Utente " + nomeUtente + " è già connesso da un altro Computer eseguire la disconnesione Forzata?", "Disconnesione Forzata", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(System.Windows.Forms.DialogResult.Yes))
                            {
                                // Deleting the file drops this user's sessions, and the decrement
                                // keeps the folder total in step for the limit test.
                                System.IO.File.Delete(nomeFileAccesso);
                                numeroUtentiConnessi--;
                            }
                            else
                            {
                                Accesso = false;
                                resultAccesso = 0;
                            }
                        }
                    }
                    //Controllo se il numero di utenti è sotto la soglia massima
                    if (numeroUtentiConnessi > 20)
                    {
                        // The limit test runs even after a forced disconnection: 21 files denies
                        // access, but 21 reduced to 20 by the deletion above lets the user in.
                        Accesso = false;
                        resultAccesso = 0;
                        RJMessageBox.Show("Impossibile Accedere Al Programma Numero Di Utenti Massimo Raggiunto", "Utenti Massimi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (Accesso == true)
                    {
                        //Salvo variabili globali nomeutente e livelloutente 
                        GlobalObject.nomeUtente = nomeUtente;
                        // Globals are set only when access is kept; a denied login returns 0 and
                        // leaves them untouched.
                        GlobalObject.livelloUtente = Convert.ToInt32(accessoDb.stringQueryLastID("SELECT LivelloUtente FROM Utente WHERE NomeUtente = '" + EscapeSql(nomeUtente) + "'"));
                    }
                }
            }
            catch (Exception e)
            {
                resultAccesso = 0;
                // An exception, such as a non-numeric MaxUtentiConnessi or LivelloUtente, denies
                // the login by returning 0.
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodInfo.GetCurrentMethod().ToString(), true);
            }

            #endregion

            return resultAccesso;
        }

        public Int32 CambiaPasswordUtente(String NomeUtente, String NuovaPassword, String Email, Boolean AvvisoMail)
        {
            AccessoDbSQL accessoDb = new AccessoDbSQL("");
            Int32 result = 0;
            try
            {
                // The flag is written as the text True or False, and the method returns what
                // sqlCommand returns, or 0 after a logged exception.
                result = accessoDb.sqlCommand($"UPDATE Utente SET Password = '{EscapeSql(NuovaPassword)}', PersonalMail = '{EscapeSql(Email)}', AvvisoMail = '{AvvisoMail}' WHERE NomeUtente = '{EscapeSql(NomeUtente)}'");
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodInfo.GetCurrentMethod().ToString(), true);
            }
            return result;
        }

        /// <summary>
        /// Builds entries such as code-name from the two GlobalObject lists, matched by index. At
        /// least one company is needed: with an empty list, Remove receives -1 and throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Object PopolaComboBoxAzienda() 
        {
            //Variabile che contiene il risultato Es. KC0001-Prova Azienda
            String elencoAziende = "";
            //Con questo ciclo creo una variabile String con all'interno il codice azienda con il suo nome Azienda
            for (int i = 0; i < GlobalObject.listaCodiciAzienda.Count; i++)
            {
                elencoAziende = elencoAziende + GlobalObject.listaCodiciAzienda[i] + "-" + GlobalObject.listaNomiAzienda[i] + ";";
            }
            //Rimuovo l'ultimo ';'
            elencoAziende = elencoAziende.Remove((elencoAziende.Length - 1), 1);
            //Trasformo La stringa in Array di stringhe
            return elencoAziende.Split(";");
        }

        public DataTable RecuperaAnni(String suffissoDB)
        { 
            AccessoDbSQL accessoDbSQL = new AccessoDbSQL("");
            DataTable dataTable = new DataTable();
            
            try
            {
                // Matches databases whose first six characters are KC plus the suffix and whose
                // name is ten characters long, returning characters 7 to 10 as Anno; suffix 0001
                // with database KC00011234 yields 1234.
                string query = "SELECT SUBSTRING(name, 7, 4) AS Anno " +
                "FROM sysdatabases " +
                "WHERE SUBSTRING(name, 1, 6) = 'KC" + EscapeSql(suffissoDB) + "' " +
                "AND LEN(name) = 10";
                
                dataTable = accessoDbSQL.queryToDT(query, true);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodInfo.GetCurrentMethod().ToString(), true);
            }
            return dataTable;
        }

        public Object PopolaComboBoxUtente() 
        {
            AccessoDbSQL accessoDbSQL = new AccessoDbSQL("");
            String result = "";
            string query = "SELECT NomeUtente FROM Utente";
            // There is no exception handling here, so a query failure propagates, and an empty
            // table makes the Remove below receive -1 and throw.
            DataTable dataTable =  accessoDbSQL.queryToDT(query, false);

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                result = result + dataTable.Rows[i][0].ToString() + ";";
            }

            result = result.Remove((result.Length - 1), 1);

            return result.Split(";");
        }

        public Boolean Registrazione(UtenteViewModel utenteViewModel) 
        {
            AccessoDbSQL accessoDbSQL = new AccessoDbSQL("");

            // Returns true when inserisciRecord, given the view model and the table name Utente,
            // returns more than zero.
            return accessoDbSQL.inserisciRecord(utenteViewModel, "Utente") > 0;
        }
    }
}
