/*
 * Reads, inserts, updates and deletes article data in Articolo, ArticoloCategoria, DistintaBase,
 * ArticoloAltriDatiGestionali, ArticoloImmagini and related tables, through the IAccessoDB backend
 * picked in the constructor. Most methods build a SQL string, either inline or from a QueryCore
 * template whose placeholder tokens are swapped with String.Replace, and run it through
 * Db.queryToDT, Db.sqlCommand, Db.stringQueryLastID or the generic insert and update helpers. Text
 * values pass through SqlTesto, which doubles single quotes, and numeric counters pass through
 * SqlNumero, which reparses them as integers. Most methods catch failures and log them through
 * ServiceGestisciEccezione, so callers get an empty table, zero, "ko" or an empty string instead
 * of an exception. A static method at the end uploads local files over FTP, first creating the
 * remote folder if listing it fails.
 */
using KeyContab_V6.Model.ViewModel;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using CustomMessageBox;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using KeyContab_V6.Model;
using VelvaNor.Exceptions;
using VelvaNor;
using KeyComponent;

namespace KeyContab_V6.Model.Service
{
    public class ServiceArticoloOld
    {
        /// <summary>
        /// Backend connection, set once in the constructor and shared by every instance method.
        /// </summary>
        IAccessoDB Db;
        Utility utility = new Utility();
        QueryCore queryCore = new QueryCore();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        public ServiceArticoloOld()
        {
            // An exact "SQL" value selects AccessoDbSQL; any other value, null included, falls
            // through to AccessoDbAccess.
            if (GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }
            else
            {
                Db = new AccessoDbAccess("");
            }
        }

        /// <summary>
        /// The flag works inverted: when Magazzino is false the warehouse query is used and
        /// WhereCondition is substituted for its "wherecondition" token verbatim, so the caller
        /// must pass a ready SQL fragment; when true the plain article query runs and
        /// WhereCondition is ignored.
        /// </summary>
        public DataTable recuperoArticolo(string WhereCondition, bool Magazzino)
        {
            string qrystring = "";
            DataTable dt = new DataTable();
            if (!Magazzino)
            {
                qrystring = queryCore.qryArticoloMagazzino();
                qrystring = qrystring.Replace("wherecondition", WhereCondition);
            }
            else
            {
                qrystring = queryCore.qryArticolo();
            }
            try
            {
                dt = Db.queryToDT(qrystring, false);
            }
            catch (DatabaseNonPresenteException)
            {
                // A missing database propagates to the caller as a new
                // DatabaseNonPresenteException, unlike every other error here, which is only
                // logged.
                throw new DatabaseNonPresenteException();
            }
            catch (Exception ex)
            {
                // After logging, the method returns the empty DataTable created at the start.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "RecuperaArticolo", true);
            }
            return dt;
        }

        /// <summary>
        /// Every "DESCRIZIONEMAGAZZINO" token in the template becomes the quote-doubled warehouse
        /// description, e.g. a warehouse named "Dell'Est" is inserted as "Dell''Est".
        /// </summary>
        public DataTable CaricaGrigliaArticoliMagazzino(string Magazzino)
        {
            DataTable dt = new DataTable();
            string qrystring = queryCore.qryArticoloMagazzino1();
            qrystring = qrystring.Replace("DESCRIZIONEMAGAZZINO", SqlTesto(Magazzino));
            try
            {
                dt = Db.queryToDT(qrystring, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "CaricaGrigliaArticoliMagazzino", true);
            }
            return dt;
        }
        public DataTable recuperaDatiCategoriaArticoloCorrente(string idArticoloCategoria)
        {
            DataTable dt = new DataTable();
            // The category id is compared as quoted text, so an empty table means no category
            // matched or the query failed.
            string qryString = "SELECT idCategoriaArticolo, Descrizione, Provviggione, Sconto, Utile, Listino1, Listino2, Listino3 FROM ArticoloCategoria WHERE idCategoriaArticolo = '" + SqlTesto(idArticoloCategoria) + "'";
            try
            {
                dt = Db.queryToDT(qryString, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "RecuperaDatiCategoriaArticoloCorrente", true);
            }
            return dt;
        }

