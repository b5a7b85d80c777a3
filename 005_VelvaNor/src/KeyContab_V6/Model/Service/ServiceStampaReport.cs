/*
 * Renders FastReport .frx templates into PDF files on the user's desktop and can open the result.
 * Data comes either from a SQL string run through the database accessor chosen in the constructor
 * or from a DataSet the caller passes in. Except in the DataSet overload of StampaMultiDataTable,
 * the DataSet is named "KeyContab" and its tables are renamed before being registered with the
 * report. Every public method catches its own exceptions and logs them instead of rethrowing, so
 * callers see a failure only as a missing PDF or an empty returned path.
 */
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Data;
using System.IO;

namespace KeyContab_V6.Model.Service
{
    public class ServiceStampaReport
    {
        /// <summary>
        /// Set once by the constructor and used by the SQL-driven methods through queryToDS.
        /// </summary>
        IAccessoDB Db = null;

        /// <summary>
        /// Used only to open the finished PDF through apriProcesso.
        /// </summary>
        Utility u = new Utility();

        /// <summary>
        /// Receives the stack trace and message of each exception caught in this class.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceStampaReport()
        {
            // The comparison is exact and case-sensitive: only "SQL" selects AccessoDbSQL, and any
            // other value, null included, falls to AccessoDbAccess.
            if (VelvaNor.GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }   
            else
            {
                Db = new AccessoDbAccess("");
            }
                
        }

