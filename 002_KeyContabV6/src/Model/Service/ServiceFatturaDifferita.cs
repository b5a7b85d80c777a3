/*
 * Reads and writes the data behind the deferred-invoice screens. This covers invoice headers in
 * CliFatTesta, body rows in CliFatMovim, the extra management data per body row, causal lines and
 * the customer ledger rows in Contab_Cli, plus lookups on customers, sites, agents, carriers,
 * articles and warehouses. Most methods build their SQL text directly, doubling single quotes
 * through Apici where a value is quoted, and send it through the one Db connector chosen in the
 * constructor. Most methods catch any exception, write it to the log file and return an empty
 * table, an empty string, zero or nothing, so to the caller a failure looks like an empty result.
 * Body rows and extra-data rows are linked through the body row's Contatore, which the extra-data
 * table stores as text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab_V6.Model.ViewModel;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System.Data;
using VelvaNor;
using VelvaNor.Exceptions;
using CustomMessageBox;

namespace KeyContab_V6.Model.Service
{
    /// <summary>
    /// Keeps no per-invoice state between calls: each method receives the invoice number or row
    /// counter it works on, so one instance can serve a whole form.
    /// </summary>
    public class ServiceFatturaDifferita
    {
        /// <summary>
        /// Assigned once in the constructor and used by the queries below; its concrete type
        /// depends on the global database setting at the moment the instance is built.
        /// </summary>
        private IAccessoDB Db;
        Utility utility = new Utility();
        QueryCore queryCore = new QueryCore();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ServiceFatturaDifferita()
        {
            // When the global setting is "SQL", the SQL connector is built with an empty string;
            // any other value opens the company's file database, whose path joins the company
            // folder and the Contab file name. Changing GlobalObject later does not affect an
            // instance that already exists.
            if (GlobalObject.Database == "SQL")
                Db = new AccessoDbSQL("");
            else
                Db = new AccessoDbAccess("Provider=Microsoft.ACE.OLEDB.12.0;Data Source="+GlobalObject.Dir_Company + "\\" + GlobalObject.Contab + ";Persist Security Info=False;Max Pool Size=32767;");
        }

        /*-------------------CARICA GRIGLIA RICERCA-----------------------*/
        public DataTable caricaGrigliaRicercaFatturaDifferita()
        {
            DataTable dt = new DataTable();
            String sql;

            // The regular query is used whenever the current series differs from the autoinvoice
            // series; the autoinvoice query is used only when the two match.
            if (GlobalObject.sezionaleFattura != GlobalObject.SezionaleAutoFattura)
                sql = queryCore.qryFatturaDifferita();
            else 
                sql = queryCore.qryAutoFatturaDifferita();

            // Keeps only invoices whose number starts with the current series followed by a dash.
            // For example, series "FD" gives Substring(NumeroFattura,1,3) = 'FD-', so "FD-..."
            // matches and "FDX-..." does not, because the length counts the dash.
            string condition = $" WHERE Substring(NumeroFattura,1,{GlobalObject.sezionaleFattura.Length + 1}) = '{Apici(GlobalObject.sezionaleFattura)}-'";
            // The query template must contain the literal marker WHERECONDITION; if it does not,
            // Replace leaves the text unchanged and no series filter is applied.
            sql = sql.Replace("WHERECONDITION", condition);

            try
            {
                dt = Db.queryToDT(sql,false);
            }
            catch (DatabaseNonPresenteException)
            { 
                // A missing database is raised again as a new exception so the caller can react to
                // it; any other error is only logged.
                throw new DatabaseNonPresenteException();
            }
            catch (Exception e)
            {
                // Logs stack trace, message, class and method name to a ".txt" log, then falls
                // through to return dt, which is still the empty table created at the start.
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return dt;
        }

        /*---------------------ELIMINA FATTURA DIFFERITA-----------------*/
        public void EliminaFatturaDifferita(String NumeroFattura)
        {
            string numeroFatturaSql = Apici(NumeroFattura);
            // Linked delivery notes are released only when the header's FlagDDT reads "1". This
            // lookup and the release loop sit outside the try, so a failure here reaches the
            // caller before anything is deleted.
            if (Db.recuperaCampo("SELECT FlagDDT FROM CliFatTesta Where NumeroFattura = '" + numeroFatturaSql + "'") == "1")
            {
                DataTable dtTest = new DataTable();
                // The DDT numbers are read from the body rows, so this has to run before sql2
                // deletes CliFatMovim; otherwise the notes could no longer be found.
                String sqlTest = "SELECT NumeroDDT FROM CliFatMovim WHERE NumeroFattura = '" + numeroFatturaSql + "'";
                dtTest = Db.queryToDT(sqlTest, false);
                foreach (DataRow myRow in dtTest.Rows)
                {
                    // Clears FLAGFATTURA on each referenced note; a note listed on several body
                    // rows is updated once per row.
                    string sql0 = "UPDATE DDTTesta SET FLAGFATTURA = '' WHERE NumeroDDT = '" + Apici(myRow.ItemArray[0].ToString()) + "'";
                    Db.sqlCommand(sql0);
                }
            }
            // Removes header, body rows, extra data and ledger rows. The commands run in this
            // order, and a failure stops the remaining ones: later tables keep their rows and the
            // error is only logged.
            String sql1 = "DELETE FROM CliFatTesta WHERE NumeroFattura = '" + numeroFatturaSql + "'";
            String sql2 = "DELETE FROM CliFatMovim WHERE NumeroFattura = '" + numeroFatturaSql + "'";
            String sql3 = "DELETE FROM CliFatMovimAltriDatiGestionali WHERE NumeroFattura = '" + numeroFatturaSql + "'";
            String sql4 = "DELETE FROM Contab_Cli WHERE NumeroFattura = '" + numeroFatturaSql + "'";

            try
            {
                Db.sqlCommand(sql1);
                Db.sqlCommand(sql2);
                Db.sqlCommand(sql3);
                Db.sqlCommand(sql4);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /*--------------------CARICA FATTURA CORRENTE--------------------*/
        public DataTable recuperoDatiFatturaCorrente(String numeroFattura)
        {
            // Reads the full header of one invoice for the edit form, including transport,
            // delivery, withholding, agreement, linked-invoice and stamp fields.
            string sql = "SELECT CliFatTesta.NumeroFattura, CliFatTesta.Data, CliFatTesta.Causale, CliFatTesta.CodiceCliente, CliFatTesta.CodiceAgente, CliFatTesta.FLAGFATTURATO, CliFatTesta.FLAGDDT, CliFatTesta.Fotocopia, CliFatTesta.IDPagamento, CliFatTesta.Natura, CliFatTesta.ProgressivoInvio, CliFatTesta.DataPA, CliFatTesta.IdDocumentoPA, CliFatTesta.CodiceCommessaConvenzionePA, CliFatTesta.CodiceCUPPA, CliFatTesta.CodiceCIGPA, CliFatTesta.Totale, CliFatTesta.Iva, CliFatTesta.EsigibilitàIVA," +
                " CliFatTesta.idVettore, CliFatTesta.CausaleTrasporto, CliFatTesta.NumeroColli, CliFatTesta.DescrizioneColli," +
                " CliFatTesta.UnitàMisuraPeso, CliFatTesta.PesoLordo, CliFatTesta.PesoNetto, CliFatTesta.DataOraRitiro," +
                " CliFatTesta.DataInizioTrasporto, CliFatTesta.TipoResa, CliFatTesta.IndirizzoResa, CliFatTesta.NumeroCivicoResa," +
                " CliFatTesta.CapResa, CliFatTesta.ComuneResa, CliFatTesta.ProvinciaResa, CliFatTesta.NazioneResa," +
                " CliFatTesta.TipoDato, CliFatTesta.RiferimentoTesto, CliFatTesta.RiferimentoNumero, CliFatTesta.RiferimentoData, CliFatTesta.RitenutaImponibile," +
                " CliFatTesta.RitenutaPerc, CliFatTesta.RitenutaTipo, CliFatTesta.RitenutaCausale, CliFatTesta.ConvenzioneIdDocumento," +
                " CliFatTesta.ConvenzioneData, CliFatTesta.ConvenzioneCodiceCommessa, CliFatTesta.ConvenzioneCodiceCUP, CliFatTesta.ConvenzioneCodiceCIG, CliFatTesta.TipoDocumento," +
                " CliFatTesta.FattCollIdDocumento, CliFatTesta.FattCollData, CliFatTesta.BolloVirtuale, CliFatTesta.ImportoBollo, CliFatTesta.RiferimentoAmministrazione, " +
                "CliFatTesta.CodiceMagazzino, CliFatTesta.AutoFattura, CliFatTesta.RiferimentoNormativo FROM CliFatTesta WHERE(((CliFatTesta.NumeroFattura) = '" + Apici(numeroFattura) + "'))";

            DataTable dt = new DataTable();

            try
            {
                dt = Db.queryToDT(sql,false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dt;
        }

        /*------------INSERISCI NUOVA FATTURA-----------*/
        //quest'operazione inserisce nella tabella CliFatTesta un record basandosi sull'anno e sul sezionale,
        // il numero di fattura segue l'ultimo presente per il sezionale
        public String InserisciNuovaFattura(string sezionale)
        {
            String idNuovaFattura = "";

            // The filter matches the series prefix only, so the maximum is taken across every year
            // of the series, not just the current one. Numbering therefore continues from the
            // highest progressive ever used for that series.
            string condition = $"WHERE Substring(NumeroFattura,1,{sezionale.Length + 1}) = '{Apici(sezionale)}-'";
            // Right(NumeroFattura,5) takes the last five characters of each number as its
            // progressive part.
            String sql = "SELECT Max(Right(NumeroFattura,5)) AS MaxFattura FROM CliFatTesta "+condition;
            
            try
            {
                idNuovaFattura = Db.stringQueryLastID(sql);
                // An empty result means the series has no invoices yet, so numbering starts from
                // 1.
                if (idNuovaFattura == "")
                {
                    idNuovaFattura = "0";
                }
                // For example, a highest suffix of "00041" parses to 41 and the new progressive is
                // 42. A non-numeric suffix makes Convert throw, which lands in the catch and
                // returns an empty string.
                int FtCorrente = Convert.ToInt32(idNuovaFattura) + 1;
                // The new number is series, current year and formatted progressive, joined by
                // dashes. For series FD and progressive 42 it is "FD-", then the current year,
                // then a dash and the output of utility.setIDFattura("42").
                idNuovaFattura = sezionale + "-" + DateTime.Now.Year + "-" + utility.setIDFattura(Convert.ToString(FtCorrente));
                string oggi = DateTime.Now.ToShortDateString();
                // The short date string is cut to at most ten characters before it is written as
                // the Data value.
                oggi = oggi.Substring(0, Math.Min(10, oggi.Length));
                string insertInto = $"INSERT INTO CliFatTesta (NumeroFattura, Data) VALUES ('{Apici(idNuovaFattura)}', '{oggi}')";
                // When the active form name is "Auto Fattura", the header is created with
                // AutoFattura set to '1'.
                if (GlobalObject.NomeForm == "Auto Fattura")
                {
                    insertInto = $"INSERT INTO CliFatTesta (NumeroFattura, Data, AutoFattura) VALUES ('{Apici(idNuovaFattura)}', '{oggi}', '1')";
                }
                // Only NumeroFattura, Data and possibly AutoFattura are written. The other header
                // fields are filled afterwards, for example through ModificaClienteFatturaTesta.
                Db.sqlCommand(insertInto);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
                // An empty return signals failure, so callers must check it before using the
                // number.
                idNuovaFattura = "";
            }
            return idNuovaFattura;
        }

        /*-------------CARICA CAUSALE DOCUMENTO------------*/
        public String[] caricaCausaleDocumento()
        {
            // The causal list arrives from queryCore as one semicolon-separated string and is
            // split into entries; two adjacent separators produce an empty entry.
            return queryCore.qryCausaleDocumento().Split(';');
        }

        /*--------------RECUPERA DESCRIZIONE VETTORE------*/
        public String recuperoDescrizioneVettore(string codiceVettore) 
        {
            String vettoreRecuperato = "";
            String sql = "SELECT DenominazioneVettore FROM Vettore WHERE IDVettore = '" + Apici(codiceVettore) + "'";
            try
            {
                vettoreRecuperato = Db.stringQueryLastID(sql);
            }
            catch (IndexOutOfRangeException)
            {
                // An IndexOutOfRangeException from the lookup is treated as no carrier found and
                // gives an empty description without logging.
                vettoreRecuperato = "";
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return vettoreRecuperato;
        }

        /*------------MODIFICA CLIENTE FATTURA TESTA-------------*/
        public int ModificaClienteFatturaTesta(CliFatTestaViewModel cliFatModifica)
        {
            int count = 0;
            try
            {
                // Updates the header whose NumeroFattura equals the view model's own number. It
                // returns the count reported by updateRecord, or 0 if the call threw; callers
                // cannot tell a failure from no matching row.
                count=Db.updateRecord<CliFatTestaViewModel>(cliFatModifica, "CliFatTesta", "NumeroFattura = '" + Apici(cliFatModifica.NumeroFattura) + "'");
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
            return count;
        }

        public void controllaFattureDaInviare()
        {
            // An invoice still to be sent has FlagFatturato 0 or null and no ProgressivoInvio.
            // EliminaRegistrazioneFattura resets both fields, so an invoice whose booking is
            // removed appears in this warning again.
            String sql = "SELECT NumeroFattura FROM CliFatTesta WHERE (FlagFatturato = 0 OR FlagFatturato is NULL) AND (ProgressivoInvio = '' OR ProgressivoInvio IS NULL)";
            DataTable dt = new DataTable();
            String numeroFattura = "";
            try
            {
                dt = Db.queryToDT(sql,false);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        numeroFattura = numeroFattura + dt.Rows[i].ItemArray[0].ToString() + ", ";
                    }
                    // The Rows.Count check guarantees there is a trailing ", " to trim. For
                    // example, "FD-1, FD-2, " becomes "FD-1, FD-2" in the warning message box.
                    RJMessageBox.Show("ATTENZIONE, Le Fatture:  " + numeroFattura.Substring(0, numeroFattura.Length - 2) + " Devono Ancora Essere Inviate", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        /*-------------CARICA CORPO FATTURA------------*/
        public DataTable caricaCorpoFattura(String NumeroFattura)
        {
            // Rows are ordered by Contatore so the body grid shows lines in a stable order.
            // Contatore is also the key used by every per-row update and delete below.
            String sql = "SELECT Contatore, NumeroFattura, FlagAltriDati, CodiceArticolo, Descrizione, DataInizioPeriodo, DataFinePeriodo, UnitaDiMisura, QTArticolo," +
                         " PrezzoArticolo, SC1, SC2, TotaleArticolo, Natura, IdCodiceIva, Lotto, Provvigione, NumeroDDT FROM CliFatMovim WHERE NumeroFattura = '" + Apici(NumeroFattura) + "' ORDER BY Contatore";
            DataTable dt = new DataTable();
            try
            {
                dt = Db.queryToDT(sql, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return dt;
        }

        //----------INSERISCE NUOVO CORPO FATTURA---------
        public void InserisciNuovoCorpoFattura(string NumFattura)
        {
            // Adds an empty body row holding only the invoice number. Its other columns can then
            // be set through aggiornaCorpoFattura or ModificaArticoloCorpoFattura, using the new
            // row's Contatore.
            String sql = "INSERT INTO CliFatMovim (NumeroFattura) VALUES ('" + Apici(NumFattura) + "')";
            try
            {
                Db.sqlCommand(sql);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        /*------------MODIFICA CORPO FATTURA------------*/

        public void ModificaArticoloCorpoFattura(string Contatore, ArticoloRichiamatoViewModel cliFatMovim)
        {          
            try
            {
                // Contatore is placed unquoted in the filter, so it must be the numeric counter
                // text of an existing body row. The whole article view model is written onto that
                // row.
                Db.updateRecord<ArticoloRichiamatoViewModel>(cliFatMovim, "CliFatMovim", "Contatore = " + Contatore);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        /* Metodo per aggiornare il corpo fattura, richiamato dalla griglia quando si modifica un valore in una cella*/
        public void aggiornaCorpoFattura(string contatore, object value, string nomeColonna)
        {           
            try
            {
              // nomeColonna becomes the column name in the update, so the grid column names must
              // match CliFatMovim columns. The value is handed to updateField as an object,
              // without conversion here.
              Db.updateField(value, "CliFatMovim", nomeColonna, "Contatore = " + contatore);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        /*-------------CARICA SEDE PREFERITA----------*/
        public DataTable caricaSedePreferita(string codiceCliente) 
        {
            DataTable dt = new DataTable();
            // Returns only the customer's sites marked Preferita = 1; if several are marked, all
            // of them come back.
            String sql = "SELECT ClienteSedi.Indirizzo_Destinazione, ClienteSedi.Num_Civico, ClienteSedi.CAP, ClienteSedi.Città, ClienteSedi.Provincia, ClienteSedi.Paese" +
                        " FROM ClienteSedi WHERE(((ClienteSedi.Preferita) = 1) AND((ClienteSedi.CodiceCliente) = '"+Apici(codiceCliente)+"'))";

            try
            {
                dt = Db.queryToDT(sql, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return dt;
        }

        /*------------RECUPERA ARTICOLO SELEZIONATO----------*/
        public DataTable recuperaArticoloSelezionato(String codiceArticolo, string numeroListino)
        {
            DataTable dt = new DataTable();
            // Single quotes are doubled by hand here, which has the same effect as Apici.
            if (codiceArticolo.Contains("'"))
                codiceArticolo = codiceArticolo.Replace("'", "''");
            // numeroListino is appended to the column name, so "2" selects the column Listino2.
            // recuperaNumerListino supplies such a value, and an empty one would select a column
            // named just Listino.
            String sql = "SELECT CodiceArticolo, DescrizioneArticolo, UnitaDiMisura, Listino" + numeroListino + ", idCodiceIva, Provvigione From Articolo WHERE CodiceArticolo = '" + codiceArticolo + "'";
            try
            {
                dt = Db.queryToDT(sql, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return dt;
        }

        /*------------RECUPERA ARTICOLO SELEZIONATO----------*/
        public DataTable recuperaArticoloSelezionatoCosto(String codiceArticolo)
        {
            DataTable dt = new DataTable();
            if (codiceArticolo.Contains("'"))
                codiceArticolo = codiceArticolo.Replace("'", "''");
            // Same lookup as above, but it returns Costo instead of a price-list column and omits
            // Provvigione.
            String sql = "SELECT CodiceArticolo, DescrizioneArticolo, UnitaDiMisura, Costo, idCodiceIva From Articolo WHERE CodiceArticolo = '" + codiceArticolo + "'";
            try
            {
                dt = Db.queryToDT(sql, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return dt;
        }

        /*-----------RECUPERA NUMERO LISTINO-------------*/
        public String recuperaNumerListino(String codiceCliente)
        {
            string numeroListino = "";
            // An empty customer code falls back to price list "3" without touching the database.
            // Otherwise the customer's Listino is read, and a failed read leaves an empty string.
            if (codiceCliente != "") 
            {
                string sql = "SELECT Listino From Cliente WHERE CodiceCliente = '" + Apici(codiceCliente) + "'";
                try
                {
                    numeroListino = Db.stringQueryLastID(sql);
                }
                catch (Exception e)
                {
                    serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
                }
            }
            else 
            {
                numeroListino = "3";
            }
            return numeroListino;
        }//recuperaNumerListino

        //-----------RECUPERA ULTIMO PREZZO ACQUISTATO CLIENTE ARTICOLO-----------
        public String recuperaUltimoPrezzoArticoloPerCliente(String codiceCliente, String codiceArticolo) 
        {
            String ultimoPrezzo = "";
            // Sorted by invoice date, newest first, so the price from the latest invoice comes
            // first. The join limits the search to invoices whose header names this customer.
            String sql = "SELECT CliFatMovim.PrezzoArticolo FROM CliFatMovim INNER JOIN CliFatTesta ON CliFatMovim.NumeroFattura = CliFatTesta.NumeroFattura "+
                         $"WHERE(((CliFatMovim.CodiceArticolo) = '{Apici(codiceArticolo)}') AND((CliFatTesta.CodiceCliente) = '{Apici(codiceCliente)}')) "+
                         "ORDER BY CliFatTesta.Data DESC";
            // Only IndexOutOfRangeException is handled here; any other exception from this first
            // query is not caught and reaches the caller.
            try
            {
                ultimoPrezzo = Db.stringQueryLastID(sql);
            }
            catch (IndexOutOfRangeException) // Eccezione generata se l'articolo non è stato mai acquistato nell'anno selezionato
            {
                try
                {
                    // For the retry, the shared selected year is moved back by one (year N becomes
                    // N-1), and a separate connector built with an empty string runs the same
                    // query.
                    GlobalObject.AnnoSelezionato = Convert.ToString(Convert.ToInt32(GlobalObject.AnnoSelezionato) - 1);
                    ultimoPrezzo = new AccessoDbAccess("").stringQueryLastID(sql);
                    // Puts the selected year back after a successful retry, so other code again
                    // sees the year that was active before the call.
                    GlobalObject.AnnoSelezionato = Convert.ToString(Convert.ToInt32(GlobalObject.AnnoSelezionato) + 1);
                }
                catch(IndexOutOfRangeException) 
                {
                    // If the previous year has no purchase either, the year is restored and the
                    // text "Mai Acquistato" is returned instead of a price; any other failure in
                    // the retry does the same.
                    GlobalObject.AnnoSelezionato = Convert.ToString(Convert.ToInt32(GlobalObject.AnnoSelezionato) + 1);
                    return "Mai Acquistato";
                }
                catch (Exception)
                {
                    GlobalObject.AnnoSelezionato = Convert.ToString(Convert.ToInt32(GlobalObject.AnnoSelezionato) + 1);
                    return "Mai Acquistato";
                }
            }           

            return ultimoPrezzo;
        }

        /*-------------COMBO SCELTA MAGAZZINO--------------*/
        public DataTable CaricaComboMagazzino()
        {
            DataTable dt = new DataTable();
            String sql = "SELECT CodiceMagazzino, Descrizione FROM Magazzino";
            try
            {
                dt = Db.queryToDT(sql, false);
            }
            catch (Exception e)
            {
                // Log entries here carry fixed class and method names instead of the reflected
                // ones the other methods use.
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, "ServiceDocumentoDiTrasporto", "CaricaComboMagazzino",true);
            }

            return dt;
        }

        //------------ELIMINA RIGA CORPO FATTURA CORRENTE-------------
        public void EliminaRigaCorpoFattura(String ContatoreCorpoFattura)
        {
            // The body row is removed first, then its extra data, matched through the counter
            // stored as text in ContatoreCliFatMovim. If the first delete fails, the second is
            // skipped.
            String sql = "DELETE FROM CliFatMovim WHERE Contatore = " + ContatoreCorpoFattura;
            String sql1 = "DELETE From CliFatMovimAltriDatiGestionali WHERE ContatoreCliFatMovim = '" + Apici(ContatoreCorpoFattura) + "'";
            try
            {
                Db.sqlCommand(sql);
                Db.sqlCommand(sql1);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        /*---------------RECUPERA SEDE SELEZIONATA------------*/
        public DataTable recuperaSedeScelta(string ContatoreSede)
        {
            DataTable dt = new DataTable();
            // ContatoreSede goes into the filter unquoted, so it must be numeric text naming one
            // site row.
            String sql = "SELECT Indirizzo_Destinazione, Num_Civico, CAP, Città, Provincia, Paese From ClienteSedi Where Contatore = " + ContatoreSede;

            try
            {
                dt = Db.queryToDT(sql, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return dt;
        }

        /*-----------RECUPERA DATI CLIENTE PRINCIPALE--------------*/
        public DataTable recuperaDatiCliente(string codiceCliente)
        {
            DataTable dt = new DataTable();
            try
            {
                // Loads the customer's billing, tax, contact, e-invoicing, payment, agent and bank
                // fields in one row, for filling the invoice header.
                dt = Db.queryToDT("SELECT NomeSocietà, Nome, Cognome, IndFatturazione, NumeroCivico, CAP, Città, Provincia, Paese, PartitaIVA, CodiceFiscale, Cellulare, email, " +
                "CodiceDestinatario, FormatoFattura, IDPagamento, Natura, CodiceAgente, idBanca FROM Cliente WHERE CodiceCliente = '" + Apici(codiceCliente) + "'", false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
           
            return dt;
        }

        //------------------RECUPERO DESCRIZIONE AGENTE--------------
        public String recuperoDescrizioneAgente(String codiceAgente)
        {
            String descrizioneAgente = "";
            String sql = "SELECT NomeSocietà, NomeSocietà1 FROM Agente WHERE CodiceAgente = '" + Apici(codiceAgente) + "'";

            DataTable dt = new DataTable();

            try
            {
                dt = Db.queryToDT(sql, false);
                if (dt.Rows.Count > 0)
                {
                    // The description joins the first two columns with a space; for example,
                    // "Alfa" and "Beta" give "Alfa Beta". With no matching agent it stays empty.
                    descrizioneAgente = dt.Rows[0].ItemArray[0].ToString() + " " + dt.Rows[0].ItemArray[1].ToString();
                }
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
            return descrizioneAgente;
        }

        /*----------RECUPERA ARTICOLO SELEZIONATO-----------*/
        public DataTable recuperaArticoloSelezionato(String codiceArticolo)
        {
            DataTable dt = new DataTable();
            // Single-argument overload: the same article lookup, but it returns Costo and
            // Provvigione instead of a price-list column, with quotes doubled through Apici.
            String sql = "SELECT CodiceArticolo, DescrizioneArticolo, UnitaDiMisura, Costo, IDCodiceIva, Provvigione From Articolo WHERE CodiceArticolo = '" + Apici(codiceArticolo) + "'";
            try
            {
                dt = Db.queryToDT(sql,false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
            return dt;
        }

        //--------------CARICA GRIGLIA CAUSALI DOCUMENTO--------------
        public DataTable CaricaGrigliaCausaliDocumento(String NumeroFattura) 
        {
            // Lists the free-text causal lines attached to one invoice header, with the Contatore
            // that AggiornaGrigliaCausaleFattura and EliminaRigaCausale use as key.
            String sql = "SELECT Contatore, NumeroFattura, Causale FROM CliFatTestaCausale WHERE NumeroFattura = '" + Apici(NumeroFattura) + "'";
            DataTable dt = new DataTable();
            try
            {
                dt = Db.queryToDT(sql, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return dt;
        }

        //------------------INSERIMENTO ALTRI DATI GESTIONALI-------------
        public void InserisciAltriDatiGestionali(string Value, string NumeroFattura)
        {
            // Value is the body row's Contatore, stored as text in ContatoreCliFatMovim. This is
            // the link that caricaAltriDatiGestionali reads back and ControlloRigheAltriDati
            // counts.
            String sql = $"INSERT INTO CliFatMovimAltriDatiGestionali (ContatoreCliFatMovim, NumeroFattura) VALUES ('{Apici(Value)}', '{Apici(NumeroFattura)}')";
            
            try
            {
                Db.sqlCommand(sql);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        /*-------------CARICA ALTRI DATI GESTIONALI-----------------*/
        public DataTable caricaAltriDatiGestionali(String Contatore)
        {
            DataTable dt = new DataTable();
            // Matches on the body row's counter, quoted as text, and returns each extra-data row
            // with its own Contatore for later update or delete.
            String sql = "SELECT Contatore, ContatoreCliFatMovim, TipoDato, RiferimentoTesto, RiferimentoNumero, RiferimentoData FROM CliFatMovimAltriDatiGestionali WHERE ContatoreCliFatMovim = '" + Apici(Contatore) + "'";
            try
            {
                dt = Db.queryToDT(sql, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
            return dt;
        }

        /*------------RECUPERA DATI FORNITORE SELEZIONATO----------*/
        public DataTable recuperaDatiFornitore(String CodiceFornitore)
        {
            DataTable dt = new DataTable();
            // Supplier lookup by code, returning name, address, tax codes, contacts and Natura in
            // one row.
            string sql = "SELECT NomeSocietà, IndFatturazione, Città, Provincia, CAP, PartitaIva, CodiceFiscale, Paese, NumTelefonico, Cellulare, email, Natura FROM Fornitore WHERE CodiceFornitore = '" + Apici(CodiceFornitore) + "'";

            try
            {
                dt = Db.queryToDT(sql,false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true );
            }

            return dt;
        }

        /*--------------AGGIORNA ALTRI DATI FATTURA-----------*/
        public void AggiornaAltriDatiGestionali(String contatore, String nomeColonna, String value)
        {
            // nomeColonna is used as the column name, and the value is always written as a quoted
            // text literal whatever the column. contatore is the extra-data row's own counter, not
            // the body row's.
            string sql = "UPDATE CliFatMovimAltriDatiGestionali SET " + nomeColonna + " = '" + Apici(value) + "' WHERE Contatore = " + contatore;

            try
            {
                Db.sqlCommand(sql);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        /*---------------ELIMINA CAMPO LIVELLO SELEZIONATO-------------*/
        public void EliminaRigaAltriDatiGestionali(string Contatore)
        {
            // Deletes one extra-data row by its own counter; FlagAltriDati on the parent body row
            // is left unchanged.
            string sql = "DELETE From CliFatMovimAltriDatiGestionali WHERE Contatore = " + Contatore;
            try
            {
                Db.sqlCommand(sql);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        //---------------CONTA RIGHE CORPO FATTURA-----------
        public int contaRigheCorpoFattura(String numFattura)
        {
            int conta = 0;
            try
            {
                // Returns 0 both when the invoice has no body rows and when the count fails.
                conta = Db.recordCount("CliFatMovim", "WHERE NumeroFattura = '" + Apici(numFattura) + "'");
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
            return conta;
        }

        /*--------CALCOLA IMPONIBILE E IVA-------------*/
        public DataTable CalcolaImponibileIva(string NumeroFattura)
        {
            DataTable dt = new DataTable();
            // The template from queryCore carries three placeholders: Param1 becomes the key
            // column, PARAM the invoice number and Param2 the body table. Replace is
            // case-sensitive, so replacing PARAM does not alter Param1 or Param2.
            String sql = queryCore.qryCalcoloImponibileIva();
            sql = sql.Replace("Param1", "NumeroFattura");
            sql = sql.Replace("PARAM", NumeroFattura);
            sql = sql.Replace("Param2", "CliFatMovim");
            try
            {
                dt = Db.queryToDT(sql,false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }

            return dt;
        }

        /*---------ELIMINA REGISTRAZIONE CONTABILE-----------*/
        public void EliminaRegistrazioneFattura(string NumeroFattura)
        {
            // eseguito gates the second phase, so ledger rows are deleted only after all their
            // copies and the ProgressivoInvio reset have succeeded.
            bool eseguito = false;
            string numeroFatturaSql = Apici(NumeroFattura);
            String sql0 = "SELECT NumeroFattura, CodiceCliente, Data, Descrizione, Dare, Avere, Scadenza, Flag, Contatore From Contab_Cli " +
                          "WHERE NumeroFattura = '" + numeroFatturaSql + "' and Dare >0";

            // When TipoDocumento is "TD04", the rows of interest are those with Avere > 0 instead
            // of Dare > 0. The same switch is applied to the delete below, so the copy and the
            // delete cover the same rows.
            String tipoDoc = utility.RecuperaCampo("CliFatTesta", "TipoDocumento", "NumeroFattura = '" + numeroFatturaSql + "'");
            if (tipoDoc == "TD04")
            {
                sql0 = "SELECT NumeroFattura, CodiceCliente, Data, Descrizione, Dare, Avere, Scadenza, Flag, Contatore From Contab_Cli " +
                           "WHERE NumeroFattura = '" + numeroFatturaSql + "' and Avere >0";
            }

            DataTable dt = new DataTable();

            try
            {
                // Each selected ledger row is copied into Contab_CliCanc with the current user
                // name, keeping a record of what is about to be removed. A null date or amount
                // makes Convert throw, which skips the rest of this phase and all deletions.
                foreach (DataRow myRow in Db.queryToDT(sql0,false).Rows)
                {
                    ContabCliCancViewModel contabCliCanc = new ContabCliCancViewModel();
                    // NumeroFattura is taken from the argument rather than from the row; the
                    // filter already makes the two equal.
                    contabCliCanc.NumeroFattura = NumeroFattura;
                    contabCliCanc.CodiceCliente = myRow.ItemArray[1].ToString();
                    contabCliCanc.Data = Convert.ToDateTime(myRow.ItemArray[2]);
                    contabCliCanc.Descrizione = myRow.ItemArray[3].ToString();
                    contabCliCanc.Dare = Convert.ToDouble(myRow.ItemArray[4]);
                    contabCliCanc.Avere = Convert.ToDouble(myRow.ItemArray[5]);
                    contabCliCanc.Scadenza = Convert.ToDateTime(myRow.ItemArray[6]);
                    contabCliCanc.Flag = myRow.ItemArray[7].ToString();
                    contabCliCanc.Contatore = Convert.ToInt32(myRow.ItemArray[8]);
                    contabCliCanc.Operatore = GlobalObject.nomeUtente;
                    Db.inserisciRecord<ContabCliCancViewModel>(contabCliCanc,"Contab_CliCanc");
                }
                // Clearing ProgressivoInvio runs only after every copy has been written, and it is
                // part of the step whose success allows the deletes.
                String sql = "UPDATE CliFatTesta SET ProgressivoInvio = '' WHERE NumeroFattura = '" + numeroFatturaSql + "'";
                Db.sqlCommand(sql);
                eseguito = true;
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
            // Second phase: the header is marked not invoiced and the copied ledger rows are
            // deleted. Errors here are only logged, and the copies stay in Contab_CliCanc.
            if (eseguito)
            {
                String sql1 = "UPDATE CliFatTesta SET FlagFatturato = '0' WHERE NumeroFattura = '" + numeroFatturaSql + "' ";
                String sql2 = "Delete FROM Contab_Cli Where NumeroFattura = '" + numeroFatturaSql + "' and Dare >0";

                if (tipoDoc == "TD04")
                {
                    sql2 = "Delete FROM Contab_Cli Where NumeroFattura = '" + numeroFatturaSql + "' and Avere >0";
                }

                try
                {
                    Db.sqlCommand(sql1);
                    Db.sqlCommand(sql2);
                }
                catch (Exception e)
                {
                    serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
                }
            }
        }//EliminaRegistrazioneFattura

        //--------------Inserisci Riga Causale
        public void InserisciNuovaCausale(string NumeroFattura)
        {
            // Adds an empty causal line for the invoice; its text is then set through
            // AggiornaGrigliaCausaleFattura using the new row's Contatore.
            String sql = "INSERT INTO CliFatTestaCausale (NumeroFattura) VALUES ('" + Apici(NumeroFattura) + "')";

            try
            {
                Db.sqlCommand(sql);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        //----------AGGIORNA GRIGLIA CAUSALE FATTURA----------
        public void AggiornaGrigliaCausaleFattura(string contatore, String nomeColonna, String Valore)
        {
            // nomeColonna is used as the column name and contatore goes in unquoted, so both must
            // come from the causal grid. The value is written as quoted text.
            String sql = $"UPDATE CliFatTestaCausale SET {nomeColonna} = '{Apici(Valore)}' WHERE Contatore = {contatore}";
            
            try
            {
                Db.sqlCommand(sql);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        //-------------ELIMINA RIGA CAUSALE---------
        public void EliminaRigaCausale(string Contatore)
        {
            // Removes a single causal line by its counter; the other lines of the invoice are
            // untouched.
            String sql = "DELETE FROM CliFatTestaCausale WHERE Contatore = " + Contatore;
            try
            {
                Db.sqlCommand(sql);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        //------------CONTROLLO RIGHE TABELLA ALTRI DATI
        public void ControlloRigheAltriDati(string ContatoreCliFatMovim)
        {
            try
            {
                // FlagAltriDati is set to 1 here only when at least one extra-data row exists for
                // the body row. This method never sets it back to 0 when none remain.
                if (Db.recordCount("CliFatMovimAltriDatiGestionali", "WHERE ContatoreCliFatMovim = '" + Apici(ContatoreCliFatMovim) + "'") != 0)
                {
                    string UpdateAltriDati = "UPDATE CliFatMovim SET FlagAltriDati = 1 WHERE Contatore = " + ContatoreCliFatMovim;

                    Db.sqlCommand(UpdateAltriDati);
                }
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        //----------ELIMINA RIGA FATTURA MULTIPLE RIGHE--------------
        public void EliminaRigaFatturaMulti(string[] contatoreFattura)
        {
            String cont = "";
            // The filter is built as a chain of OR tests, and the trailing " OR " (four
            // characters) is cut off. For example, {"5","7"} gives Contatore = '5' OR Contatore =
            // '7'.
            for (int i = 0; i < contatoreFattura.Length; i++)
            {
                cont = cont + "Contatore = '" + Apici(contatoreFattura[i]) + "' OR ";
            }

            try
            {
                // An empty array leaves cont empty, so Substring with length -4 throws inside the
                // try; the error is logged and nothing is deleted. Unlike EliminaRigaCorpoFattura,
                // this does not remove linked extra-data rows.
                Db.sqlCommand("DELETE FROM CliFatMovim WHERE " + cont.Substring(0, cont.Length - 4));
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        //----------IMPOSTA LISTINO 1 COME DEFAULT-------//
        public void ImpostaListinoDefault(String CodiceCliente)
        {
            try
            {
                // Writes '1' into the customer's Listino whatever it held before;
                // recuperaNumerListino then reads back "1" for this customer.
                Db.sqlCommand("UPDATE Cliente SET Listino = '1' WHERE CodiceCliente = '" + Apici(CodiceCliente) + "'");
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(),true);
            }
        }

        // Raddoppia gli apici per inserire il valore in un letterale stringa SQL
        private static string Apici(string valore)
        {
            // A null argument comes back as null; for example, l'articolo becomes l''articolo,
            // which stays a single literal inside quotes.
            return valore?.Replace("'", "''");
        }
    }
}
