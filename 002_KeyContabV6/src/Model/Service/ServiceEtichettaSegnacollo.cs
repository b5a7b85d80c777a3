/*
 * Prints a parcel label by pairing the company header, named Mittente, with a recipient table
 * supplied by the caller, named Destinatario, and sending both to the label report.
 */
using VelvaNor;
using VelvaNor.Infrastracture;
using System.Data;

namespace KeyContab_V6.Model.Service
{
    public class ServiceEtichettaSegnacollo
    {


        public void StampaEtichettaSegnacollo(DataTable dtDestinatario)
        {
            IAccessoDB db = GlobalObject.Database == "SQL" ? new AccessoDbSQL("") : new AccessoDbAccess("");

            QueryCore query = new QueryCore();

            ReportCore report = new ReportCore();

            DataTable dtIntestazione = db.queryToDT(query.qryIntestazione(),false);

            dtIntestazione.TableName = "Mittente";

            // Renames the caller's own table; DataSet.Tables.Add throws if that table already
            // belongs to another DataSet.
            dtDestinatario.TableName = "Destinatario";

            DataSet dataSet = new DataSet();

            dataSet.Tables.Add(dtIntestazione);

            dataSet.Tables.Add(dtDestinatario);


            ServiceStampaReport serviceStampaReport = new ServiceStampaReport();

            serviceStampaReport.StampaMultiDataTable(dataSet, report.reportEtichettaSegnacollo(), true);




        }


    }
}