        public DataTable caricaMagazzino()
        {
            DataTable dt = new DataTable();
            // Fetches every warehouse code and description, with no filter.
            string qryString = "SELECT CodiceMagazzino, Descrizione FROM Magazzino";
            try
            {
                dt = Db.queryToDT(qryString, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "caricaMagazzino", true);
            }
            return dt;
        }
        public DataTable RecuperaListinoArticolo(string codiceArticolo)
        {
            DataTable dt = new DataTable();
            // Returns the three price-list columns of the article, or an empty table if no article
            // matches or the query fails.
            string qrystring = "SELECT Listino1, Listino2, Listino3 FROM Articolo WHERE CodiceArticolo = '" + SqlTesto(codiceArticolo) + "'";
            try
            {
                dt = Db.queryToDT(qrystring, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "caricaMagazzino", true);
            }
            return dt;
        }
        /// <summary>
        /// The loop builds one OR-chained condition, and Substring then drops the trailing " OR "
        /// (4 characters); for ["A","B"] the statement becomes DELETE FROM Articolo WHERE
        /// CodiceArticolo = 'A' OR CodiceArticolo = 'B'. With an empty array, Substring gets length
        /// -4 and throws inside the try, so the error is logged and the method returns false.
        /// </summary>
        public bool EliminaArticoloMulti(string[] codiceArticolo)
        {
            string where = "";
            int eliminati = 0;
            for (int i = 0; i < codiceArticolo.Length; i++)
            {
                where = where + "CodiceArticolo = '" + SqlTesto(codiceArticolo[i]) + "'" + " OR ";
            }
            try
            {
                eliminati = Db.sqlCommand("DELETE FROM Articolo WHERE " + where.Substring(0, where.Length - 4));
                // The same chain, with the column renamed to CodiceArticoloKit, removes the
                // bill-of-material rows where the deleted articles are the kit.
                string whereDistinta = where.Replace("CodiceArticolo", "CodiceArticoloKit");
                Db.sqlCommand("DELETE FROM DistintaBase WHERE " + whereDistinta.Substring(0, whereDistinta.Length - 4));

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "EliminaArticoloMulti", true);
            }
            // Only the Articolo delete count decides the result. If the DistintaBase delete fails
            // after articles were removed, eliminati is already set and the method still returns
            // true.
            return eliminati > 0;
        }
        /// <summary>
        /// Returns "ok" when both statements ran without an exception, even if no row matched;
        /// otherwise it returns "ko" after logging. The article is deleted before its
        /// bill-of-material rows.
        /// </summary>
        public string EliminaArticolo(string codiceArticolo)
        {
            string risposta = "ko";
            string qryString = "DELETE FROM Articolo WHERE CodiceArticolo = '" + SqlTesto(codiceArticolo) + "'";
            string qryString1 = "DELETE FROM DistintaBase WHERE CodiceArticoloKit = '" + SqlTesto(codiceArticolo) + "'";
            try
            {
                Db.sqlCommand(qryString);
                Db.sqlCommand(qryString1);
                risposta = "ok";
            }
            catch (Exception EX)
            {
                serviceGestisciEccezione.FileScriviLog(EX.StackTrace, "log", ".txt", EX.Message, "ServiceArticolo", "EliminaArticolo", true);
            }
            return risposta;
        }

