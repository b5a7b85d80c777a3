/*
 * Reads and edits the electronic-invoice parameters through an IAccessoDB picked from
 * GlobalObject.Database, as in the other services. Each method logs any exception and continues,
 * so failures never reach the caller.
 */
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Data;

namespace KeyContab_V6.Model.Service
{
    public class ServiceParametriFE
    {
        private IAccessoDB Db;

        QueryCore queryCore = new QueryCore();

        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceParametriFE()
        {
            if (GlobalObject.Database == "SQL")
                Db = new AccessoDbSQL();
            else
                Db = new AccessoDbAccess();
        }

        //Carica la griglia dei parametri
        public DataTable CaricaGrigliaParametriFE()
        {
            DataTable dtParametriFE = new DataTable();

            string query = queryCore.qryParametriFE();

            try
            {
                dtParametriFE = Db.queryToDT(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return dtParametriFE;
        }

        public void AggiornaParametroFE(string id,string nomeColonna,string value)
        {
            try
            {
                // Updates one cell. The column name is bracketed with any ] doubled, the value is
                // sent as a quoted string literal, and id must parse as a long. A bad id or a null
                // column name throws inside the try, is logged, and nothing changes.
                string query = $"{"UPDATE ParametriFatturaElettronica SET ["}{nomeColonna.Replace("]", "]]")}{"] = '"}{value?.Replace("'", "''")}{"'"}{" WHERE IdParametro = "}{long.Parse(id)}";

                Db.sqlCommand(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
        }


    }
}
