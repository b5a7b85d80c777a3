/*
 * Writes article data through an IAccessoDB chosen at construction. DuplicaDistintaBase copies
 * component rows from a DataTable into DistintaBase under a given kit code, one INSERT per row.
 */
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Data.SqlTypes;

namespace KeyContab_V6.Model.Service
{
    public class ServiceArticolo
    {
        IAccessoDB Db;
        Utility utility = new Utility();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceArticolo()
        {

            // Any value other than "SQL" selects the Access implementation.
            if (GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }else
            {
                Db = new AccessoDbAccess("");
            }
        }

        public void DuplicaDistintaBase(string codiceArticolo, System.Data.DataTable dataTable)
        {
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string StrSQL = "INSERT INTO [dbo].[DistintaBase] ([CodiceArticoloKit] ,[CodiceArticoloMateriaPrima] ,[Quantita]) VALUES";
                // The quantity is formatted with the current culture, so a comma separator is
                // turned into a dot: 2,5 becomes 2.5. Apostrophes in both codes are doubled.
                string sqlIns = StrSQL + $" ('{codiceArticolo?.Replace("'", "''")}', '{dataTable.Rows[i]["CodiceArticoloMateriaPrima"].ToString().Replace("'", "''")}', {Convert.ToDecimal(dataTable.Rows[i]["Quantita"]).ToString().Replace(',', '.')})";
                Db.sqlCommand(sqlIns);
            }
        }
    }
}
