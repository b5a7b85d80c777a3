/*
 * Loads the company-header parameters for a grid from a QueryCore template, using the SQL Server
 * or Access accessor selected by GlobalObject.Database. On any error the exception is written to
 * the log file and an empty table with no columns is returned, so the caller sees an empty grid
 * rather than an exception.
 */
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using KeyContab_V6.Model.ViewModel;

namespace KeyContab_V6.Model.Service
{
    public class ServiceParametriIntestazione
    {
        private IAccessoDB Db;

        QueryCore queryCore = new QueryCore();

        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceParametriIntestazione()
        {
            if (GlobalObject.Database == "SQL")
                Db = new AccessoDbSQL();
            else
                Db = new AccessoDbAccess();
        }

        //Carica la griglia dei parametri
        public DataTable CaricaGrigliaParametriIntestazione()
        {
            DataTable dtParametri = new DataTable();

            string query = queryCore.qryParametriIntestazione();

            try
            {
                dtParametri = Db.queryToDT(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return dtParametri;
        }


    }
}
