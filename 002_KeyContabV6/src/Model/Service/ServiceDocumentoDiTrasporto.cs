/*
 * Manages transport documents held in three tables: a header table DDTTesta, a line table
 * DDTMovim, and DDTMovimAltriDatiGestionali for extra data per line. It builds SQL strings and
 * runs them through one IAccessoDB, chosen when the object is created. Grids and combos load as
 * DataTables. Headers are numbered from the highest existing number, and documents can be edited,
 * deleted, duplicated or converted into an invoice in CliFatTesta and CliFatMovim. Text is spliced
 * in through sqlTesto, numeric counters through sqlNumero and column names through sqlColonna.
 * Most methods log exceptions through ServiceGestisciEccezione rather than throwing, so callers
 * see failure only as an empty table, an empty string, false or a flag string.
 */
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

using System;
using System.Data;

namespace KeyContab_V6.Model.Service
{
    public class ServiceDocumentoDiTrasporto
    {
        /// <summary>
        /// Set once in the constructor; every statement of this instance goes through the same
        /// database object.
        /// </summary>
        private IAccessoDB Db;
        private readonly Utility utility = new Utility();
        private readonly QueryCore queryCore = new QueryCore();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceDocumentoDiTrasporto()
        {
            // Only the exact text "SQL" selects the SQL Server access class; any other value, null
            // included, selects the Access one.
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
        /// Doubles every apostrophe so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null, and string concatenation then renders it as nothing,
        /// giving a comparison with ''.
        /// </summary>
        private static string sqlTesto(string valore)
        {
            return valore?.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only values that parse as a long, which the callers splice unquoted after
        /// "Contatore =". For example " 42" gives "42", while "12a", "" or null give the literal
        /// NULL.
        /// </summary>
        private static string sqlNumero(string valore)
        {
            return long.TryParse(valore, out long numero) ? numero.ToString() : "NULL";
        }

        /// <summary>
        /// Wraps a column name in square brackets and doubles any closing bracket, so a]b becomes
        /// [a]]b]; null stays null.
        /// </summary>
        private static string sqlColonna(string valore)
        {
            return valore == null ? null : "[" + valore.Replace("]", "]]") + "]";
        }

        public DataTable caricaGrigliaDocumentoDiTrasporto()
        {
            DataTable dt = new DataTable();
            // The template holds the placeholder WhereCondition, which is replaced by the shared
            // filter; a null filter removes the placeholder entirely.
            string query = queryCore.qryDocumentoTrasporto();
            query = query.Replace("WhereCondition", GlobalObject.WhereConditionDDT);
            try
            {
                dt = Db.queryToDT(query, false);
            }
            catch (VelvaNor.Exceptions.DatabaseNonPresenteException)
            {
                // Only a missing-database error reaches the caller; every other exception is
                // logged and the empty table created above is returned.
                throw new VelvaNor.Exceptions.DatabaseNonPresenteException();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dt;
        }

        /// <summary>
        /// Despite the parameter name, the value is matched against NumeroDDT in all three tables.
        /// </summary>
        public void EliminaDDT(string NumFattura)
        {
            // The three deletes run as separate statements in this order. If one throws, the later
            // ones are skipped and the earlier deletions stay.
            string queryRiga = "DELETE FROM DDTTesta WHERE NumeroDDT = '" + sqlTesto(NumFattura) + "'";
            string queryCorpo = "DELETE FROM DDTMovim WHERE NumeroDDT = '" + sqlTesto(NumFattura) + "'";
            string queryAltriDati = "DELETE FROM DDTMovimAltriDatiGestionali WHERE NumeroDDT = '" + sqlTesto(NumFattura) + "'";
            try
            {
                Db.sqlCommand(queryRiga);
                Db.sqlCommand(queryCorpo);
                Db.sqlCommand(queryAltriDati);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        //non cancellare
        public DataTable caricaGrigliaMovimentiDDTSospesi()
        {
            DataTable dt = new DataTable();
            // Selects lines whose header has an empty or null FlagFattura, meaning no invoice
            // number has been written there by ConvertiDDTInFattura. Because of the LEFT JOIN,
            // lines with no header at all also have a null FlagFattura and are included. The dbo
            // prefix ties this query to the SQL Server layout.
            string query = "SELECT dbo.DDTMovim.CodiceArticolo, dbo.DDTMovim.Descrizione, dbo.DDTMovim.DataInizioPeriodo, dbo.DDTMovim.DataFinePeriodo, dbo.DDTMovim.UnitadiMisura, " +
                "dbo.DDTMovim.qtArticolo, dbo.DDTMovim.PrezzoArticolo, dbo.DDTMovim.Sc1, dbo.DDTMovim.Sc2, dbo.DDTMovim.TotaleArticolo, dbo.DDTMovim.Provvigione " +
                "FROM dbo.DDTMovim LEFT OUTER JOIN " +
                "dbo.DDTTesta ON dbo.DDTMovim.NumeroDDT = dbo.DDTTesta.NumeroDDT " +
                "WHERE(dbo.DDTTesta.FlagFattura = N'') OR (dbo.DDTTesta.FlagFattura IS NULL)";

            try
            {
                dt = Db.queryToDT(query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dt;
        }

        public string InserisciNuovoDDT()
        {
            // The number of the new header, or an empty string if any step fails;
            // DuplicaDocumentoDiTrasporto relies on that empty value.
            string numeroDDT = "";

            // The shared filter is kept as a fragment to append after an existing condition. Here
            // it must be the query's only clause, so AND is swapped for WHERE and swapped back
            // right after the query text is built. Replace acts on every occurrence of the word.
            if (GlobalObject.WhereConditionDDT != null)
            {
                GlobalObject.WhereConditionDDT = GlobalObject.WhereConditionDDT.Replace("AND", "WHERE");
            }
            // Right(...,4) takes the last four characters of each number, and the maximum is taken
            // over that text. For "A0007" and "A0012" it yields "0012".
            string queryLastCliFat = "SELECT Max(Right(dbo.DDTTesta.NumeroDDT,4)) AS MaxFattura FROM DDTTesta " + GlobalObject.WhereConditionDDT;
            if (GlobalObject.WhereConditionDDT != null)
            {
                GlobalObject.WhereConditionDDT = GlobalObject.WhereConditionDDT.Replace("WHERE", "AND");
            }
            try
            {
                numeroDDT = Db.stringQueryLastID(queryLastCliFat);
                // An empty result means no header matched the filter, so numbering starts from
                // zero.
                if (numeroDDT == "")
                {
                    numeroDDT = "0";
                }
                // Continuing the example, "0012" becomes 12 and then 13. A suffix that is not
                // numeric makes Convert.ToInt32 throw, which ends up in the catch below.
                Int32 num = Convert.ToInt32(numeroDDT) + 1;
                // The new number is the current series prefix followed by the counter as formatted
                // by utility.setIdProtocollo.
                numeroDDT = GlobalObject.SezionaleDDT + utility.setIdProtocollo(Convert.ToString(num));

                string dataOggi = DateTime.Now.ToShortDateString();
                // The date uses the current culture's short format, cut to at most ten characters,
                // and is written as text into the insert.
                string queryNuovoCliFat = $"INSERT INTO DDTTesta (NumeroDDT, Data) VALUES ('{numeroDDT}', '{dataOggi.Substring(0, Math.Min(10, dataOggi.Length))}')";
                Db.sqlCommand(queryNuovoCliFat);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                numeroDDT = "";
            }

            return numeroDDT;
        }

        //DUPLICA 
        public void DuplicaDocumentoDiTrasporto(string numeroDDT, string Codice, bool cliFor)
        {
            //caricamento dati descrittivi finestra DDT
            DataTable dtDDT = caricaDDTCorrente(numeroDDT);

            // Copies the source header into a fresh document dated today, with the given customer
            // or supplier code and the invoiced flags reset. There is no try block here, so any
            // exception reaches the caller.
            DocumentoDiTrasportoViewModel dDTModifica = new DocumentoDiTrasportoViewModel();

            // The new header is created first. If numbering fails, nothing is copied.
            string numeroDDTNuovo = InserisciNuovoDDT();
            if (numeroDDTNuovo == "")
            {
                return;
            }

            dDTModifica.Data = DateTime.Now;
            dDTModifica.CodiceCliente = Codice;
            // ItemArray indexes follow the column order of the SELECT in caricaDDTCorrente: 2
            // Totale, 3 Iva, 7 IDPagamento through 16 CodiceAgente, and 18 CodiceMagazzino.
            // Rows[0] requires that the source document exists. Columns 0, 1, 4, 5, 6 and 17 are
            // replaced rather than copied.
            dDTModifica.Totale = dtDDT.Rows[0].ItemArray[2] is DBNull ? 0 : Convert.ToDouble(dtDDT.Rows[0].ItemArray[2]);
            dDTModifica.Iva = dtDDT.Rows[0].ItemArray[3] is DBNull ? 0 : Convert.ToDouble(dtDDT.Rows[0].ItemArray[3]);
            dDTModifica.FlagFatturato = 0;
            dDTModifica.Fornitore = cliFor;
            dDTModifica.IDPagamento = dtDDT.Rows[0].ItemArray[7].ToString();
            dDTModifica.Causale = dtDDT.Rows[0].ItemArray[8].ToString();
            dDTModifica.Aspetto = dtDDT.Rows[0].ItemArray[9].ToString();
            dDTModifica.NumeroColli = dtDDT.Rows[0].ItemArray[10] is DBNull ? 0 : Convert.ToInt32(dtDDT.Rows[0].ItemArray[10]);
            dDTModifica.Peso = dtDDT.Rows[0].ItemArray[11].ToString();
            dDTModifica.TipoDiResa = dtDDT.Rows[0].ItemArray[12].ToString();
            dDTModifica.CodiceVettore = dtDDT.Rows[0].ItemArray[13].ToString();
            // A DBNull value prints as an empty string, so the transport date is set only when the
            // source has one.
            if (dtDDT.Rows[0].ItemArray[14].ToString() != "")
            {
                dDTModifica.DataOraTrasporto = Convert.ToDateTime(dtDDT.Rows[0].ItemArray[14]);
            }
            dDTModifica.Natura = dtDDT.Rows[0].ItemArray[15].ToString();
            dDTModifica.CodiceAgente = dtDDT.Rows[0].ItemArray[16].ToString();
            dDTModifica.FlagNonFatturare = false;
            dDTModifica.CodiceMagazzino = dtDDT.Rows[0].ItemArray[18].ToString();

            // Writes all copied header fields onto the row that InserisciNuovoDDT has just
            // inserted.
            Db.updateRecord<DocumentoDiTrasportoViewModel>(dDTModifica, "DDTTesta", "NumeroDDT = '" + numeroDDTNuovo + "'");

            //caricamento dati corpo documento di trasporto
            DataTable dtDDTCorpo = caricaGrigliaDDTMovim(numeroDDT);

            // Indexes follow the column order of caricaGrigliaDDTMovim: 2 CodiceArticolo up to 13
            // IdCodiceIva. Contatore, Lotto, Provvigione and the lines' extra management data are
            // not copied.
            foreach (DataRow dr in dtDDTCorpo.Rows)
            {
                DDTMovimViewModel dDTMovim = new DDTMovimViewModel();

                dDTMovim.NumeroDDT = numeroDDTNuovo;
                dDTMovim.CodiceArticolo = dr.ItemArray[2].ToString();
                dDTMovim.Descrizione = dr.ItemArray[3].ToString();
                if (dr.ItemArray[4].ToString() != "") {
                    dDTMovim.DataInizioPeriodo = Convert.ToDateTime(dr.ItemArray[4]);
                }
                if (dr.ItemArray[5].ToString() != "") {
                    dDTMovim.DataFinePeriodo = Convert.ToDateTime(dr.ItemArray[5]);
                }
                
                dDTMovim.UnitaDiMisura = dr.ItemArray[6].ToString();
                dDTMovim.QTArticolo = Convert.ToDouble(dr.ItemArray[7]);
                dDTMovim.PrezzoArticolo = Convert.ToDouble(dr.ItemArray[8]);
                dDTMovim.SC1 = Convert.ToDouble(dr.ItemArray[9]);
                dDTMovim.SC2 = Convert.ToDouble(dr.ItemArray[10]);
                dDTMovim.TotaleArticolo = Convert.ToDouble(dr.ItemArray[11]);
                dDTMovim.Natura = dr.ItemArray[12].ToString();
                dDTMovim.idCodiceIva = dr.ItemArray[13].ToString();

                Db.inserisciRecord<DDTMovimViewModel>(dDTMovim, "DDTMovim");
            }
        }

        public DataTable caricaDDTCorrente(string NumeroDDT)
        {
            DataTable dt = new DataTable();
            // Callers read this result by position, so the column order of this SELECT must not
            // change.
            string query = "SELECT DDTTesta.Data,DDTTesta.CodiceCliente,DDTTesta.Totale,DDTTesta.Iva,DDTTesta.FLAGFATTURATO,DDTTesta.FLAGFATTURA,DDTTesta.Fornitore,DDTTesta.IDPagamento,DDTTesta.Causale,DDTTesta.Aspetto,DDTTesta.NumeroColli,DDTTesta.Peso,DDTTesta.TipoDiResa,DDTTesta.CodiceVettore,DDTTesta.DataOraTrasporto,DDTTesta.Natura,DDTTesta.CodiceAgente,DDTTesta.FlagNonFatturare,DDTTesta.CodiceMagazzino FROM DDTTesta WHERE(((DDTTesta.NumeroDDT) = '" + sqlTesto(NumeroDDT) + "'))";

            try
            {
                dt = Db.queryToDT(query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dt;
        }

        /// <summary>
        /// Table 0 of the result holds the master data of the customer (CliFor true) or of the
        /// supplier. For a customer, a second table is added only when a preferred site exists, so
        /// callers must check Tables.Count.
        /// </summary>
        public DataSet recuperaDatiCliFor(bool CliFor, string codiceCliFor)
        {
            DataSet dsDettaglio = new DataSet();
            DataTable dtDettaglio = new DataTable();
            try
            {
                string query = "";
                //CLIENTE 
                if (CliFor)
                {
                    query = "SELECT Cliente.Nomesocietà,Cliente.Nome,Cliente.Cognome,Cliente.Indfatturazione,Cliente.NumeroCivico,Cliente.CAP,Cliente.Città,Cliente.Provincia,Cliente.Paese,Cliente.CodiceFiscale,Cliente.PartitaIVA,Cliente.Natura,Cliente.IDPagamento,Cliente.CodiceDestinatario,PEC,Cliente.CodiceAgente,Cliente.idBanca FROM Cliente WHERE CodiceCliente = '" + sqlTesto(codiceCliFor) + "'";
                    dtDettaglio = Db.queryToDT(query, false);
                    dsDettaglio.Tables.Add(dtDettaglio);
                    
                    // The row count decides whether the second query runs at all, so the DataSet
                    // never contains an empty site table.
                    if (Db.recordCount("ClienteSedi", "WHERE CodiceCliente = '" + sqlTesto(codiceCliFor) + "' and Preferita = 1") > 0)
                    {
                        query = "SELECT ClienteSedi.Indirizzo_Destinazione,ClienteSedi.Num_Civico,ClienteSedi.CAP,ClienteSedi.Città,ClienteSedi.Provincia,ClienteSedi.Paese FROM ClienteSedi WHERE CodiceCliente = '" + sqlTesto(codiceCliFor) + "' and Preferita = 1";
                        dtDettaglio = Db.queryToDT(query, false);
                        dsDettaglio.Tables.Add(dtDettaglio);
                    }
                }
                //FORNITORE
                else
                {
                    query = "SELECT Fornitore.NomeSocietà,Fornitore.NomeSocietà1,Fornitore.IndFatturazione,Fornitore.Città,Fornitore.Provincia,Fornitore.CAP,Fornitore.PartitaIVA,Fornitore.CodiceFiscale,Fornitore.Paese,Fornitore.IDPagamento,Fornitore.Natura FROM Fornitore WHERE(((Fornitore.CodiceFornitore) = '" + sqlTesto(codiceCliFor) + "'))";
                    dtDettaglio = Db.queryToDT(query, false);
                    dsDettaglio.Tables.Add(dtDettaglio);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            // After an exception, the tables added before the failure are still returned.
            return dsDettaglio;
        }

        //DDT RIGA
        public bool ModificaDDT(DocumentoDiTrasportoViewModel dDTModifica, string NumeroDDT)
        {
            // Both boolean fields pass through utility.controlloBool before the header row is
            // updated.
            dDTModifica.Fornitore = utility.controlloBool(dDTModifica.Fornitore);
            dDTModifica.FlagNonFatturare = utility.controlloBool(dDTModifica.FlagNonFatturare);
            try
            {
                Db.updateRecord<DocumentoDiTrasportoViewModel>(dDTModifica, "DDTTesta", "NumeroDDT = '" + sqlTesto(NumeroDDT) + "'");
                // True means only that the update did not throw; it does not confirm that a row
                // with that number existed.
                return true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return false;
            }
        }


        //DDT CORPO
        public DataTable caricaGrigliaDDTMovim(string codiceDDT)
        {
            DataTable dt = new DataTable();
            // Lines come back sorted by Contatore. DuplicaDocumentoDiTrasporto reads these columns
            // by position.
            string query = "SELECT DDTMovim.Contatore,DDTMovim.NumeroDDT,DDTMovim.CodiceArticolo,DDTMovim.Descrizione,DDTMovim.DataInizioPeriodo,DDTMovim.DataFinePeriodo,DDTMovim.UnitaDiMisura,DDTMovim.QtArticolo,DDTMovim.PrezzoArticolo,DDTMovim.SC1,DDTMovim.SC2,DDTMovim.TotaleArticolo,DDTMovim.Natura,DDTMovim.IdCodiceIva,DDTMovim.Lotto,DDTMovim.Provvigione " +
                "FROM DDTMovim WHERE NumeroDDT = '" + sqlTesto(codiceDDT) + "' ORDER BY Contatore";
            try
            {
                dt = Db.queryToDT( query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dt;
        }

        public void InserisciNuovoDettaglioArticolo(string codiceDDT)
        {
            // Adds a blank line carrying only the document number. Its other fields are filled
            // afterwards through ModificaArticoloSelezionatoCorpoDDT or AggiornaCorpoDDT, which
            // address the line by its Contatore.
            string query = "INSERT INTO DDTMovim (NumeroDDT) VALUES ('" + sqlTesto(codiceDDT) + "')";
            try
            {
                Db.sqlCommand(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void ModificaArticoloSelezionatoCorpoDDT(string Contatore, ArticoloRichiamatoViewModel cliFatMovim)
        {
            try
            {
                // Writes the properties of the article view model onto the single line whose
                // numeric Contatore matches.
                Db.updateRecord<ArticoloRichiamatoViewModel>(cliFatMovim, "DDTMovim", "Contatore = " + sqlNumero(Contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void AggiornaCorpoDDT(string contatore, string nomeColonna, Object value)
        {
            try
            {
                // Updates one column of one line. The column name is passed to Db.updateField
                // unchanged, unlike AggiornaAltriDatiGestionali, which brackets it.
                Db.updateField(value, "DDTMovim", nomeColonna, "Contatore = " + sqlNumero(contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public DataTable CaricaComboMagazzino()
        {
            DataTable dt = new DataTable();
            // Code and description of every warehouse, with no filter and no ordering.
            string query = "SELECT CodiceMagazzino,Descrizione FROM Magazzino";

            try
            {
                dt = Db.queryToDT(query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dt;
        }

        public DataTable recuperaTotaleArticoli(string NumeroDDT)
        {
            DataTable dt = new DataTable();
            // The template is shared with other documents. Param1 and Param2 become the key column
            // and the line table, and PARAM becomes the document number. Replace is
            // case-sensitive, so PARAM does not touch Param1 or Param2.
            string query = queryCore.qryCalcoloImponibileIva();
            query = query.Replace("Param1", "NumeroDDT");
            query = query.Replace("PARAM", sqlTesto(NumeroDDT));
            query = query.Replace("Param2", "DDTMovim");

            try
            {
                dt = Db.queryToDT(query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dt;
        }

        public void EliminaRigaCorpoDDT(string Contatore)
        {
            try
            {
                // Deletes a single line by counter. Extra management data linked to that line is
                // not removed by this statement.
                Db.sqlCommand("DELETE FROM DDTMOVIM WHERE Contatore = " + sqlNumero(Contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public string ConvertiDDTInFattura(DocumentoDiTrasportoViewModel DDT, DataTable dtDocumentoDiTrasporto, string TipoDocumento, string sezionale, string NumeroDDT)
        {
            // Invoice header values come from the view model passed in, not from the database. The
            // line values come from dtDocumentoDiTrasporto, whose columns are read by name.
            DDTInFatturaViewModel cliFatTesta = new DDTInFatturaViewModel();

            cliFatTesta.FlagFatturato = 0;
            cliFatTesta.IDPagamento = DDT.IDPagamento;
            cliFatTesta.FlagDDT = 1;
            cliFatTesta.CodiceAgente = DDT.CodiceAgente;
            cliFatTesta.Natura = DDT.Natura;
            cliFatTesta.TipoDocumento = TipoDocumento;
            cliFatTesta.Causale = DDT.Causale;
            cliFatTesta.CodiceMagazzino = DDT.CodiceMagazzino;
            cliFatTesta.Totale = DDT.Totale;
            cliFatTesta.CodiceCliente = DDT.CodiceCliente;
            cliFatTesta.Iva = DDT.Iva;
            cliFatTesta.EsigibilitàIva = "I";

            string numeroFattura = "";

            try
            {
                ServiceFatturaDifferita serviceCliFatTestaDiff = new ServiceFatturaDifferita();
                // The invoice number is created by ServiceFatturaDifferita for the given series
                // before anything else is written. The rest of the conversion then updates and
                // fills that invoice.
                numeroFattura = serviceCliFatTestaDiff.InserisciNuovaFattura(sezionale);

                //aggiorno la fattura appena creata in modo da non inserire due campi vuoti
                string Where = "NumeroFattura = '" + numeroFattura + "'";
                Db.updateRecord<DDTInFatturaViewModel>(cliFatTesta, "CliFatTesta", Where);

                foreach (DataRow dr in dtDocumentoDiTrasporto.Rows)
                {
                    CliFatMovimViewModel cliFatMovim = new CliFatMovimViewModel();
                    cliFatMovim.NumeroFattura = numeroFattura;
                    // Article code and description are stored with apostrophes doubled.
                    cliFatMovim.CodiceArticolo = dr["CodiceArticolo"].ToString().Replace("'", "''");
                    cliFatMovim.Descrizione = dr["Descrizione"].ToString().Replace("'", "''");
                    // A null or unparsable period date leaves the property at its default, and the
                    // conversion goes on.
                    try
                    {
                        cliFatMovim.DataInizioPeriodo = Convert.ToDateTime(dr["DataInizioPeriodo"]);
                    }
                    catch (Exception)
                    {
                        
                    }
                    try
                    {
                        cliFatMovim.DataFinePeriodo = Convert.ToDateTime(dr["DataFinePeriodo"]);
                    }
                    catch (Exception)
                    {
                        
                    }
                        
                    cliFatMovim.UnitaDiMisura = dr["UnitaDiMisura"].ToString();
                    cliFatMovim.QTArticolo = Convert.ToDouble(dr["QtArticolo"]);
                    cliFatMovim.PrezzoArticolo = Convert.ToDouble(dr["PrezzoArticolo"]);
                    cliFatMovim.SC1 = Convert.ToDouble(dr["SC1"]);
                    cliFatMovim.SC2 = Convert.ToDouble(dr["SC2"]);
                    cliFatMovim.TotaleArticolo = Convert.ToDouble(dr["TotaleArticolo"]);
                    cliFatMovim.Natura = dr["Natura"].ToString();
                    cliFatMovim.idCodiceIva = dr["IdCodiceIva"].ToString();
                    cliFatMovim.Lotto = dr["Lotto"].ToString();
                    cliFatMovim.NumeroDDT = NumeroDDT;

                    Db.inserisciRecord<CliFatMovimViewModel>(cliFatMovim, "CliFatMovim");
                    // Extra data is looked up by the DDT line's Contatore, column "Contatore" here
                    // and ItemArray[0] in the next query. The table must therefore have Contatore
                    // as its first column.
                    if(Db.recordCount("DDTMovimAltriDatiGestionali", $"WHERE ContatoreDDTMovim = '{dr["Contatore"]}'") > 0 )
                    {
                        DataTable dtAltriDatiGestionali = new DataTable();
                        string queryAltriDati = "SELECT TipoDato, RiferimentoTesto, RiferimentoNumero, RiferimentoData FROM DDTMovimAltriDatiGestionali " +
                            "WHERE ContatoreDDTMovim = '" + dr.ItemArray[0].ToString() + "'";
                        dtAltriDatiGestionali = Db.queryToDT(queryAltriDati, false);
                        // The invoice line just inserted is taken to be the one with the highest
                        // Contatore for this invoice; the extra data rows are attached to that
                        // counter.
                        string query = "SELECT Max(CliFatMovim.Contatore) AS MaxDiContatore FROM CliFatMovim WHERE NumeroFattura = '" + sqlTesto(numeroFattura) + "'";
                        query = Db.stringQueryLastID(query);
                        for(int i = 0; i < dtAltriDatiGestionali.Rows.Count; i++)
                        {
                            CliFatMovimAltriDatiGestionali cliFatMovimAltriDatiGestionali = new CliFatMovimAltriDatiGestionali();
                            cliFatMovimAltriDatiGestionali.ContatoreCliFatMovim = Convert.ToInt32(query);
                            cliFatMovimAltriDatiGestionali.TipoDato = dtAltriDatiGestionali.Rows[i]["TipoDato"].ToString();
                            cliFatMovimAltriDatiGestionali.RiferimentoTesto = dtAltriDatiGestionali.Rows[i]["RiferimentoTesto"].ToString();
                            // A null RiferimentoNumero makes Convert.ToInt32 throw. The whole
                            // conversion then jumps to the outer catch, and the invoice rows
                            // already written stay in place.
                            cliFatMovimAltriDatiGestionali.RiferimentoNumero = Convert.ToInt32(dtAltriDatiGestionali.Rows[i]["RiferimentoNumero"]);
                            try
                            {
                                cliFatMovimAltriDatiGestionali.RiferimentoData = Convert.ToDateTime(dtAltriDatiGestionali.Rows[i]["RiferimentoData"]);
                            }
                            catch (Exception)
                            {
                            }
                            Db.inserisciRecord<CliFatMovimAltriDatiGestionali>(cliFatMovimAltriDatiGestionali, "CliFatMovimAltriDatiGestionali");
                        }    
                    }
                }
                // Writing the invoice number into FlagFattura happens last. It is what removes the
                // DDT's lines from caricaGrigliaMovimentiDDTSospesi, and it is not reached if any
                // earlier step throws.
                Db.sqlCommand($"UPDATE DDTTesta SET FlagFattura = '{numeroFattura}' WHERE NumeroDDT = '{sqlTesto(NumeroDDT)}'");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                // Any failure returns an empty string, even when an invoice number was already
                // created.
                numeroFattura = "";
            }

            return numeroFattura;
        }

        public DataTable CaricaGrigliaAltriDatiGestionaliDDT(string contatoreDDTMovim)
        {
            DataTable dt = new DataTable();
            string query = "SELECT Contatore,ContatoreDDTMovim,TipoDato,RiferimentoTesto,RiferimentoNumero,RiferimentoData " +
                "FROM DDTMovimAltriDatiGestionali WHERE ContatoreDDTMovim = '" + sqlTesto(contatoreDDTMovim) + "'";
            try
            {
                dt = Db.queryToDT(query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }

        public void InserisciNuovoDatoGestionale(string contatoreDDTMovim, string NumeroDDT)
        {
            // Adds an empty extra-data row tied to one DDT line and its document. Its fields are
            // filled afterwards through AggiornaAltriDatiGestionali.
            string query = $"INSERT INTO DDTMovimAltriDatiGestionali (ContatoreDDTMovim, NumeroDDT) VALUES ('{sqlTesto(contatoreDDTMovim)}', '{sqlTesto(NumeroDDT)}')";
            try
            {
                Db.sqlCommand(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void AggiornaAltriDatiGestionali(string contatore, string nomeColonna, string v)
        {
            // The column name is bracketed and the value always written as quoted text. A
            // non-numeric counter becomes NULL and the statement updates nothing.
            string query = $"UPDATE DDTMovimAltriDatiGestionali SET {sqlColonna(nomeColonna)} = '{sqlTesto(v)}' WHERE Contatore = {sqlNumero(contatore)}";
            try
            {
                Db.sqlCommand(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        internal void EliminaRigaCorpoAltriDatiGestionali(string Contatore)
        {
            // Removes one extra-data row by its own counter, not by the counter of the line it
            // belongs to.
            string query = "DELETE FROM DDTMovimAltriDatiGestionali WHERE Contatore = " + sqlNumero(Contatore);
            try
            {
                Db.sqlCommand(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public string AggiornaFlagFatturato(string NumeroDDT)
        {
            string query = "UPDATE DDTTesta SET FlagFatturato = '1' WHERE NumeroDDT = '" + sqlTesto(NumeroDDT) + "'";
            try
            {
                Db.sqlCommand(query);
                // Returns the flag value now stored, "1", or "0" if the update threw.
                return "1";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return "0";
            }
        }

        public string AnnullaFlagFatturato(string CodiceDDT)
        {
            try
            {
                string query = "UPDATE DDTTesta SET FlagFatturato = '0' WHERE NumeroDDT = '" + sqlTesto(CodiceDDT) + "'";
                Db.sqlCommand(query);
                // The inverse of AggiornaFlagFatturato: returns "0" on success and "1" when the
                // update threw.
                return "0";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return "1";
            }
        }

        public void EliminaRigaCorpoDDTMulti(string[] contatoreCorpoDDT)
        {
            String descrizione = "";
            for (int i = 0; i < contatoreCorpoDDT.Length; i++)
            {
                // Builds one OR chain over all counters. For ["5","9"] it gives "Contatore = '5'
                // OR Contatore = '9' OR ", and the trailing " OR " is cut off below.
                descrizione += "Contatore = '" + sqlTesto(contatoreCorpoDDT[i]) + "' OR ";
            }
            try
            {
                // The Substring call is inside the try, so an empty array makes it throw. The
                // error is logged and nothing is deleted.
                Db.sqlCommand("DELETE FROM DDTMovim WHERE " + descrizione.Substring(0, descrizione.Length - 4));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
    }
}
