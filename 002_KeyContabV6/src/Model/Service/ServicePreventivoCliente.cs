/*
 * Manages customer quotes stored as a PreTesta header plus PreMovim rows linked by
 * NumeroPreventivo, through an IAccessoDB backend picked at construction. It loads headers and
 * rows as DataTables, creates, edits and deletes them, duplicates a whole quote, and copies a
 * quote's rows into the invoice, DDT or production-order tables after the matching service has
 * created the target header. Most methods catch every exception, log it through
 * ServiceGestisciEccezione.FileScriviLog and return a default (empty table, 0, or the identifier
 * reached so far), so callers learn of failures only from those values. Single PreMovim rows are
 * addressed by Contatore, normalised by FormattaContatore before it enters SQL text.
 */
using CustomMessageBox;
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab_V6.Model.ViewModel;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Exceptions;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace KeyContab_V6.Model.Service
{
    /// <summary>
    /// Holds no per-call state: every method builds its own query, and the only shared pieces are
    /// the backend and helper objects created with the instance.
    /// </summary>
    internal class ServicePreventivoCliente
    {
        /// <summary>
        /// Set once in the constructor and used by every query; Access and SQL need different
        /// syntax only for the max-number lookup in InserisciNuovoPreventivo.
        /// </summary>
        IAccessoDB Db;

        Utility utility = new Utility();

        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        QueryCore queryCore = new QueryCore();

        public ServicePreventivoCliente()
        {
            // Any value other than exactly "SQL" selects the Access backend.
            if (GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }
            else
            {
                Db = new AccessoDbAccess("");
            }
        }
        /// <summary>
        /// Rebuilds DatabaseNonPresenteException for the caller so a missing database can be
        /// handled upstream; any other error is logged and an empty table is returned.
        /// </summary>
        public DataTable caricaGrigliaPreventivoClienteRic()
        {
            DataTable dt = new DataTable();
            try
            {
                dt = Db.queryToDT(queryCore.qryPreventivoCliente(), false);
            }
            catch (DatabaseNonPresenteException )
            {
                throw new DatabaseNonPresenteException();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name,System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        /// <summary>
        /// The column order is relied on by DuplicaPreventivo, which reads by position: 2
        /// CodiceCliente, 3 Iva, 6 CodiceAgente, 7 Imponibile, 8 Totale, 9 Natura, 10 IdPagamento,
        /// 11 CodiceMagazzino. On error the table is empty.
        /// </summary>
        public DataTable caricaPreTesta(string numPreventivo)
        {
            DataTable dt = new DataTable();
            // Single quotes are doubled so a number such as A'1 becomes the literal 'A''1'; a null
            // number interpolates as an empty literal and matches only empty keys.
            string qry = "SELECT PreTesta.NumeroPreventivo, PreTesta.Data, PreTesta.CodiceCliente, PreTesta.Iva, PreTesta.FLAGFATTURATO, PreTesta.FLAGDDT, PreTesta.CodiceAgente, PreTesta.Imponibile, PreTesta.Totale, PreTesta.Natura, PreTesta.IdPagamento, PreTesta.CodiceMagazzino " +
                              $"FROM PreTesta WHERE NumeroPreventivo = '{numPreventivo?.Replace("'", "''")}'";
            try
            {
                dt = Db.queryToDT(qry, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        /// <summary>
        /// Rows come back ordered by Contatore, and the column positions are fixed because the
        /// duplicate and export methods index them: 2 code, 3 description, 4 and 5 period dates, 6
        /// unit, 7 quantity, 8 price, 9 and 10 discounts, 11 line total, 12 Natura, 13 idCodiceIva,
        /// 14 Lotto, 15 Provvigione.
        /// </summary>
        public DataTable caricaGrigliaPreMovim(string numPreventivo)
        {
            DataTable dt = new DataTable();
            string qry = "SELECT PreMovim.CONTATORE, PreMovim.NumeroPreventivo, PreMovim.CodiceArticolo, PreMovim.Descrizione, PreMovim.DataInizioPeriodo, PreMovim.DataFinePeriodo, PreMovim.UnitaDiMisura, PreMovim.QtArticolo, PreMovim.PrezzoArticolo, PreMovim.SC1, PreMovim.SC2, PreMovim.TotaleArticolo, PreMovim.Natura, PreMovim.idCodiceIva, PreMovim.Lotto, PreMovim.Provvigione " +
                         $"FROM PreMovim WHERE PreMovim.NumeroPreventivo = '{numPreventivo?.Replace("'", "''")}' ORDER BY Contatore";
            try
            {
                dt = Db.queryToDT(qry, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        /// <summary>
        /// Reserves the next quote number by reading the current maximum, adding one and inserting
        /// a header holding only that number and today's date. On failure the value reached so far
        /// is returned, which may be empty or the unformatted maximum.
        /// </summary>
        public string InserisciNuovoPreventivo()
        {
            string idNumeroPreventivo = "";
            // Val turns the text key into a number in Access so the maximum is numeric; the SQL
            // variant takes Max over the column without conversion, so it follows the column's own
            // ordering.
            string qry = "SELECT Max(Val(NumeroPreventivo)) As MaxPreventivo FROM PreTesta";
            if (GlobalObject.Database == "SQL")
                qry = "SELECT Max(NumeroPreventivo) As MaxPreventivo FROM PreTesta";
            try
            {
                idNumeroPreventivo = Db.stringQueryLastID(qry);
                // An empty PreTesta yields no maximum, so it is treated as 0 and the first quote
                // gets number 1.
                if (idNumeroPreventivo == "")
                    idNumeroPreventivo = "0";
                // For a stored maximum of "7" this gives 8, and setIDFattura then formats "8" into
                // the stored key; non-integer text makes Convert.ToInt32 throw, which is logged
                // below and no header is inserted.
                int intMaxPreventivo = Convert.ToInt32(idNumeroPreventivo) + 1;
                idNumeroPreventivo = utility.setIDFattura(Convert.ToString(intMaxPreventivo));
                // The date is written as text in the current culture's short date format.
                string qry2 = $"INSERT INTO PreTesta (NumeroPreventivo, Data) VALUES ('{idNumeroPreventivo}', '{DateTime.Now.ToShortDateString()}')";
                Db.sqlCommand(qry2);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return idNumeroPreventivo;
        }

        /// <summary>
        /// Adds an otherwise empty PreMovim row for the quote; its columns are filled afterwards by
        /// AggiornaCorpoPreventivo or AggiornaGrigliaDaArticoloSelezionato using the row's
        /// Contatore.
        /// </summary>
        public void InserisciPreMovim(string numeroPreventivo)
        {
            string qry = "INSERT INTO PreMovim (NumeroPreventivo) VALUES ('" + numeroPreventivo?.Replace("'", "''") + "')";
            try
            {
                Db.sqlCommand(qry);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return ;
            }
        }

        /// <summary>
        /// Writes the view model's values into PreTesta through updateRecord with an empty filter
        /// string and returns the affected row count, or 0 if the call threw.
        /// </summary>
        public int ModificaPreventivoCliente(PreventivoClienteViewModel preventivoClienteViewModel)
        {
            int nRows=0;
            try
            {
                nRows=Db.updateRecord<PreventivoClienteViewModel>(preventivoClienteViewModel,"PreTesta","");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return nRows;
        }

        /// <summary>
        /// Removes a quote completely: header first, then all its rows.
        /// </summary>
        public void EliminaPreventivoCliente(string numeroPreventivo)
        {
            string qry = "DELETE FROM PreTesta WHERE NumeroPreventivo = " + "'"+ numeroPreventivo?.Replace("'", "''") + "'";
            string qry2 = "DELETE FROM PreMovim WHERE NumeroPreventivo = " + "'"+ numeroPreventivo?.Replace("'", "''") + "'";
            try
            {
                // If the header delete throws, the row delete is never run and the rows remain.
                Db.sqlCommand(qry);
                Db.sqlCommand(qry2);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return;
            }
        }

        /// <summary>
        /// Builds one OR filter, e.g. {"1","2"} gives "NumeroPreventivo = '1' OR NumeroPreventivo =
        /// '2' OR ", and the Substring drops the trailing four-character " OR ". A null array
        /// throws outside the try and reaches the caller.
        /// </summary>
        public void EliminaPreventivoClienteMulti(string[] numeroPreventivo)
        {
            string filtroWhere="";
            for (int x = 0; x < numeroPreventivo.Length; x++)
            {
                filtroWhere = filtroWhere + "NumeroPreventivo = " + "'" + numeroPreventivo[x]?.Replace("'", "''") + "'" + " OR ";
            }
            try
            {
                // With an empty array the filter is empty, Length - 4 is negative and Substring
                // throws; that is caught and logged, and nothing is deleted.
                Db.sqlCommand("DELETE FROM PreTesta WHERE " + filtroWhere.Substring(0, filtroWhere.Length - 4));
                Db.sqlCommand("DELETE FROM PreMovim WHERE " + filtroWhere.Substring(0, filtroWhere.Length - 4));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return;
            }
        }

        /// <summary>
        /// Updates a single column of a single PreMovim row; a non-numeric Contatore makes
        /// FormattaContatore throw inside the try, so it is logged and nothing is written.
        /// </summary>
        public void AggiornaCorpoPreventivo(string contatore, string nomeColonna, object Valore)
        {
            try
            {
                Db.updateField(Valore, "PreMovim", nomeColonna, "Contatore = " + FormattaContatore(contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return;
            }
        }

        /// <summary>
        /// Copies the fields of a chosen article into the PreMovim row identified by Contatore.
        /// </summary>
        public void AggiornaGrigliaDaArticoloSelezionato(string Contatore, ArticoloRichiamatoViewModel articoloRichiamatoViewModel)
        {
            try
            {
                Db.updateRecord<ArticoloRichiamatoViewModel>(articoloRichiamatoViewModel, "PreMovim", $"Contatore = {FormattaContatore(Contatore)}");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return;
            }
        }
        /// <summary>
        /// Deletes one PreMovim row by Contatore; the numeric normalisation keeps the unquoted
        /// value valid in the WHERE clause.
        /// </summary>
        public void EliminaRigaCorpoDDT(string Contatore)
        {
            string qry;
            try
            {
                qry = "DELETE FROM PreMovim WHERE Contatore = " + FormattaContatore(Contatore);
                Db.sqlCommand(qry);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return;
            }
        }

        /// <summary>
        /// Fills the shared totals query template by text replacement: Param1 becomes the key
        /// column, Param2 the rows table and PARAM the escaped quote number.
        /// </summary>
        public DataTable recuperaTotaliPreventivo(string numeroPreventivo)
        {
            DataTable dt = new DataTable();
            string qry = queryCore.qryCalcoloImponibileIva();
            qry = qry.Replace("Param1", "NumeroPreventivo");
            qry = qry.Replace("Param2", "PreMovim");
            // String.Replace is case-sensitive, so PARAM does not touch the already replaced
            // Param1 and Param2 markers; a null quote number removes PARAM from the text instead
            // of replacing it.
            qry = qry.Replace("PARAM", numeroPreventivo?.Replace("'", "''"));
            try
            {
                dt = Db.queryToDT(qry, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        /// <summary>
        /// Copies a quote under a new number: reserves a header, copies the source header into it
        /// with both flags reset to 0, then re-inserts every source row under the new number. If
        /// the source number has no header, Rows[0] throws, the error is logged, and the header
        /// reserved in the first step stays in PreTesta.
        /// </summary>
        public void DuplicaPreventivo(string numeroPreventivo)
        {
            try
            {
                // Must come first, because the copied header and every copied row need the new
                // number.
                string incremento = InserisciNuovoPreventivo();

                DataTable dtPreTesta = caricaPreTesta(numeroPreventivo);
                // The date at position 1 is not copied, so the duplicate keeps the date set when
                // the number was reserved.
                PreventivoClienteViewModel preventivoClienteViewModel = new PreventivoClienteViewModel()
                {
                    NumeroPreventivo = incremento,
                    CodiceCliente = dtPreTesta.Rows[0].ItemArray[2].ToString(),
                    Iva = Convert.ToDouble(dtPreTesta.Rows[0].ItemArray[3]),
                    FlagFatturato = 0,
                    FlagDDT = 0,
                    CodiceAgente = dtPreTesta.Rows[0].ItemArray[6].ToString(),
                    Imponibile = Convert.ToDouble(dtPreTesta.Rows[0].ItemArray[7]),
                    Totale = Convert.ToDouble(dtPreTesta.Rows[0].ItemArray[8]),
                    Natura = dtPreTesta.Rows[0].ItemArray[9].ToString(),
                    IDPagamento = dtPreTesta.Rows[0].ItemArray[10].ToString(),
                    CodiceMagazzino = dtPreTesta.Rows[0].ItemArray[11].ToString()
                };
                Db.updateRecord<PreventivoClienteViewModel>(preventivoClienteViewModel, "PreTesta", $"NumeroPreventivo = '{incremento}'");
                DataTable dt = caricaGrigliaPreMovim(numeroPreventivo);
                // A DBNull in any numeric column makes Convert throw and leaves the loop; rows
                // inserted before that point stay in PreMovim.
                foreach (DataRow item in dt.Rows)
                {

                    PreMovimViewModel preMovimViewModel = new PreMovimViewModel()
                    {
                        NumeroPreventivo = incremento,
                        CodiceArticolo = item.ItemArray[2].ToString(),
                        Descrizione = item.ItemArray[3].ToString(),
                        UnitaDiMisura = item.ItemArray[6].ToString(),
                        QTArticolo = Convert.ToDouble(item.ItemArray[7]),
                        PrezzoArticolo = Convert.ToDouble(item.ItemArray[8]),
                        Sc1 = Convert.ToDouble(item.ItemArray[9]),
                        Sc2 = Convert.ToDouble(item.ItemArray[10]),
                        TotaleArticolo = Convert.ToDouble(item.ItemArray[11]),
                        Natura = item.ItemArray[12].ToString(),
                        idCodiceIva = item.ItemArray[13].ToString(),
                        Lotto = item.ItemArray[14].ToString(),
                        Provvigione = Convert.ToDecimal(item.ItemArray[15])
                    };
                    // Each date is converted in its own try so an empty or invalid date leaves the
                    // property at its default instead of dropping the row.
                    try
                    {
                        preMovimViewModel.DataInizioPeriodo = Convert.ToDateTime(item.ItemArray[4]);
                    }catch (Exception exDataInizio)
                    {

                    }
                    try
                    {
                        preMovimViewModel.DataFinePeriodo = Convert.ToDateTime(item.ItemArray[5]);
                    }
                    catch (Exception exDataFine)
                    {

                    }
                    Db.inserisciRecord<PreMovimViewModel>(preMovimViewModel, "PreMovim");
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

        }

        /// <summary>
        /// Builds an OR filter of unquoted counters, e.g. {"5","9"} gives "Contatore = 5 OR
        /// Contatore = 9". FormattaContatore runs before the try, so a non-numeric entry throws to
        /// the caller and nothing is deleted.
        /// </summary>
        public void EliminaRigaCorpoPreventivoMulti(string[]contatorePreMovim)
        {
            string filtroWhere="";
            for (int x = 0; x < contatorePreMovim.Length; x++)
            {
                filtroWhere = filtroWhere + "Contatore = " + FormattaContatore(contatorePreMovim[x]) + " OR ";
            }
            try
            {
                Db.sqlCommand("DELETE FROM PreMovim WHERE " + filtroWhere.Substring(0, filtroWhere.Length - 4));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return;
            }
        }

        /// <summary>
        /// Accepts only integer text within long range, using invariant culture: " 42 " becomes
        /// "42" and "+7" becomes "7". Anything else throws FormatException or OverflowException,
        /// and null throws ArgumentNullException, so no other text reaches the SQL built from it.
        /// </summary>
        private static string FormattaContatore(string contatore)
        {
            return long.Parse(contatore, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Has no try, so any database error reaches the caller.
        /// </summary>
        public DataTable RecuperaProgressivi()
        {
            return Db.queryToDT("SELECT NumeroPreventivo FROM PreTesta", false); ;
        }

        /// <summary>
        /// Creates an invoice number through ServiceFatturaDifferita outside the try, so that
        /// call's exceptions reach the caller. It then fills the CliFatTesta header, inserts one
        /// CliFatMovim row per quote row and marks the quote as invoiced. The invoice number is
        /// returned even when a later step failed.
        /// </summary>
        public string EsportaPreventivoInFattura(PreventivoClienteViewModel preCliente, DataTable dtPreventivoCliente,string TipoDocumento, string sezionale)
        {
            ServiceFatturaDifferita serviceFattura = new ServiceFatturaDifferita();
            string numDoc = serviceFattura.InserisciNuovaFattura(sezionale);

            PreventivoInFatturaViewModel preventivoInFatturaViewModel = new PreventivoInFatturaViewModel()
            {
                Natura = preCliente.Natura,
                CodiceAgente = preCliente.CodiceAgente,
                TipoDocumento = TipoDocumento,
                Iva = preCliente.Iva,
                CodiceMagazzino = preCliente.CodiceMagazzino,
                CodiceCliente = preCliente.CodiceCliente,
                IDPagamento = preCliente.IDPagamento,
                Totale = preCliente.Totale
            };
            try
            {
                Db.updateRecord<PreventivoInFatturaViewModel>(preventivoInFatturaViewModel, "CliFatTesta", $"NumeroFattura = '{numDoc}'");
                foreach (DataRow CorpoDocumento in dtPreventivoCliente.Rows )
                {
                    // Rows are read by the PreMovim column positions; the article code and
                    // description have single quotes doubled before insertion.
                    CliFatMovimViewModel cliFatMovimViewModel = new CliFatMovimViewModel()
                    {
                        NumeroFattura =numDoc,
                        CodiceArticolo = CorpoDocumento.ItemArray[2].ToString().Replace("'","''"),
                        Descrizione = CorpoDocumento.ItemArray[3].ToString().Replace("'", "''"),
                        UnitaDiMisura = CorpoDocumento.ItemArray[6].ToString(),
                        QTArticolo = Convert.ToDouble(CorpoDocumento.ItemArray[7]),
                        PrezzoArticolo = Convert.ToDouble(CorpoDocumento.ItemArray[8]),
                        SC1 = Convert.ToDouble(CorpoDocumento.ItemArray[9]),
                        SC2 = Convert.ToDouble(CorpoDocumento.ItemArray[10]),
                        TotaleArticolo = Convert.ToDouble(CorpoDocumento.ItemArray[11]),
                        Natura = CorpoDocumento.ItemArray[12].ToString(),
                        idCodiceIva = CorpoDocumento.ItemArray[13].ToString()
                    };
                    try
                    {
                        cliFatMovimViewModel.DataInizioPeriodo = Convert.ToDateTime(CorpoDocumento.ItemArray[4]);
                    }
                    catch (Exception exDataInizio)
                    {
                    }
                    try
                    {
                        cliFatMovimViewModel.DataFinePeriodo = Convert.ToDateTime(CorpoDocumento.ItemArray[5]);
                    }
                    catch (Exception exDataFine)
                    {

                    }
                    Db.inserisciRecord<CliFatMovimViewModel>(cliFatMovimViewModel, "CliFatMovim");
                }
                // Reached only after every row was inserted, since any exception jumps to the
                // catch, so the FlagFatturato mark is set only on a complete copy.
                Db.sqlCommand("UPDATE PreTesta SET FlagFatturato = '1' WHERE NumeroPreventivo = '" + preCliente.NumeroPreventivo?.Replace("'", "''") + "'");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return numDoc;
        }

        /// <summary>
        /// Same copy flow as the invoice export, targeting DDTTesta and DDTMovim, with the quote
        /// date also copied to the header.
        /// </summary>
        public string EsportaPreventivoInDDT(PreventivoClienteViewModel preCliente, DataTable dtMovimentiPreventivo)
        {
            ServiceDocumentoDiTrasporto serviceDDT = new ServiceDocumentoDiTrasporto();
            string Incremento = serviceDDT.InserisciNuovoDDT();
            // An empty number from the DDT service stops the export before anything is written,
            // and the caller gets the empty string.
            if (Incremento == "") return "";

            PreventivoInDDTViewModel preventivoInDDTViewModel = new PreventivoInDDTViewModel()
            {
                Natura=preCliente.Natura,
                Totale =preCliente.Totale,
                CodiceCliente =preCliente.CodiceCliente,
                CodiceAgente =preCliente.CodiceAgente,
                IDPagamento =preCliente.IDPagamento,
                Data = preCliente.Data,
                Iva= preCliente.Iva,
                CodiceMagazzino=preCliente.CodiceMagazzino
            };
            try
            {
                Db.updateRecord(preventivoInDDTViewModel, "DDTTesta", $"NumeroDDT = '{Incremento}'");
                foreach (DataRow item in dtMovimentiPreventivo.Rows)
                {
                    DDTMovimViewModel dDTMovimViewModel = new DDTMovimViewModel()
                    {
                        NumeroDDT = Incremento,
                        CodiceArticolo = item.ItemArray[2].ToString(),
                        Descrizione = item.ItemArray[3].ToString(),
                        UnitaDiMisura = item.ItemArray[6].ToString(),
                        QTArticolo = Convert.ToDouble(item.ItemArray[7]),
                        PrezzoArticolo = Convert.ToDouble(item.ItemArray[8]),
                        SC1 = Convert.ToDouble(item.ItemArray[9]),
                        SC2 = Convert.ToDouble(item.ItemArray[10]),
                        TotaleArticolo = Convert.ToDouble(item.ItemArray[11]),
                        Natura = item.ItemArray[12].ToString(),
                        idCodiceIva = item.ItemArray[13].ToString()
                    };
                    try
                    {
                        dDTMovimViewModel.DataInizioPeriodo = Convert.ToDateTime(item.ItemArray[4]);
                    }
                    catch (Exception exDataInizio)
                    {

                    }
                    try
                    {
                        dDTMovimViewModel.DataFinePeriodo = Convert.ToDateTime(item.ItemArray[5]);
                    }
                    catch (Exception exDataFine)
                    {

                    }
                    Db.inserisciRecord(dDTMovimViewModel, "DDTMovim");
                    Db.sqlCommand("UPDATE PreTesta SET FlagDDT = '1' WHERE NumeroPreventivo = '" + preCliente.NumeroPreventivo?.Replace("'", "''") + "'");
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return Incremento;
        }

        /// <summary>
        /// Copies the quote header into OrdProdTesta, reusing the DDT header view model, and each
        /// row into OrdProdMovim; no flag is written to PreTesta.
        /// </summary>
        public string EsportaPreventivoInOrdineProduzione(PreventivoClienteViewModel preCliente, DataTable dtDaEsportare)
        {
            ServiceOrdineProduzione serviceOrd = new ServiceOrdineProduzione();
            string Incremento = serviceOrd.InserisciNuovoOrdine();

            PreventivoInDDTViewModel preventivoInDDTViewModel = new PreventivoInDDTViewModel()
            {
                Natura = preCliente.Natura,
                Totale = preCliente.Totale,
                CodiceCliente = preCliente.CodiceCliente,
                CodiceAgente = preCliente.CodiceAgente,
                IDPagamento = preCliente.IDPagamento,
                Data = preCliente.Data,
                Iva = preCliente.Iva,
                CodiceMagazzino = preCliente.CodiceMagazzino
            };
            try
            {
                Db.updateRecord(preventivoInDDTViewModel, "OrdProdTesta", $"NumeroOrdine = '{Incremento}'");
                foreach (DataRow item in dtDaEsportare.Rows)
                {
                    OrdProdMovimViewModel OrdProdMovimViewModel = new OrdProdMovimViewModel()
                    {
                        NumeroOrdine = Incremento,
                        CodiceArticolo = item.ItemArray[2].ToString(),
                        Descrizione = item.ItemArray[3].ToString(),
                        UnitaDiMisura = item.ItemArray[6].ToString(),
                        QTArticolo = Convert.ToDouble(item.ItemArray[7]),
                        PrezzoArticolo = Convert.ToDouble(item.ItemArray[8]),
                        SC1 = Convert.ToDouble(item.ItemArray[9]),
                        SC2 = Convert.ToDouble(item.ItemArray[10]),
                        TotaleArticolo = Convert.ToDouble(item.ItemArray[11]),
                        Natura = item.ItemArray[12].ToString(),
                        idCodiceIva = item.ItemArray[13].ToString()
                    };
                    try
                    {
                        OrdProdMovimViewModel.DataInizioPeriodo = Convert.ToDateTime(item.ItemArray[4]);
                    }
                    catch (Exception exDataInizio)
                    {

                    }
                    try
                    {
                        OrdProdMovimViewModel.DataFinePeriodo = Convert.ToDateTime(item.ItemArray[5]);
                    }
                    catch (Exception exDataFine)
                    {

                    }
                    Db.inserisciRecord(OrdProdMovimViewModel, "OrdProdMovim");
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return Incremento;
        }

        /// <summary>
        /// Drives a complete export for the UI: loads the quote rows, runs the row-level overload,
        /// confirms with a message and opens the new production order in the shared panel. Returns
        /// true only if all of this ran without throwing.
        /// </summary>
        public bool EsportaPreventivoInOrdineProduzione(Form formChiamante,string numeroPreventivo, PreventivoClienteViewModel preventivoClienteViewModel)
        {
            bool ExportOK = false;
            try
            {
                DataTable dt = caricaGrigliaPreMovim(numeroPreventivo);
                string NumeroOrdineProduzioneIncrementale = EsportaPreventivoInOrdineProduzione(preventivoClienteViewModel, dt);
                RJMessageBox.Show("Preventivo Esportato Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                utility.aperturaFormInPanel(new frmOrdineProduzione(NumeroOrdineProduzioneIncrementale,false),GlobalObject.pnlContenitoreForm);
                ExportOK = true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            // Runs on both success and failure, so the calling form is always closed after this
            // call.
            formChiamante.Dispose();
            return ExportOK;
        }
    }
}
