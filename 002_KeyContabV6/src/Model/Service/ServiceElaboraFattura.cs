/*
 * Turns delivery notes (DDT) and client service contracts into invoices in the "FPR" register,
 * writing invoice header, line, cause and extra-data rows through an IAccessoDB chosen at
 * construction for SQL Server or Access. Both invoicing methods follow the same path: they fill
 * query templates from QueryCore by text replacement, read candidate rows, get a new invoice
 * number from ServiceFatturaDifferita, fill the header with updateRecord, insert the lines, and
 * then rebuild the VAT and total fields from a summary query. Before each new number is taken they
 * set the global whereCondition and sezionaleFattura. Errors are written to a log through
 * ServiceGestisciEccezione and the method returns false. Results and questions go to the user
 * through modal message boxes, so every run needs the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KeyContab_V6.Model.Service.ViewModel;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6.Model.Service
{
    /// <summary>
    /// Holds no state between calls apart from the helper objects below, so one instance can run
    /// several invoicing passes in a row.
    /// </summary>
    public class ServiceElaboraFattura
    {
        #region Variabili
        /// <summary>
        /// Chosen once in the constructor; every query in this class goes through it, so the
        /// database type must be set before the class is created.
        /// </summary>
        IAccessoDB Db;
        /// <summary>
        /// Used only for single-field lookups with RecuperaCampo (table, field, WHERE text); an
        /// empty result is treated as "no value" by the callers.
        /// </summary>
        Utility utility = new Utility();
        /// <summary>
        /// Supplies the SQL templates whose placeholders (Data1, Data2, Param1, Param2, PARAM,
        /// PARAMCLI) are filled by string replacement below.
        /// </summary>
        QueryCore queryCore = new QueryCore();
        /// <summary>
        /// Receives stack trace, message, class and method name whenever one of the public methods
        /// catches an exception.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        #endregion

        #region Constructor
        public ServiceElaboraFattura()
        {
            // Any value other than "SQL" selects the Access back end, and the same test decides
            // the date formats used by the query builders further down.
            if(VelvaNor.GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }
            else
            {
                Db = new AccessoDbAccess("");
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null input gives null, which string interpolation and concatenation
        /// turn into empty text.
        /// </summary>
        private static string TestoSql(object valore)
        {
            return valore?.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Produces the literal written into the contract UPDATE statements: yyyyMMdd for SQL
        /// Server and yyyy-MM-dd for Access. The invariant culture keeps the digits and separators
        /// the same whatever the regional settings.
        /// </summary>
        private static string DataSql(DateTime data)
        {
            return VelvaNor.GlobalObject.Database == "SQL"
                ? data.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
                : data.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Creates one deferred invoice per client that has DDT rows in the DataDal–DataAl range,
        /// optionally only for CodiceCliente. It copies each DDT line into CliFatMovim, carries
        /// over extra management data, and stamps the invoice number on the DDT header. Returns
        /// true once the client list has been walked, false on missing input, no DDT or any
        /// exception. The progress bar and label are optional and updated after each invoiced
        /// client.
        /// </summary>
        public bool ElaboraFattureDifferite(ElaboraFatturaViewModel elaboraDTO , string sezionale, ProgressBar progress = null, Label lbl = null)
        {
            // Both fields are compared with the empty string only, so a null value passes this
            // check.
            if(elaboraDTO.TipoDocumento != "" && elaboraDTO.DataFatturazione != "")
            {
                string querydt = queryCore.qryElaboraFatturaDifferita();
                // The date placeholders are written as year/month/day for SQL Server and
                // month/day/year for Access. For example day 5 of month 3 of year Y becomes Y/3/5
                // or 3/5/Y; months and days get no leading zeros.
                if(VelvaNor.GlobalObject.Database == "SQL")
                {
                    querydt = querydt.Replace("Data1", $"{elaboraDTO.DataDal.Year}/{elaboraDTO.DataDal.Month}/{elaboraDTO.DataDal.Day}");
                    querydt = querydt.Replace("Data2", $"{elaboraDTO.DataAl.Year}/{elaboraDTO.DataAl.Month}/{elaboraDTO.DataAl.Day}");
                }
                else
                {
                    querydt = querydt.Replace("Data1", $"{elaboraDTO.DataDal.Month}/{elaboraDTO.DataDal.Day}/{elaboraDTO.DataDal.Year}");
                    querydt = querydt.Replace("Data2", $"{elaboraDTO.DataAl.Month}/{elaboraDTO.DataAl.Day}/{elaboraDTO.DataAl.Year}");
                }

                // PARAMCLI is always replaced, with either a client filter or nothing, so no
                // placeholder text is left in the query sent to the database.
                if (elaboraDTO.CodiceCliente != "")
                {
                    querydt = querydt.Replace("PARAMCLI", " AND (DDTTesta.CodiceCliente = '"+elaboraDTO.CodiceCliente?.Replace("'", "''")+"')");
                } else
                {
                    querydt = querydt.Replace("PARAMCLI", "");
                }

                DataTable dtDDT = new DataTable();
                try
                {
                    dtDDT = Db.queryToDT(querydt);

                    // Each row of dtDDT is one client, with the client code in column 0; every row
                    // adds the same share to the progress bar.
                    if(dtDDT.Rows.Count > 0)
                    {
                        // Share of the bar for one client. With 3 clients it is 33.33, so after
                        // the second client the bar shows Convert.ToInt32(66.67) = 67 and after
                        // the third 100.
                        double percent = 100.0 / dtDDT.Rows.Count;
                        foreach (DataRow row in dtDDT.Rows)
                        {
                            // Rows with an empty client code are skipped and do not advance the
                            // progress bar.
                            if (row.ItemArray[0].ToString() != "")
                            {
                                string queryDTT = queryCore.qryElaboraDDT();
                                // This query lists the DDT lines of the current client; it is
                                // filled here but only run after the invoice header has been
                                // written.
                                queryDTT = queryDTT.Replace("Param1", TestoSql(row.ItemArray[0]));
                                if (VelvaNor.GlobalObject.Database == "SQL")
                                {
                                    queryDTT = queryDTT.Replace("Data1", $"{elaboraDTO.DataDal.Year}/{elaboraDTO.DataDal.Month}/{elaboraDTO.DataDal.Day}");
                                    queryDTT = queryDTT.Replace("Data2", $"{elaboraDTO.DataAl.Year}/{elaboraDTO.DataAl.Month}/{elaboraDTO.DataAl.Day}");
                                }
                                else
                                {
                                    queryDTT = queryDTT.Replace("Data1", $"{elaboraDTO.DataDal.Month}/{elaboraDTO.DataDal.Day}/{elaboraDTO.DataDal.Year}");
                                    queryDTT = queryDTT.Replace("Data2", $"{elaboraDTO.DataAl.Month}/{elaboraDTO.DataAl.Day}/{elaboraDTO.DataAl.Year}");
                                }

                                // These shared globals are set before the invoice number is
                                // requested and stay set after this method returns.
                                VelvaNor.GlobalObject.whereCondition = queryCore.whereFatturaFPR();
                                VelvaNor.GlobalObject.sezionaleFattura = "FPR";
                                ServiceFatturaDifferita serviceFatturaDifferita = new ServiceFatturaDifferita();
                                string NewNumeroFattura = "";
                                // The register passed here is the caller's sezionale argument,
                                // while the global register above is fixed to "FPR".
                                NewNumeroFattura = serviceFatturaDifferita.InserisciNuovaFattura(sezionale);

                                string CodiceAgente = utility.RecuperaCampo("Cliente", "CodiceAgente", "CodiceCliente = '" + TestoSql(row.ItemArray[0]) + "'");
                                string IDPagamento = utility.RecuperaCampo("Cliente", "IDPagamento", "CodiceCliente = '" + TestoSql(row.ItemArray[0]) + "'");

                                ElaborazioneDDTInFatturaViewModel elaborazioneDDTInFatturaViewModel = new ElaborazioneDDTInFatturaViewModel();
                                elaborazioneDDTInFatturaViewModel.Causale = "Fatturazione Differita";
                                elaborazioneDDTInFatturaViewModel.CodiceCliente = row.ItemArray[0].ToString();
                                elaborazioneDDTInFatturaViewModel.CodiceAgente = CodiceAgente;
                                elaborazioneDDTInFatturaViewModel.IDPagamento = IDPagamento;
                                elaborazioneDDTInFatturaViewModel.EsigibilitàIVA = "I";
                                elaborazioneDDTInFatturaViewModel.TipoDocumento = elaboraDTO.TipoDocumento;
                                elaborazioneDDTInFatturaViewModel.FLAGDDT = 1;
                                elaborazioneDDTInFatturaViewModel.Data = elaboraDTO.DataFatturazione;
                                // The number returned above identifies the header row that
                                // updateRecord fills. FLAGDDT = 1 and the fixed cause mark it as
                                // an invoice built from DDT.
                                Db.updateRecord<ElaborazioneDDTInFatturaViewModel>(elaborazioneDDTInFatturaViewModel, "CliFatTesta", $"NumeroFattura = '{NewNumeroFattura}'");

                                DataTable ddt = new DataTable();
                                // Column layout used below: 0 DDT number, 1 article, 2
                                // description, 5 unit, 6 quantity, 7 price, 8 and 9 discounts, 10
                                // line total, 11 nature, 12 VAT code, 13 lot, 15 the DDT line
                                // counter. Columns 3, 4 and 14 are not read.
                                ddt = Db.queryToDT(queryDTT);
                                for (int i = 0; i < ddt.Rows.Count; i++)
                                {
                                    CliFatMovimViewModel cliFatMovimViewModel = new CliFatMovimViewModel();
                                    cliFatMovimViewModel.NumeroDDT = ddt.Rows[i].ItemArray[0].ToString();
                                    cliFatMovimViewModel.NumeroFattura = NewNumeroFattura;
                                    cliFatMovimViewModel.CodiceArticolo = ddt.Rows[i].ItemArray[1].ToString();
                                    cliFatMovimViewModel.Descrizione = ddt.Rows[i].ItemArray[2].ToString();
                                    cliFatMovimViewModel.UnitaDiMisura = ddt.Rows[i].ItemArray[5].ToString();
                                    cliFatMovimViewModel.QTArticolo = Convert.ToDouble(ddt.Rows[i].ItemArray[6]);
                                    cliFatMovimViewModel.PrezzoArticolo = Convert.ToDouble(ddt.Rows[i].ItemArray[7]);
                                    cliFatMovimViewModel.SC1 = Convert.ToDouble(ddt.Rows[i].ItemArray[8]);
                                    cliFatMovimViewModel.SC2 = Convert.ToDouble(ddt.Rows[i].ItemArray[9]);
                                    cliFatMovimViewModel.TotaleArticolo = Convert.ToDouble(ddt.Rows[i].ItemArray[10]);
                                    cliFatMovimViewModel.Natura = ddt.Rows[i].ItemArray[11].ToString();
                                    cliFatMovimViewModel.idCodiceIva = ddt.Rows[i].ItemArray[12].ToString();
                                    cliFatMovimViewModel.Lotto = ddt.Rows[i].ItemArray[13].ToString();
                                    Db.inserisciRecord<CliFatMovimViewModel>(cliFatMovimViewModel, "CliFatMovim");

                                    // The extra data is keyed by the DDT line counter in column
                                    // 15; when a line has none, no CliFatMovim row gets
                                    // FlagAltriDati set.
                                    if (Db.recordCount("DDTMovimAltriDatiGestionali", $"WHERE ContatoreDDTMovim = '{TestoSql(ddt.Rows[i].ItemArray[15])}'")>0)
                                    {
                                        DataTable dt = new DataTable();
                                        string query = $"SELECT TipoDato, RiferimentoTesto, RiferimentoNumero, RiferimentoData FROM DDTMovimAltriDatiGestionali WHERE ContatoreDDTMovim = '{TestoSql(ddt.Rows[i].ItemArray[15])}'";
                                        dt = Db.queryToDT(query);
                                        // The highest Contatore for this invoice is taken as the
                                        // line inserted just above. This relies on the insert
                                        // happening immediately before and on Contatore growing
                                        // with each insert.
                                        string idCliFatMovim = "SELECT Max(CliFatMovim.Contatore) AS MaxDiContatore FROM CliFatMovim WHERE NumeroFattura = '" + TestoSql(NewNumeroFattura) + "'";
                                        idCliFatMovim = Db.stringQueryLastID(idCliFatMovim);
                                        for (int c = 0; c < dt.Rows.Count; c++)
                                        {
                                            CliFatMovimAltriDatiGestionali cliFatMovimAltriDatiGestionali = new CliFatMovimAltriDatiGestionali();
                                            cliFatMovimAltriDatiGestionali.ContatoreCliFatMovim = Convert.ToInt32(idCliFatMovim);
                                            cliFatMovimAltriDatiGestionali.TipoDato = dt.Rows[c].ItemArray[0].ToString();
                                            cliFatMovimAltriDatiGestionali.RiferimentoTesto = dt.Rows[c].ItemArray[1].ToString();
                                            cliFatMovimAltriDatiGestionali.RiferimentoNumero = Convert.ToInt32(dt.Rows[c].ItemArray[2]);
                                            cliFatMovimAltriDatiGestionali.RiferimentoData = Convert.ToDateTime(dt.Rows[c].ItemArray[3]);
                                            Db.inserisciRecord<CliFatMovimAltriDatiGestionali>(cliFatMovimAltriDatiGestionali, "CliFatMovimAltriDatiGestionali");
                                            // Runs once per copied extra-data row; the result is
                                            // the same as running it once, because the line
                                            // counter does not change inside this loop.
                                            query = $"UPDATE CliFatMovim SET FlagAltriDati = 1 WHERE Contatore = {idCliFatMovim}";
                                            Db.sqlCommand(query);

                                        }
                                        

                                    }

                                    // Runs for every line, so a DDT with several lines is stamped
                                    // several times with the same invoice number.
                                    Db.sqlCommand($"UPDATE DDTTesta SET FlagFattura = '{TestoSql(NewNumeroFattura)}' WHERE NumeroDDT = '{TestoSql(ddt.Rows[i].ItemArray[0])}'");
                                }

                                // The summary query is pointed at the CliFatMovim lines of this
                                // invoice. The replacement is case-sensitive, so Param1 and Param2
                                // do not clash with PARAM.
                                string queryImponibile = queryCore.qryCalcoloImponibileIva();
                                queryImponibile = queryImponibile.Replace("Param1", $"{"NumeroFattura"}");
                                queryImponibile = queryImponibile.Replace("Param2", $"{"CliFatMovim"}");
                                queryImponibile = queryImponibile.Replace("PARAM", NewNumeroFattura);
                                DataTable dtImporto = new DataTable();
                                dtImporto = Db.queryToDT(queryImponibile);

                                // Column 1 of each summary row adds to the taxable base and column
                                // 2 to the VAT. Rows of (100, 22) and (50, 5) give Iva 27 and
                                // Totale 177.
                                double ImportoBase = 0, ImportoCalcolato = 0;
                                foreach (DataRow riga in dtImporto.Rows)
                                {
                                    // Each sum has its own try, so a value that cannot be
                                    // converted is skipped for that column only and the run goes
                                    // on.
                                    try
                                    {
                                        ImportoBase = ImportoBase + Convert.ToDouble(riga.ItemArray[1].ToString());
                                    }
                                    catch (Exception)
                                    {
                                       
                                    }
                                    try
                                    {
                                        ImportoCalcolato = ImportoCalcolato + Convert.ToDouble(riga.ItemArray[2].ToString());
                                    }
                                    catch(Exception)
                                    {

                                    }
                                }
                                Db.updateField(ImportoCalcolato, "CliFatTesta", "Iva", $"NumeroFattura = '{NewNumeroFattura}'");

                                Db.updateField(ImportoBase + ImportoCalcolato, "CliFatTesta", "Totale", $"NumeroFattura = '{NewNumeroFattura}'");

                                string NomeSocieta = utility.RecuperaCampo("Cliente", "NomeSocietà", $"CodiceCliente = '{TestoSql(row.ItemArray[0])}'");

                                // Shown once per client and modal, so the loop waits for the user
                                // to press OK before invoicing the next client.
                                CustomMessageBox.RJMessageBox.Show("FATTURA " + NewNumeroFattura + "Del Cliente "+ NomeSocieta+" Elaborata Con Successo", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                if (progress != null)
                                {
                                    // Math.Min keeps rounding from pushing the value above the
                                    // bar's Maximum. IndexOf searches the rows from the start, so
                                    // the cost grows with the number of clients.
                                    progress.Value = Math.Min(progress.Maximum, Convert.ToInt32(percent * (dtDDT.Rows.IndexOf(row) + 1)));
                                    if (lbl != null)
                                    {
                                        lbl.Text = progress.Value.ToString() + "%";
                                    }
                                }
                            }
                        }
                        // True means only that the list was walked; clients skipped for an empty
                        // code do not change it.
                        return true;
                    } else
                    {
                        // Also reached when the client filter or the date range matches no DDT.
                        CustomMessageBox.RJMessageBox.Show("Non Ci Sono Documenti Di Trasporto Da Elaborare", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // On any exception the work already written for earlier clients, and for the
                    // current client up to the failure, stays in the database.
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                    return false;
                }
              
            } else
            {
                CustomMessageBox.RJMessageBox.Show("Dati Obbligatori Mancanti, Ti Prego di inserire Tutti I Campi Richiesti", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Accepts a billing date only if it is not earlier than the latest date already present in
        /// the FPR invoice headers. Both values are strings parsed with Convert.ToDateTime, so the
        /// current culture decides how they are read.
        /// </summary>
        public bool ControlloValiditaDataFattura(string DataFatturazione)
        {
            string queryUltimaData = "SELECT Max(CliFatTesta.Data) AS MaxDiData FROM CliFatTesta " +  queryCore.whereFatturaFPR();
            string UltimaData = "";
            try
            {
                UltimaData = Db.stringQueryLastID(queryUltimaData);
                // Equal dates are accepted, so several invoices may share the last date used. If
                // either string cannot be parsed, the exception is logged below and the date is
                // rejected.
                if (Convert.ToDateTime(DataFatturazione) >= Convert.ToDateTime(UltimaData))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                return false;
            }
        }

        /// <summary>
        /// Lists every suspended contract in ClienteContratti with one modal message each and
        /// returns nothing. Failures are only logged.
        /// </summary>
        public void ControlloContrattiSospesi() {
            // The count runs outside the try, so an error here is not caught by the handler below.
            if (Db.recordCount("ClienteContratti", "WHERE Sospeso = 1") > 0)
            {
                string query = $"SELECT TipoContratto, CodiceCliente FROM ClienteContratti WHERE Sospeso = 1";

                DataTable dtContratti = new DataTable();
                try
                {
                    dtContratti = Db.queryToDT(query);
                    for (int x = 0; x < dtContratti.Rows.Count; x++)
                    {
                        string NomeSocieta = utility.RecuperaCampo("Cliente", "NomeSocietà", "CodiceCliente = '" + TestoSql(dtContratti.Rows[x].ItemArray[1]) + "'");
                        // Clients without a company name are shown by first name and surname
                        // instead. When those fields are also empty, the shown name is a single
                        // space.
                        if (NomeSocieta == "")
                        {
                            NomeSocieta = utility.RecuperaCampo("Cliente", "Nome", "CodiceCliente = '" + TestoSql(dtContratti.Rows[x].ItemArray[1]) + "'");
                            NomeSocieta = NomeSocieta + " " + utility.RecuperaCampo("Cliente", "Cognome", "CodiceCliente = '" + TestoSql(dtContratti.Rows[x].ItemArray[1]) + "'");
                        }
                        CustomMessageBox.RJMessageBox.Show("Contratto : " + dtContratti.Rows[x].ItemArray[0].ToString() + " Sospeso", "Cliente : " + NomeSocieta, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        /// <summary>
        /// Invoices the client contracts due in the DataDal–DataAl range, one invoice per client,
        /// asking the user contract by contract. After each contract the user accepts, its dates
        /// move forward by its Spread in months. Returns false on missing input, a contract without
        /// valid dates, or any other exception. Returns true otherwise, including when nothing was
        /// found.
        /// </summary>
        public bool ElaboraFattureContratti(ElaboraFatturaViewModel elaboraFatture)
        {
            if (elaboraFatture.TipoDocumento != "" && elaboraFatture.DataFatturazione != "")
            {
                    string queryGroup = queryCore.qryElaboraContratti();

                if (VelvaNor.GlobalObject.Database == "SQL")
                {
                    queryGroup = queryGroup.Replace("Data1", $"{elaboraFatture.DataDal.Year}/{elaboraFatture.DataDal.Month}/{elaboraFatture.DataDal.Day}");
                    queryGroup = queryGroup.Replace("Data2", $"{elaboraFatture.DataAl.Year}/{elaboraFatture.DataAl.Month}/{elaboraFatture.DataAl.Day}");
                }
                else
                {
                    queryGroup = queryGroup.Replace("Data1", $"{elaboraFatture.DataDal.Month}/{elaboraFatture.DataDal.Day}/{elaboraFatture.DataDal.Year}");
                    queryGroup = queryGroup.Replace("Data2", $"{elaboraFatture.DataAl.Month}/{elaboraFatture.DataAl.Day}/{elaboraFatture.DataAl.Year}");
                }

                if (elaboraFatture.CodiceCliente != "")
                {
                    // The HAVING clause is added to the end of the template text. It only makes a
                    // valid query when the template's last clause is a GROUP BY that exposes
                    // CodiceCliente.
                    queryGroup = queryGroup + " Having CodiceCliente = '"+elaboraFatture.CodiceCliente?.Replace("'", "''")+"'";
                }

                DataTable dtGroup = new DataTable();
                try
                {
                    // Each row is one client, with the code in column 0; the client's contracts
                    // are read separately below.
                    dtGroup = Db.queryToDT(queryGroup);
                    if(dtGroup.Rows.Count > 0)
                    {

                        foreach (DataRow row in dtGroup.Rows)
                        {
                            // The display name falls back to first name and surname, as in
                            // ControlloContrattiSospesi, and titles every question shown for this
                            // client.
                            string NomeSocieta = utility.RecuperaCampo("Cliente", "NomeSocietà", "CodiceCliente = '" + TestoSql(row.ItemArray[0]) + "'");
                            if (NomeSocieta == "")
                            {
                                NomeSocieta = utility.RecuperaCampo("Cliente", "Nome", "CodiceCliente = '" + TestoSql(row.ItemArray[0]) + "'");
                                NomeSocieta = NomeSocieta + " " + utility.RecuperaCampo("Cliente", "Cognome", "CodiceCliente = '" + TestoSql(row.ItemArray[0]) + "'");
                            }
                            string selectQuery = queryCore.qryContratto();

                            if (VelvaNor.GlobalObject.Database == "SQL")
                            {
                                selectQuery = selectQuery.Replace("Data1", $"{elaboraFatture.DataDal.Year}/{elaboraFatture.DataDal.Month}/{elaboraFatture.DataDal.Day}");
                                selectQuery = selectQuery.Replace("Data2", $"{elaboraFatture.DataAl.Year}/{elaboraFatture.DataAl.Month}/{elaboraFatture.DataAl.Day}");
                            }
                            else
                            {
                                selectQuery = selectQuery.Replace("Data1", $"{elaboraFatture.DataDal.Month}/{elaboraFatture.DataDal.Day}/{elaboraFatture.DataDal.Year}");
                                selectQuery = selectQuery.Replace("Data2", $"{elaboraFatture.DataAl.Month}/{elaboraFatture.DataAl.Day}/{elaboraFatture.DataAl.Year}");
                            }
                            selectQuery = selectQuery.Replace("Param1", TestoSql(row.ItemArray[0]));
                            DataTable dtContratti = new DataTable();
                            dtContratti = Db.queryToDT(selectQuery);

                            string NewNumeroFattura = "";
                            string Causale = "";



                            // The flag is reset for each client, so the first contract accepted
                            // opens the client's invoice and any later accepted contracts add
                            // lines to it.
                            bool NewNumeroFatturaFlag = true;
                            // UPDATE statements are held here and run only after all contracts of
                            // the client are handled. The early return on a contract without dates
                            // therefore leaves this client's contract dates unchanged.
                            List<string> aggiornamentiContratti = new List<string>();
                            for (int x = 0; x < dtContratti.Rows.Count; x++)
                            {
                                // A No answer skips the contract: no line is written and its dates
                                // are not moved.
                                DialogResult dialogResult = CustomMessageBox.RJMessageBox.Show("Servizio : " + dtContratti.Rows[x].ItemArray[2].ToString() + "  Fatturare?", "Cliente : " + NomeSocieta, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dialogResult.Equals(DialogResult.Yes))
                                {
                                    if(NewNumeroFatturaFlag)
                                    { 
                                    ServiceFatturaDifferita serviceFatturaDifferita = new ServiceFatturaDifferita();
                                    VelvaNor.GlobalObject.sezionaleFattura = "FPR";
                                    VelvaNor.GlobalObject.whereCondition = queryCore.whereFatturaFPR();
                                    NewNumeroFattura = serviceFatturaDifferita.InserisciNuovaFattura("FPR");
                                    string IDPagamento = utility.RecuperaCampo("Cliente", "IDPagamento", "CodiceCliente = '" + TestoSql(row.ItemArray[0]) + "'");
                                    string CodiceAgente = utility.RecuperaCampo("Cliente", "CodiceAgente", "CodiceCliente = '" + TestoSql(row.ItemArray[0]) + "'");
                                    ElaborazioneDDTInFatturaViewModel elaborazioneDDTInFatturaViewModel = new ElaborazioneDDTInFatturaViewModel();
                                    elaborazioneDDTInFatturaViewModel.IDPagamento = IDPagamento;
                                    elaborazioneDDTInFatturaViewModel.CodiceAgente = CodiceAgente;
                                    elaborazioneDDTInFatturaViewModel.EsigibilitàIVA = "I";
                                    elaborazioneDDTInFatturaViewModel.Causale = Causale;
                                    elaborazioneDDTInFatturaViewModel.CodiceCliente = row.ItemArray[0].ToString();
                                    elaborazioneDDTInFatturaViewModel.TipoDocumento = elaboraFatture.TipoDocumento;
                                    // FLAGDDT = 0 marks this header as not coming from DDT. The
                                    // header's own cause is left empty; contract causes go into
                                    // CliFatTestaCausale instead.
                                    elaborazioneDDTInFatturaViewModel.FLAGDDT = 0;
                                    elaborazioneDDTInFatturaViewModel.Data = elaboraFatture.DataFatturazione;
                                    Db.updateRecord<ElaborazioneDDTInFatturaViewModel>(elaborazioneDDTInFatturaViewModel, "CliFatTesta", $"NumeroFattura = '{NewNumeroFattura}'");
                                        NewNumeroFatturaFlag = false;
                                    }
                                    if(dtContratti.Rows[x].ItemArray[10].ToString() != "")
                                    {
                                        // Each distinct cause is stored once per invoice, even
                                        // when several accepted contracts carry the same one.
                                        if(Db.recordCount("CliFatTestaCausale", $"WHERE Causale = '{TestoSql(dtContratti.Rows[x].ItemArray[10])}' AND NumeroFattura = '{TestoSql(NewNumeroFattura)}'") == 0)
                                        {
                                               
                                            CliFatTestaCausale cliFatTestaCausale = new CliFatTestaCausale();
                                            cliFatTestaCausale.NumeroFattura = NewNumeroFattura;
                                            cliFatTestaCausale.Causale = dtContratti.Rows[x].ItemArray[10].ToString();
                                            Db.inserisciRecord<CliFatTestaCausale>(cliFatTestaCausale, "CliFatTestaCausale");
                                        }
                                    }
                                    //Spread
                                    int Spread = Convert.ToInt32(dtContratti.Rows[x].ItemArray[7].ToString());
                                    DateTime DataScadenza = new DateTime();
                                    DateTime DataInizio = new DateTime();
                                    DateTime DataFatturazione = new DateTime();
                                    // Only an exception with the HResult in the filter is handled
                                    // here. Any other conversion error reaches the outer catch,
                                    // which logs it and leaves the rows already written.
                                    try
                                    {
                                        DataScadenza = Convert.ToDateTime(dtContratti.Rows[x].ItemArray[5].ToString());
                                        DataInizio = Convert.ToDateTime(dtContratti.Rows[x].ItemArray[4].ToString());
                                        DataFatturazione = Convert.ToDateTime(dtContratti.Rows[x].ItemArray[6].ToString());
                                    } catch(Exception eccezione) when(eccezione.HResult == -2146233033)
                                    {
                                        CustomMessageBox.RJMessageBox.Show("Non è stato Possibile Continuare con L'elaborazione Della Fattura "+ NewNumeroFattura+" a causa Della Mancanza Di Data nel Contratto Controlla Il Contratto "+dtContratti.Rows[x].ItemArray[2].ToString()+" E Riprova", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        // Removes the header, lines and causes of this client's
                                        // invoice, including lines from contracts accepted earlier
                                        // in the same loop. Invoices and contract updates of
                                        // earlier clients stay as they are.
                                        Db.sqlCommand($"DELETE FROM CliFatTesta WHERE NumeroFattura = '{NewNumeroFattura}'");
                                        Db.sqlCommand($"DELETE FROM CliFatMovim WHERE NumeroFattura = '{NewNumeroFattura}'");
                                        Db.sqlCommand($"DELETE FROM CliFatTestaCausale WHERE NumeroFattura = '{TestoSql(NewNumeroFattura)}'");
                                        return false;
                                    }
                                    
                                    //Inserimento del Cli Fat Movim
                                    string UnitadiMisura = utility.RecuperaCampo("Articolo", "UNITADIMISURA", "CodiceArticolo = '" + TestoSql(dtContratti.Rows[x].ItemArray[9]) + "'");
                                    string idCodiceIva = utility.RecuperaCampo("Articolo", "idCodiceIva", "CodiceArticolo = '" + TestoSql(dtContratti.Rows[x].ItemArray[9]) + "'");
                                    string Aliquota = utility.RecuperaCampo("CodiceIva", "Aliquota", "idCodiceIvA = '" + TestoSql(idCodiceIva) + "'");
                                    // An article with no VAT rate is given rate 22, and the same
                                    // text "22" is stored as its VAT code.
                                    if(Aliquota == "")
                                    {
                                        CustomMessageBox.RJMessageBox.Show("Il Codice Articolo: "+ dtContratti.Rows[x].ItemArray[9].ToString() + " Non ha CodiceIva e verrà Impostato Di Default, il 22%", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        Aliquota = "22";
                                        idCodiceIva = Aliquota;
                                    }
                                    double Iva = Convert.ToDouble(dtContratti.Rows[x].ItemArray[8]) * Convert.ToDouble(Aliquota) / 100;
                                    string Descrizione = dtContratti.Rows[x].ItemArray[2].ToString();
                                    // Any apostrophe in the description is doubled before the line
                                    // record is built.
                                    if (Descrizione.Contains("'"))
                                    {
                                        Descrizione = Descrizione.Replace("'", "''");
                                    }
                                    CliFatMovimViewModel cliFatMovimView = new CliFatMovimViewModel();
                                    cliFatMovimView.NumeroFattura = NewNumeroFattura;
                                    cliFatMovimView.CodiceArticolo = dtContratti.Rows[x].ItemArray[9].ToString();
                                    cliFatMovimView.Descrizione = Descrizione;
                                    cliFatMovimView.DataInizioPeriodo = Convert.ToDateTime(DataInizio);
                                    cliFatMovimView.DataFinePeriodo = Convert.ToDateTime(DataScadenza);
                                    cliFatMovimView.UnitaDiMisura = UnitadiMisura;
                                    // A contract always produces one line of quantity 1, whose
                                    // price and total are both the contract amount in column 8.
                                    cliFatMovimView.QTArticolo = 1;
                                    cliFatMovimView.PrezzoArticolo = Convert.ToDouble(dtContratti.Rows[x].ItemArray[8]);
                                        cliFatMovimView.idCodiceIva = idCodiceIva;
                                        cliFatMovimView.TotaleArticolo = Convert.ToDouble(dtContratti.Rows[x].ItemArray[8]);
                                    Db.inserisciRecord<CliFatMovimViewModel>(cliFatMovimView, "CliFatMovim");
                                    // AddMonths keeps the day where it can and otherwise uses the
                                    // last day of the target month: day 31 of month 1 plus 1 month
                                    // gives the last day of month 2.
                                    DataFatturazione = DataFatturazione.AddMonths(Spread);
                                    DataInizio = DataInizio.AddMonths(Spread);
                                    DataScadenza = DataScadenza.AddMonths(Spread);
                                    string UpdateContratti = $"UPDATE ClienteContratti SET DataInizio = '{DataSql(DataInizio)}', DataScadenza = '{DataSql(DataScadenza)}', DataFatturazione = '{DataSql(DataFatturazione)}' WHERE Contatore = {dtContratti.Rows[x].ItemArray[0].ToString()}";
                                    aggiornamentiContratti.Add(UpdateContratti);
                                }
                                // The header totals are rebuilt after every contract, whether or
                                // not it was accepted, so the last pass leaves the sums of all
                                // lines written for this invoice.
                                string queryImponibile = queryCore.qryCalcoloImponibileIva();
                                queryImponibile = queryImponibile.Replace("Param1", $"{"NumeroFattura"}");
                                queryImponibile = queryImponibile.Replace("Param2", $"{"CliFatMovim"}");
                                queryImponibile = queryImponibile.Replace("PARAM", NewNumeroFattura);
                                DataTable dtImporto = new DataTable();
                                dtImporto = Db.queryToDT(queryImponibile);

                                double ImportoBase = 0, ImportoCalcolato = 0;
                                // Unlike the deferred method, a value that cannot be converted
                                // here throws and ends the run through the outer catch.
                                foreach (DataRow riga in dtImporto.Rows)
                                {
                                    ImportoBase = ImportoBase + Convert.ToDouble(riga.ItemArray[1].ToString());
                                    ImportoCalcolato = ImportoCalcolato + Convert.ToDouble(riga.ItemArray[2].ToString());
                                }
                                Db.updateField(ImportoCalcolato, "CliFatTesta", "Iva", $"NumeroFattura = '{NewNumeroFattura}'");

                                Db.updateField(ImportoCalcolato + ImportoBase, "CliFatTesta", "Totale", $"NumeroFattura = '{NewNumeroFattura}'");
                            }
                            // Runs only after every contract of the client has been handled and
                            // the totals have been written.
                            foreach (string aggiornamento in aggiornamentiContratti)
                            {
                                Db.sqlCommand(aggiornamento);
                            }

                        }
                    }
                    else
                    {
                            // This warning still leads to a true result, unlike the deferred
                            // method, which returns false when it finds nothing.
                            CustomMessageBox.RJMessageBox.Show("Non Ci Sono Contratti Da Fatturare Per il Range Di Data Selezionato", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                } catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                    return false;
                }
                // Reached after all clients are handled. Contracts the user declined, or never saw
                // because of an error, keep their dates for the next run.
                return true;
            }
            else
            {
                CustomMessageBox.RJMessageBox.Show("Dati Obbligatori Mancanti, Ti Prego di inserire Tutti I Campi Richiesti", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }
    }
}
