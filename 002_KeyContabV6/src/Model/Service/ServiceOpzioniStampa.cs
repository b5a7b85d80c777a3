/*
 * Looks up a supplier's company name by supplier code for print options. The backend is chosen in
 * the constructor, and query failures are logged, not thrown.
 */
using System;
using System.Data;

namespace KeyContab_V6.Model.Service
{
    public class ServiceOpzioniStampa
    {
        VelvaNor.Infrastracture.IAccessoDB Db;
        VelvaNor.Service.ServiceGestisciEccezione serviceGestisciEccezione = new VelvaNor.Service.ServiceGestisciEccezione();

        public ServiceOpzioniStampa()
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

        /// <summary>
        /// Doubling single quotes lets the value sit inside a quoted SQL literal. A null value
        /// stays null and concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public string RecuperaNomeSocietaFornitore(string CodiceFornitore)
        {
            string Query = "SELECT NomeSocietà FROM Fornitore WHERE CodiceFornitore = '" + EscapeSql(CodiceFornitore) + "'";
            DataTable dt = new DataTable();
            try
            {
                dt = Db.queryToDT(Query, false);
            }
            catch (Exception error)
            {
                serviceGestisciEccezione.FileScriviLog(error.StackTrace, "log", ".txt", error.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            // An unknown code and a failed query both end here with no rows, so both return
            // string.Empty.
            return dt.Rows.Count > 0 ? dt.Rows[0].ItemArray[0].ToString() : string.Empty;
        }
    }
}
