/*
 * Builds the data for a monthly revenue chart: the sums of CliFatTesta.Totale for the selected
 * year and, if it can be read, for the year before. The constructor picks the database backend.
 * generaGraficoFatturato then fills Mesi and valoriY from Db. It lowers the shared
 * GlobalObject.AnnoSelezionato by one while it creates Db2 and queries it, then raises it again.
 * Callers read the three public arrays only after that call.
 */
using KeyContab_V6.Model.Enumerazioni;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;
using System;
using System.Data;

namespace KeyContab_V6.Model.Service
{
    public class ServiceGraficoFatturato
    {
        /// <summary>
        /// Chosen once in the constructor: SQL Server when GlobalObject.Database is exactly "SQL",
        /// Access for any other value.
        /// </summary>
        VelvaNor.Infrastracture.IAccessoDB Db;
        /// <summary>
        /// Created anew on every generaGraficoFatturato call, while the global year is one lower.
        /// </summary>
        VelvaNor.Infrastracture.IAccessoDB Db2;
        private readonly Utility utility = new Utility();
        // il fatturato per mese dell'anno selezionato e di quello prima (null se non c'è il suo archivio)
        public string[] Mesi;
        public double[] valoriY;
        public double[] valoriY2;
        public ServiceGraficoFatturato()
        {
            if (GlobalObject.Database == "SQL")
            {
                Db = new VelvaNor.Infrastracture.AccessoDbSQL("");
            }
            else
            {
                Db = new VelvaNor.Infrastracture.AccessoDbAccess("");
            }
        }

        public void generaGraficoFatturato()
        {
            DataTable fatturatoMese = new DataTable();
            string query = "SELECT Month([Data]) AS Mese, Sum(CliFatTesta.Totale) AS SommaDiTotale " +
               "FROM CliFatTesta " +
               "GROUP BY Month([Data])";
            fatturatoMese = Db.queryToDT(query, false);


            // A new DateTimeFormatInfo is culture-invariant, so the labels are the English month
            // names, January to December.
            Mesi = new string[12];
            for (int i = 0; i < 12; i++)
            {
                System.Globalization.DateTimeFormatInfo dfi = new System.Globalization.DateTimeFormatInfo();
                Mesi[i] = dfi.GetMonthName((i + 1));
            }
            valoriY = new double[12];
            // Each row's month (1 to 12) is turned into an index from 0 to 11; for example a row
            // (3, 1500.5) sets valoriY[2] = 1500.5. Months with no invoices stay at 0.
            for (int i = 0; i < fatturatoMese.Rows.Count; i++)
            {
                valoriY[Convert.ToInt32(fatturatoMese.Rows[i].ItemArray[0]) - 1] = Convert.ToDouble(fatturatoMese.Rows[i].ItemArray[1].ToString());
            }


            bool ExistsBackYear = true;
            valoriY2 = null;

            // From here until the restore below, the global year is one lower, and any code
            // reading GlobalObject.AnnoSelezionato sees the previous year.
            GlobalObject.AnnoSelezionato = Convert.ToString((Convert.ToInt32(GlobalObject.AnnoSelezionato) - 1));

            if (GlobalObject.Database == "SQL")
            {
                Db2 = new VelvaNor.Infrastracture.AccessoDbSQL("");
            }
            else
            {
                Db2 = new VelvaNor.Infrastracture.AccessoDbAccess("");
            }

            DataTable fatturatoMeseAnnoPrima = new DataTable();
            string query2 = "SELECT Month([Data]) AS Mese, Sum(CliFatTesta.Totale) AS SommaDiTotale " +
               "FROM CliFatTesta " +
               "GROUP BY Month([Data])";
            try
            {
                fatturatoMeseAnnoPrima = Db2.queryToDT(query2, false);
                // Restores the year after a successful query. The catch block does the same, so
                // the global value ends where it started either way.
                GlobalObject.AnnoSelezionato = Convert.ToString((Convert.ToInt32(GlobalObject.AnnoSelezionato) + 1));
            }
            catch (Exception)
            {
                GlobalObject.AnnoSelezionato = Convert.ToString((Convert.ToInt32(GlobalObject.AnnoSelezionato) + 1));
                // A failed query leaves valoriY2 null, not zero-filled, and callers can use that
                // to skip the second series.
                ExistsBackYear = false;
            }

            if (ExistsBackYear)
            {
                valoriY2 = new double[12];
                for (int i = 0; i < fatturatoMeseAnnoPrima.Rows.Count; i++)
                {
                    valoriY2[Convert.ToInt32(fatturatoMeseAnnoPrima.Rows[i].ItemArray[0]) - 1] = Convert.ToDouble(fatturatoMeseAnnoPrima.Rows[i].ItemArray[1].ToString());
                }
            }

        }
    }
}
