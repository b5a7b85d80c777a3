/*
 * Loads two supplier grids, preferred articles and price list, from QueryCore templates filled in
 * with one supplier code. The Db backend is picked in the constructor from GlobalObject.Database,
 * exactly as in the other services.
 */
using System;
using System.Data;
using KeyContab_V6.Model;
using VelvaNor;
using VelvaNor.Service;
using VelvaNor.Infrastracture;

namespace KeyContab_V6.Model.Service
{
    public class ServiceFornitore
    {
        private IAccessoDB Db;
        private Utility utility = new Utility();
        private QueryCore queryCore = new QueryCore();

        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        public ServiceFornitore()
        {
            if (GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }
            else
            {
                Db = new AccessoDbAccess("");
            }
        }
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
        public DataTable CaricaGrigliaArticoliPreferiti(string codiceFornitore)
        {
            DataTable artPref = new DataTable();
            try
            {
                // Every occurrence of the text "Param" in the template is replaced by the escaped
                // supplier code. An exception is logged and the empty table is returned.
                string strArtPref = this.queryCore.qryFornitoreArticoliPreferiti().Replace("Param", EscapeSql(codiceFornitore));
                artPref = Db.queryToDT(strArtPref, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return artPref;
        }

        public DataTable CaricaGrigliaListinoArticoli(string codiceFornitore)
        {
            DataTable dataTableListinoFornitore = new DataTable();
            try
            {
                // Same substitution, applied to the price-list template.
                string qryListinoForn = this.queryCore.qryFornitoreListino().Replace("Param", EscapeSql(codiceFornitore));
                dataTableListinoFornitore = Db.queryToDT(qryListinoForn, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTableListinoFornitore;
        }
    }
}