        #region CORE
        /// <summary>
        /// Stampa da query
        /// </summary>
        /// <param name="sqlQuery">Query principale</param>
        /// <param name="tableName">Nome della tabella presa dalla query principale</param>
        /// <param name="nomeFRX">Nome frx</param>
        public void Stampa(string sqlQuery, string tableName, string nomeFRX)
        {
            try
            {
                VelvaNor.Service.UtilityFile uf = new VelvaNor.Service.UtilityFile();

                DataSet dataSet = new DataSet();

                dataSet = Db.queryToDS(sqlQuery);
                
                dataSet.DataSetName = "KeyContab";
                // Only the first table is renamed; if the query yields no tables, this index
                // throws and the general catch logs it.
                dataSet.Tables[0].TableName = tableName;
                using (FastReport.Report report = new FastReport.Report())
                {
                    // Template path example: nomeFRX "Bilancio" resolves to
                    // ServerPath\Risorse\<NomeAzienda>\Reports\Bilancio.frx.
                    report.Load(VelvaNor.GlobalObject.ServerPath + "\\Risorse\\" + VelvaNor.GlobalObject.NomeAzienda + "\\Reports\\" + nomeFRX + ".frx");
                    report.RegisterData(dataSet);
                    report.Prepare();
                    FastReport.Export.PdfSimple.PDFSimpleExport pdfExport = new FastReport.Export.PdfSimple.PDFSimpleExport();
                    // The output name depends only on nomeFRX, so each run writes to the same
                    // desktop file, e.g. Desktop/Bilancio.pdf.
                    pdfExport.Export(report, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf");
                }
                // Opening happens after the using block has disposed the report.
                u.apriProcesso(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf");
            }
            catch (IOException ioEx) when (ioEx.HResult == -2147024864)
            {
                CustomMessageBox.RJMessageBox.Show("File PDF Già Aperto", "Errore", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceStampaReport", "Stampa", true);
            }
        }

        /// <summary>
        /// Same flow as Stampa, but on a DataSet from the caller; since dataSet ends up holding the
        /// caller's reference, the caller's DataSet name and first table name are changed. There is
        /// no separate IOException filter here, so that case is only logged.
        /// </summary>
        public void StampaDaDataSet(DataSet dsDati, string tableName, string nomeFRX)
        {
            try
            {
                VelvaNor.Service.UtilityFile uf = new VelvaNor.Service.UtilityFile();

                DataSet dataSet = new DataSet();

                dataSet = dsDati;

                dataSet.DataSetName = "KeyContab";
                dataSet.Tables[0].TableName = tableName;
                using (FastReport.Report report = new FastReport.Report())
                {
                    report.Load(VelvaNor.GlobalObject.ServerPath + "\\Risorse\\" + VelvaNor.GlobalObject.NomeAzienda + "\\Reports\\" + nomeFRX + ".frx");
                    report.RegisterData(dataSet);
                    report.Prepare();
                    FastReport.Export.PdfSimple.PDFSimpleExport pdfExport = new FastReport.Export.PdfSimple.PDFSimpleExport();
                    pdfExport.Export(report, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf");
                }
                u.apriProcesso(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceStampaReport", "Stampa", true);
            }
        }

        /// <summary>
        /// Stampa multi data table
        /// </summary>
        /// <param name="sqlQuery">Query principale</param>
        /// <param name="tableName">Elenco delle tabelle prese dalla query principale</param>
        /// <param name="nomeFRX">Nome frx</param>
        public string StampaMultiDataTable(string sqlQuery, string[] tableName, string nomeFRX, bool apriFile = false)
        {
            string percorsoFile = "";
            try
            {
                VelvaNor.Service.UtilityFile uf = new VelvaNor.Service.UtilityFile();

                DataSet dataSet = new DataSet();

                dataSet = Db.queryToDS(sqlQuery);
                // Names are applied by position: with {"Testata", "Righe"}, Tables[0] becomes
                // Testata and Tables[1] Righe. Extra tables keep their names; more names than
                // tables makes Tables[e] throw, which is logged, and the method returns "".
                for (int e = 0; e < tableName.Length; e++)
                {
                    dataSet.DataSetName = "KeyContab";
                    dataSet.Tables[e].TableName = tableName[e];
                }
                
                using (FastReport.Report report = new FastReport.Report())
                {
                    report.Load(VelvaNor.GlobalObject.ServerPath + "\\Risorse\\" + VelvaNor.GlobalObject.NomeAzienda + "\\Reports\\" + nomeFRX + ".frx");
                    report.RegisterData(dataSet);
                    report.Prepare();
                    FastReport.Export.PdfSimple.PDFSimpleExport pdfExport = new FastReport.Export.PdfSimple.PDFSimpleExport();
                    pdfExport.Export(report, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf");
                }
                // Assigned only after the export completes, so any exception before this point
                // leaves the returned path empty.
                percorsoFile =  Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf";

                // When apriFile is false the caller gets the path and decides what to do with the
                // file.
                if(apriFile)
                {
                    u.apriProcesso(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf");
                }
                    
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceStampaReport", "Stampa", true);
            }
            return percorsoFile;
        }

        /// <summary>
        /// Registers ds exactly as given, without setting DataSetName or table names, so the caller
        /// must name them as the template expects.
        /// </summary>
        public string StampaMultiDataTable(DataSet ds, string nomeFRX, bool apriFile = false)
        {
            string percorsoFileFRF = "";
            string percorsoFile = "";
            try
            {
                using (FastReport.Report report = new FastReport.Report())
                {
                    // Kept in a local only for building the load path; it is not returned.
                    percorsoFileFRF = VelvaNor.GlobalObject.ServerPath + "\\Risorse\\" + VelvaNor.GlobalObject.NomeAzienda + "\\Reports\\" + nomeFRX + ".frx";
                    report.Load(percorsoFileFRF);
                    report.RegisterData(ds);
                    report.Prepare();
                    FastReport.Export.PdfSimple.PDFSimpleExport pdfExport = new FastReport.Export.PdfSimple.PDFSimpleExport();
                    pdfExport.Export(report, Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf");
                }
                percorsoFile = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf";

                if (apriFile)
                {
                    u.apriProcesso(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/" + nomeFRX + ".pdf");
                }

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, "ServiceStampaReport", "Stampa", true);
            }
            // Returns "" if anything failed before the path was set, even though the exception
            // itself is only logged.
            return percorsoFile;
        }
        #endregion
    }
}
