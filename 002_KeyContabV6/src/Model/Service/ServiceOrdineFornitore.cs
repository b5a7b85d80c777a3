/*
 * Reads and writes supplier orders: header rows in OrdForTesta and line rows in OrdForMovim, both
 * keyed by NumeroOrdine. Line rows are addressed one at a time by the numeric Contatore. Every
 * public method catches its own exceptions and logs them through FileScriviLog. On failure it
 * returns its default: an empty DataTable, 0, an empty string, or nothing. Callers therefore tell
 * failure apart only by those values. A typical flow is InserisciNuovoOrdine, then adding and
 * editing lines, then ConfermaOrdine.
 */
using VelvaNor.Service;
using System;
using System.Data;
using VelvaNor;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.Model.Service
{
    public class ServiceOrdineFornitore
    {
        /// <summary>
        /// SQL Server when GlobalObject.Database equals "SQL", otherwise Access.
        /// </summary>
        VelvaNor.Infrastracture.IAccessoDB Db;
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();
        VelvaNor.Service.Utility utility = new VelvaNor.Service.Utility();
        /// <summary>
        /// Supplies the grid query and the imponibile/IVA query template used below.
        /// </summary>
        QueryCore queryCore = new QueryCore();

        public ServiceOrdineFornitore()
        {
            if (VelvaNor.GlobalObject.Database == "SQL")
            {
                Db = new VelvaNor.Infrastracture.AccessoDbSQL("");
            }
            else
            {
                Db = new VelvaNor.Infrastracture.AccessoDbAccess("");
            }
        }

        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Contatore goes into SQL unquoted, so only text that parses as a long is used. Anything
        /// else, including null or "", becomes NULL, and "Contatore = NULL" matches no rows, so the
        /// update or delete does nothing.
        /// </summary>
        private static string NumeroSql(string value)
        {
            return long.TryParse(value, out long numero) ? numero.ToString() : "NULL";
        }

        public DataTable caricaGrigliaOrdineFornitore()
        {
            DataTable dt = new DataTable();
            string Query = queryCore.qryOrdineFornitore();
            try
            {
                dt = Db.queryToDT(Query, false);
            }catch(Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        public int EliminaOrdine(string NumeroOrdine)
        {
            int ret = 0;
            try
            {
                // Lines are deleted before the header. If the first delete throws, the header is
                // left untouched and the method returns 0. On success, ret holds the result of the
                // header delete only.
                ret = Db.sqlCommand("DELETE FROM OrdForMovim WHERE NumeroOrdine = '" + EscapeSql(NumeroOrdine) + "'");
                ret = Db.sqlCommand("DELETE FROM OrdForTesta WHERE NumeroOrdine = '" + EscapeSql(NumeroOrdine) + "'");
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return ret;
        }

        public string InserisciNuovoOrdine()
        {
            string NumeroOrdine = "";
            string query = "SELECT Max(NumeroOrdine) As MaxOrdine FROM OrdForTesta";
            try
            {
                // An empty result, as with no orders yet, is treated as "0", so the first order
                // number is built from 1.
                NumeroOrdine = Db.stringQueryLastID(query);
                if (NumeroOrdine == "") NumeroOrdine = "0";
                int NumOrd = Convert.ToInt32(NumeroOrdine) + 1;
                // For example, a highest existing value "0007" converts to 7, becomes 8, and "8"
                // is formatted by aggiungiZero with argument 4.
                NumeroOrdine = utility.aggiungiZero(Convert.ToString(NumOrd), 4);

                // The date is written as text in the current culture's short date format. Only
                // NumeroOrdine and Data are set; the other header columns are filled in later by
                // ModificaOrdineFornitore.
                string sql = $"INSERT INTO OrdForTesta (NumeroOrdine, Data) VALUES ('{NumeroOrdine}', '{DateTime.Now.ToShortDateString()}')";
                Db.sqlCommand(sql);
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                // An empty return tells the caller no order was created, whether the failure came
                // from the lookup, the conversion or the insert.
                NumeroOrdine = "";
            }
            return NumeroOrdine;
        }

        public DataTable caricaGrigliaMovimentiOrdineFornitore(string NumeroOrdine)
        {
            DataTable dt = new DataTable();
            string Query = "SELECT Contatore, NumeroOrdine, CodiceArticolo, Descrizione, DataInizioPeriodo, DataFinePeriodo, UnitaDiMisura, QtArticolo, PrezzoArticolo, Sc1, Sc2, TotaleArticolo, Natura, idCodiceIva, Lotto FROM OrdForMovim WHERE NumeroOrdine = '" + EscapeSql(NumeroOrdine) + "'";
            try
            {
                dt = Db.queryToDT(Query, false);
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        public DataTable caricaOrdineCorrente(string numOrdine)
        {
            string Query = "SELECT Data, CodiceFornitore, IDPagamento, Imponibile, Iva, Totale, Ordinato" +
                           " FROM OrdForTesta WHERE NumeroOrdine = '" + EscapeSql(numOrdine) + "'";
            DataTable dt = new DataTable();
            try
            {
                dt = Db.queryToDT(Query, false);
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        public DataTable recuperaTotaleArticoli(string NumeroOrdine)
        {
            DataTable dt = new DataTable();
            // The template's placeholders are replaced by plain text: Param1 becomes the key
            // column, Param2 the line table, and PARAM the escaped order number. String.Replace is
            // case-sensitive, so "PARAM" does not match "Param1" or "Param2".
            string Query = queryCore.qryCalcoloImponibileIva();
            Query = Query.Replace("Param1", "NumeroOrdine");
            Query = Query.Replace("Param2", "OrdForMovim");
            Query = Query.Replace("PARAM", EscapeSql(NumeroOrdine));
            try
            {
                dt = Db.queryToDT(Query, false);
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        public DataTable recuperaDatiFornitore(string CodiceFornitore)
        {
            DataTable dt = new DataTable();
            string Query = "SELECT NomeSocietà, NomeSocietà1, IndFatturazione, Città, Provincia, CAP, PartitaIva, CodiceFiscale, Paese, NumTelefonico, email, IDPagamento FROM Fornitore WHERE CodiceFornitore = '" + EscapeSql(CodiceFornitore) + "'";
            try
            {
                dt = Db.queryToDT(Query, false);
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        public int ModificaOrdineFornitore(OrdineFornitoreViewModel ordineFornitore, string NumeroOrdine)
        {
            int ret = 0;
            try
            {
                // The view model's values are written over the header row matching the order
                // number. ret is whatever updateRecord returns, or 0 after an exception.
                ret = Db.updateRecord<OrdineFornitoreViewModel>(ordineFornitore, "OrdForTesta", "NumeroOrdine = '" + EscapeSql(NumeroOrdine) + "'");
            }catch(Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return ret;

        }

        /// <summary>
        /// nomeColonna is passed through as the column to update, so it must be a real OrdForMovim
        /// column name.
        /// </summary>
        public void ModificaCorpoOrdineFornitore(string contatore, string nomeColonna, Object value)
        {
            try
            {
                Db.updateField(value, "OrdForMovim", nomeColonna, "Contatore = " + NumeroSql(contatore));
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void AggiornaGrigliaDaArticoloSelezionato(string Contatore, ArticoloRichiamatoViewModel artRichiamato)
        {
            string where = "Contatore = " + NumeroSql(Contatore);
            try
            {
                // Overwrites the line identified by Contatore with the fields of the chosen
                // article.
                Db.updateRecord<ArticoloRichiamatoViewModel>(artRichiamato, "OrdForMovim", where);
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void EliminaRigaCorpoOrdine(string Contatore)
        {
            try
            {
                Db.sqlCommand("DELETE FROM OrdForMovim WHERE Contatore = " + NumeroSql(Contatore));
            }catch(Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void InserisciNuovoDettaglioOrdineOrdine(string NumeroOrdine)
        {
            try
            {
                // Inserts a blank line that carries only the order number. Its other columns are
                // set later through the update methods.
                Db.sqlCommand("INSERT INTO OrdForMovim (NumeroOrdine) VALUES ('" + EscapeSql(NumeroOrdine) + "')");
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public int ConfermaOrdine(string NumeroOrdine)
        {
            int ret = 0;
            try
            {
                 // Marks the order as placed by setting Ordinato to 1. Returns 0 if the command
                 // throws.
                 ret = Db.sqlCommand("UPDATE OrdForTesta SET Ordinato = 1 WHERE NumeroOrdine = '" + EscapeSql(NumeroOrdine) + "'");
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return ret;
        }
    }
}