        /// <summary>
        /// Same OR-chain technique as EliminaArticoloCategoriaMulti's article counterpart. An empty
        /// array makes Substring throw, which is logged, and nothing is deleted.
        /// </summary>
        public void EliminaArticoloCategoriaMulti(string[] codiceCatArt)
        {
            string where = "";
            for (int i = 0; i < codiceCatArt.Length; i++)
            {
                where = where + "idCategoriaArticolo = '" + SqlTesto(codiceCatArt[i]) + "'" + " OR ";
            }
            try
            {
                Db.sqlCommand("DELETE FROM ArticoloCategoria WHERE " + where.Substring(0, where.Length - 4));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "EliminaArticoloCategoriaMulti", true);
            }
        }
        /// <summary>
        /// Returns whatever updateRecord reports for the Articolo row whose CodiceArticolo matches,
        /// or 0 when the call throws.
        /// </summary>
        public int AggiornaListinoArticolo(ListinoArticoloViewModel listinoArticolo, string codiceArticolo)
        {
            int risposta = 0;
            try
            {
                risposta = Db.updateRecord<ListinoArticoloViewModel>(listinoArticolo, "Articolo", "CodiceArticolo = '" + SqlTesto(codiceArticolo) + "'");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "AggiornaListinoArticolo", true);
            }
            return risposta;
        }
        public void EliminaArticoloWebDb(string idArticoloWeb)
        {
          
            // The web article id is compared as quoted text.
            string qrystring = "DELETE FROM ArticoloWeb WHERE id = '" + SqlTesto(idArticoloWeb) + "'";
            try
            {
                Db.sqlCommand(qrystring);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "EliminaArticolo", true);
            }
        }

        /// <summary>
        /// Declared as object, but it returns the DataTable from the purchased-items category
        /// query. Every "Param" token in the template is replaced with the quote-doubled article
        /// code.
        /// </summary>
        internal object CaricaGrigliaStatisticheCategoriaAcquistati(string CodiceArticolo)
        {
            DataTable dt = new DataTable();
            string qrystring = queryCore.qryCategoriaArticoloAcq();
            qrystring = qrystring.Replace("Param", SqlTesto(CodiceArticolo));
            try
            {
                dt = Db.queryToDT(qrystring, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "CaricaGrigliaStatisticheCategoriaArticoliVenduti", true);
            }
            return dt;
        }

        /// <summary>
        /// Sold-items counterpart of the purchased query above; it uses the same "Param" token
        /// substitution.
        /// </summary>
        public DataTable CaricaGrigliaStatisticheCategoriaArticoliVenduti(string CodiceArticolo)
        {
            DataTable dt = new DataTable();
            string qrystring = queryCore.qryCategoriaArticoloVen();
            qrystring = qrystring.Replace("Param", SqlTesto(CodiceArticolo));
            try
            {
                dt = Db.queryToDT(qrystring, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "CaricaGrigliaStatisticheCategoriaArticoliVenduti", true);
            }
            return dt;
        }

        /// <summary>
        /// No key condition is built here; updateRecord receives an empty condition string together
        /// with the view model. The method returns its result, or 0 on failure.
        /// </summary>
        public int ModificaCategoriaArticolo(CategoriaArticoloViewModel artCategoria)
        {
            int risposta = 0;
            try
            {
                risposta = Db.updateRecord<CategoriaArticoloViewModel>(artCategoria, "ArticoloCategoria", "");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "ModificaCategoriaArticolo", true);
            }
            return risposta;
        }

        /// <summary>
        /// The template's "Param1" token is replaced with the quote-doubled article code.
        /// </summary>
        public DataTable CaricaArticoloCorrente(string CodiceArticolo)
        {
            DataTable dt = new DataTable();
            string qrystring = queryCore.qryCaricaArticolo();
            qrystring = qrystring.Replace("Param1", SqlTesto(CodiceArticolo));
            try
            {
                dt = Db.queryToDT(qrystring, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "CaricaArticoloCorrente", true);
            }
            return dt;
        }

        /// <summary>
        /// Returns "ok" if the DELETE ran without an exception, whether or not a row matched, and
        /// "ko" otherwise.
        /// </summary>
        public string EliminaCategoriaArticolo(string idCategoriaArticolo)
        {
            string risposta = "ko";
            string qrystring = "DELETE FROM ArticolOCategoria Where idCategoriaArticolo = '" + SqlTesto(idCategoriaArticolo) + "'";
            try
            {
                Db.sqlCommand(qrystring);
                risposta = "ok";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "EliminaCategoriaArticolo", true);
            }
            return risposta;
        }

        /// <summary>
        /// Only the exact, case-sensitive value "INSERT" adds a new row; any other value, "insert"
        /// included, updates the row whose CodiceArticolo equals codiceArticolo, which defaults to
        /// "". A null InserOrUpdate or codiceArticolo throws inside the try, so it is logged and 0
        /// is returned.
        /// </summary>
        public int InserisciModificaArticolo(ArticoloViewModel articoloModifica, string InserOrUpdate, string codiceArticolo = "")
        {
            int risposta = 0;
            try
            {
                if (InserOrUpdate.Equals("INSERT"))
                {
                    risposta = Db.inserisciRecord<ArticoloViewModel>(articoloModifica, "Articolo");
                }
                else
                {
                    // Doubles quotes inline, in the same way as SqlTesto.
                    string codiceArticoloSql = codiceArticolo.Replace("'", "''");
                    risposta = Db.updateRecord<ArticoloViewModel>(articoloModifica, "Articolo", "CodiceArticolo = '" + codiceArticoloSql + "'");
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "InserisciModificaArticolo", true);
            }
            return risposta;
        }
        /// <summary>
        /// Reserves the next category id by inserting it straight away. For example, a stored
        /// maximum of "5" becomes 6, is passed through utility.setIdProtocollo, and is inserted as
        /// a row that holds only the id. An empty maximum starts from "0".
        /// </summary>
        public string RecuperoUltimoIDCategoriaArticolo()
        {
            string maxValue = "";
            string qryString = "SELECT Max(idCategoriaArticolo) AS MaxCategoriaArticolo From ArticoloCategoria";
            try
            {
                maxValue = Db.stringQueryLastID(qryString);
                if (maxValue == "")
                {
                    maxValue = "0";
                }
                // If the maximum is not numeric, Convert.ToInt32 throws: no row is inserted and
                // the method returns the raw maximum text. If only the INSERT fails, the new id is
                // still returned.
                int valore = Convert.ToInt32(maxValue) + 1;
                maxValue = utility.setIdProtocollo(Convert.ToString(valore));
                string qryIns = "INSERT INTO ArticoloCategoria (iDCategoriaArticolo) VALUES ('" + maxValue + "')";
                Db.sqlCommand(qryIns);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "RecuperoUltimoIDCategoriaArticolo", true);
            }
            return maxValue;
        }
        /// <summary>
        /// Sums quantities from January 1 of the current year up to now, then divides by the
        /// current month number to give a monthly average; 60 units read in May (month 5) gives
        /// "12".
        /// </summary>
        public string RotazioneArticolo(string codiceArticolo)
        {
            DateTime Data1 = new DateTime(DateTime.Now.Year, 1, 1);
            DateTime Data2 = DateTime.Now;
            string qryString = queryCore.qryArticoloRotazione30();
            qryString = qryString.Replace("Param1", SqlTesto(codiceArticolo));
            // Dates are substituted with ToShortDateString, so their format follows the current
            // culture.
            qryString = qryString.Replace("Data1", Data1.ToShortDateString());
            qryString = qryString.Replace("Data2", Data2.ToShortDateString());
            string quantita = "";
            try
            {
                quantita = Db.stringQueryLastID(qryString);
                // An empty or "0" result short-circuits to "0" and skips the division.
                if (quantita == "" || quantita == "0")
                {
                    return "0";
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "RotazioneArticolo", true);
                return "0";
            }
            // This conversion sits outside the try, so a non-numeric query result reaches the
            // caller as a FormatException.
            return Convert.ToString(Convert.ToDouble(quantita) / DateTime.Now.Month);
        }
        /// <summary>
        /// Uses the same template as RotazioneArticolo, but the window is the last 30 days up to
        /// now. The total is returned without averaging.
        /// </summary>
        public string Ultimi30GiorniArticolo(string codiceArticolo)
        {
            DateTime Data2 = DateTime.Now;
            DateTime Data1 = Data2.AddDays(-30);
            string qryString = queryCore.qryArticoloRotazione30();
            qryString = qryString.Replace("Param1", SqlTesto(codiceArticolo));
            qryString = qryString.Replace("Data1", Data1.ToShortDateString());
            qryString = qryString.Replace("Data2", Data2.ToShortDateString());
            string quantita = "";
            try
            {
                quantita = Db.stringQueryLastID(qryString);
                // Only an empty result or an exception yields "0"; any other value is
                // round-tripped through double. As in RotazioneArticolo, that conversion is
                // outside the try.
                if (quantita == "")
                {
                    return "0";
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "Ultimo30GArticolo", true);
                return "0";
            }
            return Convert.ToString(Convert.ToDouble(quantita));
        }
        public void modificaImmagineArticolo(string codiceArticolo, string pathImmagine)
        {
            try
            {
                // Writes the image path into the article row; both values are quote-doubled.
                string qryString = $"UPDATE Articolo SET FileImmagine = '{SqlTesto(pathImmagine)}' Where CodiceArticolo = '{SqlTesto(codiceArticolo)}'";
                Db.sqlCommand(qryString);
            }
            catch (Exception Ex)
            {
                serviceGestisciEccezione.FileScriviLog(Ex.StackTrace, "log", ".txt", Ex.Message, "ServiceArticolo", "ModificaImmagineArticolo", true);
            }
        }
        /// <summary>
        /// Returns every extra management row for the article, ordered by Contatore. Quotes are
        /// doubled inline rather than through SqlTesto.
        /// </summary>
        public DataTable caricaAltriDatiGestionali(string codiceArticolo)
        {
            DataTable dt = new DataTable();
            if (codiceArticolo.Contains("'"))
            {
                codiceArticolo = codiceArticolo.Replace("'", "''");
            }
            string qryString = "SELECT * FROM ArticoloAltriDatiGestionali Where CodiceArticolo = '" + codiceArticolo + "' ORDER BY Contatore";
            try
            {
                dt = Db.queryToDT(qryString, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "CaricaAltriDatiGestionali", true);
            }
            return dt;
        }
        public void inserisciNuovoDatoArticolo(string codiceArticolo)
        {
            if (codiceArticolo.Contains("'"))
            {
                codiceArticolo = codiceArticolo.Replace("'", "''");
            }
            try
            {
                // Creates a row holding only CodiceArticolo; its other columns are then edited one
                // at a time through modificaAltriDatiGestionali, which selects the row by
                // Contatore.
                Db.sqlCommand("INSERT INTO ArticoloAltriDatiGestionali (CodiceArticolo) VALUES ('" + codiceArticolo + "')");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "InserisciNuovoDatoArticolo", true);
            }
        }
        /// <summary>
        /// Updates one column of one row. The column name is wrapped in brackets with "]" doubled,
        /// so "Note]x" becomes [Note]]x]. The value is always written as a quoted text literal.
        /// </summary>
        public void modificaAltriDatiGestionali(string Contatore, string nomeColonna, string value)
        {
            if (value.Contains("'"))
            {
                value = value.Replace("'", "''");
            }
            try
            {
                // SqlNumero runs inside the try, so a non-integer Contatore throws
                // FormatException, which is logged, and no update is sent.
                string qryString = $"UPDATE ArticoloAltriDatiGestionali SET [{nomeColonna.Replace("]", "]]")}] = '{value}' Where Contatore = {SqlNumero(Contatore)}";
                Db.sqlCommand(qryString);
            }
            catch (Exception EX)
            {
                serviceGestisciEccezione.FileScriviLog(EX.StackTrace, "log", ".txt", EX.Message, "ServiceArticolo", "ModificaAltriDatiGestionali", true);
            }
        }

        /// <summary>
        /// Returns the description text, or "" when the lookup fails.
        /// </summary>
        public string recuperaDescrizioneCategoriaArticolo(string idCategoriaArticolo)
        {
            string Descrizione = "";
            string qryString = "SELECT Descrizione From ArticoloCategoria Where idCategoriaArticolo = '" + SqlTesto(idCategoriaArticolo) + "'";
            try
            {
                Descrizione = Db.stringQueryLastID(qryString);
            }
            catch (IndexOutOfRangeException)
            {
                Descrizione = "";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "RecuperaDescrizioneArticolo", true);
            }
            return Descrizione;
        }
        public DataTable CaricaDistinaBase(string CodiceArticoloKit)
        {
            DataTable dt = new DataTable();
            // Loads every component row of the kit: the material code and its quantity, keyed by
            // Contatore.
            string qrystring = "SELECT Contatore, CodiceArticoloKit, CodiceArticoloMateriaPrima, Quantita FROM DistintaBase WHERE CodiceArticoloKit = '" + SqlTesto(CodiceArticoloKit) + "'";
            try
            {
                dt = Db.queryToDT(qrystring, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "RecuperaDescrizioneArticolo", true);
            }
            return dt;
        }
        /// <summary>
        /// Reads the VAT rate as a string. As in recuperaDescrizioneCategoriaArticolo, an
        /// IndexOutOfRangeException returns "" without logging, and other errors are logged and
        /// also leave "".
        /// </summary>
        public string caricaAliQuotaIva(string idCodiceIva)
        {
            string aliQuota = "";
            string qryString = "SELECT AliQuota FROM CodiceIva Where idCodiceIva = '" + SqlTesto(idCodiceIva) + "'";
            try
            {
                aliQuota = Db.stringQueryLastID(qryString);
            }
            catch(IndexOutOfRangeException)
            {
                aliQuota = "";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "CaricaAliQuotaIva", true);
            }
            return aliQuota;

        }
        public void EliminaAltriDatiGestionaliArticolo(string Contatore)
        {
            try
            {
                // SqlNumero is inside the try, so an unparsable counter is logged and nothing is
                // deleted.
                string qrystring = "DELETE FROM ArticoloAltriDatiGestionali WHERE Contatore = " + SqlNumero(Contatore);
                Db.sqlCommand(qrystring);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "EliminaAltriDatiGestionaliArticolo", true);
            }
        }
        public DataTable CaricaStatisticheVendita(string CodiceArticolo)
        {
            // The sales statistics template takes the quote-doubled article code in place of
            // "Param1".
            string qryString = queryCore.qryArticoloStatVen();
            qryString = qryString.Replace("Param1", SqlTesto(CodiceArticolo));
            DataTable dt = new DataTable();
            try
            {
                dt = Db.queryToDT(qryString, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "CaricaStatisticheVendita", true);
            }
            return dt;
        }
        public DataTable CaricaStatisticheAcquisti(string CodiceArticolo)
        {
            // The purchase statistics counterpart uses the same "Param1" substitution.
            string qryString = queryCore.qryArticoloStatAcq();
            qryString = qryString.Replace("Param1", SqlTesto(CodiceArticolo));
            DataTable dt = new DataTable();
            try
            {
                dt = Db.queryToDT(qryString, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "CaricaSatatisticheAcquisti", true);
            }
            return dt;
        }
        public void AggiungiConai(string CodiceArticolo)
        {
            // Adds a fixed CONAI note as an extra management row for the article; calling it twice
            // inserts two rows.
            string qryString = "INSERT INTO ArticoloAltriDatiGestionali (CodiceArticolo, TipoDato, RiferimentoTesto) VALUES ('" + SqlTesto(CodiceArticolo) + "', 'CONAI', 'CONTRIBUTO ASSOLTO OVE DOVUTO')";
            try
            {
                Db.sqlCommand(qryString);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "AggiungiConai", true);
            }
        }
        /// <summary>
        /// This method has no try, so database and conversion errors reach the caller. A threshold
        /// of "0" disables the check, and an empty threshold also skips the warning.
        /// </summary>
        public void ControlloQuantitaSottoScorta(string CodiceArticolo, string Magazzino)
        {
            string qtaSottoScorta = Db.recuperaCampo("Articolo", "QUANTITASOTTOSCORTA", "CodiceArticolo = '" + SqlTesto(CodiceArticolo) + "'");
            if (qtaSottoScorta != "0")
            {
                Double esistenza = 0;
                string qryString = queryCore.qryEsistenza();
                qryString = qryString.Replace("Param", SqlTesto(CodiceArticolo));
                // An empty existence result counts as 0 stock.
                string esistenzaLetta = Db.stringQueryLastID(qryString);
                if (esistenzaLetta != "")
                {
                    esistenza = Convert.ToDouble(esistenzaLetta);
                }
                // The threshold must be an integer string for Convert.ToInt32. With threshold "10"
                // and existence 7 the warning box appears, while existence 10 does not trigger it.
                if (qtaSottoScorta != "" && esistenza < Convert.ToInt32(qtaSottoScorta))
                {
                    RJMessageBox.Show("Attenzione L'articolo : " + CodiceArticolo + $" è in SottoScorta, QuantitaSottoScorta = {qtaSottoScorta}, Esistenza = {esistenza}", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        public void InserisciRigaDistintaBase(string CodiceArticoloKit)
        {
            try
            {
                // Adds a DistintaBase row holding only the kit code; AggiornaRigaDistintaBase can
                // then fill its other columns by the row's Contatore.
                Db.sqlCommand("INSERT INTO DistintaBase (CodiceArticoloKit) VALUES ('" + SqlTesto(CodiceArticoloKit) + "')");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "AggiungiConai", true);
            }
        }
        public void AggiornaRigaDistintaBase(string contatore, string nomeColonna, object value)
        {
            try
            {
                // Writes one column of one bill-of-material row. The counter is normalised by
                // SqlNumero, and a bad counter is logged rather than thrown.
                Db.updateField(value, "DistintaBase", nomeColonna, "Contatore = " + SqlNumero(contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "AggiornaRigaDistintaBase", true);
            }
        }

        public void EliminaRigaDistintaBase(string Contatore)
        {
            try
            {
                // Deletes by numeric Contatore; an unparsable counter is logged and nothing is
                // deleted.
                Db.sqlCommand("DELETE FROM DistintaBase WHERE Contatore = " + SqlNumero(Contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "EliminaRigaDistintaBase", true);
            }
        }
        /// <summary>
        /// Both arrays need at least five entries, otherwise an IndexOutOfRangeException reaches
        /// the caller. Quote doubling rewrites the caller's Filtro array in place.
        /// </summary>
        public object FiltraGrigliaArticolo(DataGridView dtgv1, string[] Colonna, string[] Filtro)
        {
            BindingSource bs = new BindingSource();
            for (int i = 0; i < Filtro.Length; i++)
            {
                Filtro[i] = Filtro[i].Replace("'", "''");
            }
            bs.DataSource = dtgv1.DataSource;
            // Filters 0 to 2 are substring LIKE matches, and the second and third also accept rows
            // whose DescrizioneArticolo or Categoria is null. Filtro[3] and Filtro[4] are inserted
            // raw after their column as whole comparison expressions, such as "> 0".
            bs.Filter = "([" + Colonna[0] + "] Like '%" + Filtro[0] + "%') AND ([" + Colonna[1] + "] Like '%" + Filtro[1] + "%' OR DescrizioneArticolo IS NULL) AND ([" + Colonna[2] + "] Like '%" + Filtro[2] + "%' OR Categoria IS NULL) " +
                $"AND ([{Colonna[3]}] {Filtro[3]}) AND ([{Colonna[4]}] {Filtro[4]})";
            dtgv1.DataSource = bs.DataSource;
            return dtgv1.DataSource;
        }
        public DataTable RecuperaImmaginiArticolo(string CodiceArticolo)
        {
            DataTable dt = new DataTable();
            // Returns every stored image path for the article, possibly several rows.
            string qryString = "SELECT PathImmagine FROM ArticoloImmagini WHERE CodiceArticolo = '" + SqlTesto(CodiceArticolo) + "'";
            try
            {
                dt = Db.queryToDT(qryString, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceArticolo", "RecuperaImmaginiArticolo", true);
            }
            return dt;
        }

        public void InserisciImmagineArticolo(string pathFile, string CodiceArticolo)
        {
            // Links one image path to the article; both values are quote-doubled.
            string qryString = $"Insert INTO ArticoloImmagini (CodiceArticolo, PathImmagine) VALUES ('{SqlTesto(CodiceArticolo)}', '{SqlTesto(pathFile)}')";
            try
            {
                Db.sqlCommand(qryString);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceVeicolo", "InserisciImmagineVeicolo", true);
            }
        }
        /// <summary>
        /// Returns false only when the DELETE throws. If no row had that path, it still returns
        /// true. Every row sharing the path is removed.
        /// </summary>
        public Boolean EliminaImmaigne(string pathImmagine)
        {
            string qryString = "DELETE FROM ArticoloImmagini WHERE PathImmagine = '" + SqlTesto(pathImmagine) + "'";
            try
            {
                Db.sqlCommand(qryString);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceVeicolo", "InserisciModificaVeicolo", true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// A null value passes through as null, and concatenating it into a query yields an empty
        /// literal ''. Otherwise each quote is doubled, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlTesto(string valore)
        {
            return valore == null ? valore : valore.Replace("'", "''");
        }

        /// <summary>
        /// Parses the value as a long with invariant culture and prints it back, so " 42" becomes
        /// "42" and "-3" stays "-3". Values like "1.5" or "abc" throw FormatException, out-of-range
        /// values throw OverflowException, and null throws ArgumentNullException.
        /// </summary>
        private static string SqlNumero(string valore)
        {
            return long.Parse(valore, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Uploads each local path in list to the remote folder as codice plus its list index plus
        /// ".jpg", whatever the source file type is. For codice "ART" and three files, the names
        /// are ART0.jpg, ART1.jpg and ART2.jpg.
        /// </summary>
        public static void Uploadbulkftpfiles(string[] list, string codice)
        {
            bool cartellaEsiste;
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://ftp.example/httpdocs/wp-content/uploads/2022/04/");

                request.Credentials = new NetworkCredential("FTP_USERNAME", "FTP_PASSWORD");
                // Listing the directory only serves as an existence probe; any exception,
                // authentication errors included, is treated as "folder missing".
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                // Only success matters here, so the listing response is closed without being read.
                response.Close();
                cartellaEsiste = true;
            }
            catch (Exception)
            {
                cartellaEsiste = false;
            }

            if (cartellaEsiste == true)
            {
                var i = 0;
                foreach (var eachitem in list)
                {
                    try
                    {
                        // The index i counts every entry, failed ones included, so each remote
                        // name stays aligned with its position in list.
                        FtpWebRequest request2 = (FtpWebRequest)WebRequest.Create("ftp://ftp.example/httpdocs/wp-content/uploads/2022/04/" + codice + i.ToString() + ".jpg");
                        request2.Credentials = new NetworkCredential("FTP_USERNAME", "FTP_PASSWORD");
                        request2.Method = WebRequestMethods.Ftp.UploadFile;
                        // KeepAlive false closes the control connection after each request, and
                        // UsePassive selects passive-mode data transfer.
                        request2.KeepAlive = false;
                        request2.UsePassive = true;
                        // The local file is copied into the request stream, and both streams are
                        // disposed when the using block ends.
                        using (Stream fileStream = File.OpenRead(eachitem))
                        using (Stream ftpStream = request2.GetRequestStream())
                        {
                           fileStream.CopyTo(ftpStream);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed file shows a message box and the loop moves on to the next one.
                        MessageBox.Show(ex.Message);
                    }
                    i++;
                }

            }
            else if (cartellaEsiste == false)
            {
                try
                {
                    // If creating the folder fails, the error is shown, but the uploads below are
                    // still attempted.
                    FtpWebRequest request1 = (FtpWebRequest)WebRequest.Create("ftp://ftp.example/httpdocs/wp-content/uploads/2022/04");
                    request1.Credentials = new NetworkCredential("FTP_USERNAME", "FTP_PASSWORD");
                    request1.Method = WebRequestMethods.Ftp.MakeDirectory;
                    FtpWebResponse response = (FtpWebResponse)request1.GetResponse();
                    response.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // This loop repeats the upload loop of the branch above, using the same naming
                // scheme.
                var i = 0;
                foreach (var eachitem in list)
                {
                    try
                    {
                        FtpWebRequest request2 = (FtpWebRequest)WebRequest.Create("ftp://ftp.example/httpdocs/wp-content/uploads/2022/04/" + codice + i.ToString() + ".jpg");
                        request2.Credentials = new NetworkCredential("FTP_USERNAME", "FTP_PASSWORD");
                        request2.Method = WebRequestMethods.Ftp.UploadFile;
                        request2.KeepAlive = false;
                        request2.UsePassive = true;
                        using (Stream fileStream = File.OpenRead(eachitem))
                        using (Stream ftpStream = request2.GetRequestStream())
                        {
                            fileStream.CopyTo(ftpStream);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                    i++;
                }
            }
        }

    }
}
