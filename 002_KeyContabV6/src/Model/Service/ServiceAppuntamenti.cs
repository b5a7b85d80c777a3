/*
 * Reads and changes appointments in the Appuntamento table and their invited addresses in
 * AppuntamentoInvitati. Each method builds SQL text and passes it to one shared IAccessoDB. The
 * methods catch exceptions from their database calls, log them through serviceGestisciEccezione
 * and return a default value (an empty DataTable, 0, "0" or nothing), so callers cannot tell a
 * failure from an empty result. Rows form groups through AppuntamentoDerivato: DuplicaAppuntamento
 * stores the source row's Contatore there, AggiornaCampo makes a row point to itself, and the
 * Derivati methods act on every row sharing that value.
 */
using KeyComponent;
using System;
using System.Data;
using KeyContab_V6.Model.ViewModel;
using Microsoft.VisualBasic;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6.Model.Service
{
    public class ServiceAppuntamenti
    {
        /// <summary>
        /// Every method uses this connection object. It is always the SQL implementation, built
        /// with an empty string argument.
        /// </summary>
        IAccessoDB Db = new AccessoDbSQL("");
        Utility utility = new Utility();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        /// <summary>
        /// Doubles apostrophes so the value can sit inside a quoted SQL literal, e.g. l'ora becomes
        /// l''ora. A null passes through and interpolates as empty text.
        /// </summary>
        private static string Testo(string valore) => valore?.Replace("'", "''");

        /// <summary>
        /// Turns valid integer text into its canonical form, e.g. " 12" gives "12". Anything else,
        /// including null, gives the literal NULL. A comparison like Contatore = NULL matches no
        /// row under standard SQL null rules.
        /// </summary>
        private static string Numero(string valore) => int.TryParse(valore, out int numero) ? numero.ToString() : "NULL";

        public DataTable recuperaGiorniOccupato(int mese)
        {
            DataTable results = new DataTable();
            string sqlQuery;

            // Filters by month number only, so the result holds that month's rows from every year.
            // DAY() yields the day number that callers use to mark busy days.
            sqlQuery = $"SELECT DAY(DataAppuntamento) AS GiorniAppuntamento, NomeAppuntamento, OraInizio, OraFine " +
                       $"FROM dbo.Appuntamento " +
                       $"WHERE(MONTH(DataAppuntamento) = {mese}) " +
                       $"ORDER BY GiorniAppuntamento";
            try
            {
                results = Db.queryToDT(sqlQuery, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return results;
        }

        public int InserisciNuovoAppuntamento(AppuntamentiViewModel nuovoAppuntamento, string Contatore = "")
        {
            int righeModificate = 0;

            try
            {
                // An empty string means a new record; any other value, including null, means an
                // update. For example "x" becomes Contatore = NULL, which matches nothing, so 0 is
                // returned and nothing is inserted.
                if (Contatore != "")
                    righeModificate = Db.updateRecord(nuovoAppuntamento, "Appuntamento", "Contatore = " + Numero(Contatore));
                else
                    righeModificate = Db.inserisciRecord(nuovoAppuntamento, "Appuntamento");
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public DataTable caricaPartecipanti(string contatorePlanning)
        {
            DataTable results = new DataTable();
            string query;

            // Returns each invitee's own Contatore. ModificaPartecipanteAppuntamento and
            // EliminaPartecipanteAppuntamento need that key.
            query = @"SELECT Contatore, Email_Invitato " +
                    @"FROM dbo.AppuntamentoInvitati " +
                    @"WHERE(ContatoreAppuntamento = " + Numero(contatorePlanning) + @")";

            try
            {
                results = Db.queryToDT(query, false);

            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return results;
        }

        public int ModificaTuttiGliAppuntamentiDerivati(AppuntamentiDerivatiViewModel appuntamentoModifica, string contatorePlanning)
        {
            int righeModificate = 0;
            // Looks up the group key of the given row. This call sits outside the try block, so
            // this method's catch does not handle its failures.
            string appuntamentoDerivato = utility.RecuperaCampo("Appuntamento", "AppuntamentoDerivato", $"Contatore = '{Testo(contatorePlanning)}'");

            try
            {
                // Matches the copies whose AppuntamentoDerivato equals the key, plus the row whose
                // Contatore is the key. That row is the source, matched even if its own
                // AppuntamentoDerivato was never set. Example: key 15 updates rows pointing at
                // '15' and the row with Contatore 15.
                righeModificate = Db.updateRecord(appuntamentoModifica, "Appuntamento", $"AppuntamentoDerivato = '{appuntamentoDerivato}' OR Contatore = '{appuntamentoDerivato}'");

            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public int ModificaAppuntamentiDerivati(AppuntamentiDerivatiViewModel appuntamentoModifica, string contatorePlanning, DateTime? dataAppuntamento)
        {
            int righeModificate = 0;
            string appuntamentoDerivato = utility.RecuperaCampo("Appuntamento", "AppuntamentoDerivato", $"Contatore = '{Testo(contatorePlanning)}'");

            try
            {
                // Limits the update to group rows dated on or after the given day. The source is
                // included only if its AppuntamentoDerivato equals the key, as after
                // AggiornaCampo. Date parts are not zero-padded: month 3, day 7 gives '…/3/7',
                // read with CONVERT style 102. A null date makes .Value throw, which is logged,
                // and 0 is returned.
                righeModificate = Db.updateRecord(appuntamentoModifica, "Appuntamento", $"AppuntamentoDerivato = '{appuntamentoDerivato}' AND DataAppuntamento >= CONVERT(DATETIME, '{dataAppuntamento.Value.Year}/{dataAppuntamento.Value.Month}/{dataAppuntamento.Value.Day}', 102)");

            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public DataTable caricaAppuntamentoCorrente(string contatore)
        {
            DataTable results = new DataTable();
            string query;

            // Convert.ToInt32 runs here, before the try block. A non-numeric contatore therefore
            // throws FormatException to the caller instead of being logged, while a null converts
            // to 0.
            query = $"SELECT Nome, DataAppuntamento, NomeAppuntamento, OraInizio, OraFine, LuogoAppuntamento " +
                    $"FROM dbo.Appuntamento " +
                    $"WHERE Contatore = {Convert.ToInt32(contatore)}";

            try
            {
                results = Db.queryToDT(query, false);
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return results;
        }

        public int InserisciNuovoPartecipante(string contatorePlanning, string IndirizzoMail)
        {
            int righeModificate = 0;

            try
            {
                // Here the conversion is inside the try block, so a non-numeric counter is logged
                // and 0 is returned.
                righeModificate = Db.sqlCommand($"INSERT INTO AppuntamentoInvitati (ContatoreAppuntamento, Email_Invitato) VALUES ({Convert.ToInt32(contatorePlanning)}, '{Testo(IndirizzoMail)}')");
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public int EliminaTuttiGliAppuntamentiDerivati(string contatoreAppuntamento, string contatoreAppuntamentoDerivato)
        {
            int righeModificate = 0;

            try
            {
                // The two conditions are independent: the row with the first key is removed, and
                // so is every row whose group key equals the second argument. If the first
                // argument is not numeric it becomes NULL, and only the second condition deletes.
                righeModificate = Db.sqlCommand($"DELETE FROM Appuntamento WHERE Contatore = {Numero(contatoreAppuntamento)} OR AppuntamentoDerivato = '{Testo(contatoreAppuntamentoDerivato)}'");

            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public int EliminaAppuntamentiDerivati(string contatoreAppuntamento, string contatoreAppuntamentoDerivato, DateTime? dataAppuntamento)
        {
            int righeModificate = 0;

            try
            {
                // Uses the same date rule as ModificaAppuntamentiDerivati: only group rows on or
                // after the given day are deleted, and a null date is logged with 0 returned.
                righeModificate = Db.sqlCommand($"DELETE FROM Appuntamento WHERE AppuntamentoDerivato = '{Testo(contatoreAppuntamentoDerivato)}' AND DataAppuntamento >= CONVERT(DATETIME, '{dataAppuntamento.Value.Year}/{dataAppuntamento.Value.Month}/{dataAppuntamento.Value.Day}', 102)");

            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public int ModificaPartecipanteAppuntamento(string contatore, string txbMailPartecipante)
        {
            int righeModificate = 0;

            try
            {
                // The key is the invitee row's own Contatore, not the appointment's.
                righeModificate = Db.sqlCommand($"UPDATE AppuntamentoInvitati SET Email_Invitato = '{Testo(txbMailPartecipante)}' WHERE Contatore = {Convert.ToInt32(contatore)}");
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public DataTable caricaAppuntamentiGiornalieri(int giornoCorrente, int meseCorrente)
        {
            DataTable results = new DataTable();
            string query;

            // The year always comes from the current clock, so only days of the current year are
            // found. The equality compares against a midnight value, so rows whose
            // DataAppuntamento carries a time part are not returned. Rows come latest start first,
            // with Contatore and AppuntamentoDerivato for later edits and deletes.
            query = $"SELECT Nome, DataAppuntamento, NomeAppuntamento, OraInizio, OraFine, LuogoAppuntamento, Contatore, AppuntamentoDerivato " +
                    $"FROM dbo.Appuntamento " +
                    $"WHERE(DataAppuntamento = CONVERT(DATETIME, '{DateAndTime.Now.Year}/{meseCorrente}/{giornoCorrente}', 102)) ORDER BY OraInizio DESC";
            try
            {
                results = Db.queryToDT(query, false);

            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return results;
        }

        public void DuplicaAppuntamento(string contatoreAppuntamento, DateTime dataAppuntamento)
        {
            DataTable results = new DataTable();
            string query;

            // This column order fixes the ItemArray indices below: 0 Nome, 2 NomeAppuntamento, 3
            // OraInizio, 4 OraFine, 5 LuogoAppuntamento, 6 Contatore. Index 1 is not read because
            // the new date replaces it.
            query = $"SELECT Nome, DataAppuntamento, NomeAppuntamento, OraInizio, OraFine, LuogoAppuntamento, Contatore FROM dbo.Appuntamento " +
                    $"WHERE Contatore = " + Numero(contatoreAppuntamento);

            try
            {
                results = Db.queryToDT(query, false);

                AppuntamentiViewModel appuntamentoViewModel = new AppuntamentiViewModel();
                // If no row matches, Rows[0] throws. That exception is logged and nothing is
                // inserted.
                appuntamentoViewModel.Nome = results.Rows[0].ItemArray[0].ToString();
                appuntamentoViewModel.DataAppuntamento = dataAppuntamento;
                appuntamentoViewModel.NomeAppuntamento = results.Rows[0].ItemArray[2].ToString();
                appuntamentoViewModel.LuogoAppuntamento = results.Rows[0].ItemArray[5].ToString();
                // The times pass through ToString and Convert.ToDateTime, so parsing follows the
                // current culture.
                DateTime OraInizio = Convert.ToDateTime(results.Rows[0].ItemArray[3].ToString());
                DateTime OraFine = Convert.ToDateTime(results.Rows[0].ItemArray[4].ToString());

                // Keeps the source's time of day but moves it to the new date. A source start of
                // 09:30:00 becomes 09:30:00 on dataAppuntamento's day.
                appuntamentoViewModel.OraFine = new DateTime(dataAppuntamento.Year, dataAppuntamento.Month, dataAppuntamento.Day, OraFine.Hour, OraFine.Minute, OraFine.Second);
                appuntamentoViewModel.OraInizio = new DateTime(dataAppuntamento.Year, dataAppuntamento.Month, dataAppuntamento.Day, OraInizio.Hour, OraInizio.Minute, OraInizio.Second);
                // The copy stores the source row's Contatore as its group key. A duplicate of a
                // copy therefore points at that copy, not at the copy's own source.
                appuntamentoViewModel.AppuntamentoDerivato = Convert.ToInt32(results.Rows[0].ItemArray[6]);
                // The inserted-row count is discarded; the method returns nothing.
                Db.inserisciRecord(appuntamentoViewModel, "Appuntamento");
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public int EliminaAppuntamento(string contatore)
        {
            int righeModificate = 0;

            try
            {
                // The returned count covers only Appuntamento rows. Invitees are deleted second,
                // so if the first statement throws, they stay.
                righeModificate = Db.sqlCommand("DELETE FROM Appuntamento WHERE Contatore = " + Numero(contatore));
                Db.sqlCommand("DELETE FROM AppuntamentoInvitati WHERE ContatoreAppuntamento = " + Numero(contatore));
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public int EliminaAppuntamenti(int giorno, int meseCorrente)
        {
            int righeModificate = 0;

            try
            {
                // Removes every appointment on that day and month of the current year. As in
                // caricaAppuntamentiGiornalieri, only rows stored at midnight match, and
                // AppuntamentoInvitati rows are left as they are.
                righeModificate = Db.sqlCommand($"DELETE FROM Appuntamento WHERE (DataAppuntamento = CONVERT(DATETIME, '{DateAndTime.Now.Year}/{meseCorrente}/{giorno}', 102))");

            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }

        public void AggiornaCampo(string contatoreAppuntamento)
        {
            try
            {
                // Writes the row's own Contatore into AppuntamentoDerivato, making it its own
                // group key. After that the date-limited Derivati methods include it too.
                Db.updateField(contatoreAppuntamento, "Appuntamento", "AppuntamentoDerivato", "Contatore = " + Numero(contatoreAppuntamento));

            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public int contaRecordAppuntamentiGiornoCorrente(int GiornoCorrente, int meseCorrente)
        {
            int numeroAppuntamenti = 0;
            try
            {
                // Day and month are compared with quoted text, which relies on SQL Server's
                // implicit conversion. There is no year filter, so the count covers that day in
                // every year, unlike caricaAppuntamentiGiornalieri. The filter string carries its
                // own WHERE keyword.
                numeroAppuntamenti = Db.recordCount("Appuntamento", $"WHERE Day(DataAppuntamento) = '{GiornoCorrente}' AND Month(DataAppuntamento) = '{meseCorrente}'");
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return numeroAppuntamenti;
        }

        public string ContaNumeroAppuntamenti(string ContatoreAppuntamento)
        {
            int numeroInvitati = 0;
            try
            {
                // Counts AppuntamentoInvitati rows of one appointment and returns the number as
                // text. The result is "0" on failure or when the key is not numeric.
                numeroInvitati = Db.recordCount("AppuntamentoInvitati", "WHERE ContatoreAppuntamento = " + Numero(ContatoreAppuntamento));
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return Convert.ToString(numeroInvitati);
        }

        public int EliminaPartecipanteAppuntamento(string contatore)
        {
            int righeModificate = 0;

            try
            {
                // The conversion is inside the try block, so a non-numeric key is logged and 0 is
                // returned.
                righeModificate = Db.sqlCommand($"DELETE FROM AppuntamentoInvitati WHERE Contatore = {Convert.ToInt32(contatore)}");
            }
            catch (Exception err)
            {
                serviceGestisciEccezione.FileScriviLog(err.StackTrace, "log", ".txt", err.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return righeModificate;
        }
    }
}
