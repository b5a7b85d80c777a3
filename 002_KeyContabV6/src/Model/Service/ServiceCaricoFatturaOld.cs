/*
 * Reads and writes the tables behind loading a supplier invoice: the header in FornTesta, its item
 * rows in FornMovim, extra management data in FornMovimAltriDatiGestionali, and the ledger entries
 * in Contab_For and FornFat. The constructor picks the SQL or Access implementation of Db once,
 * and every method then sends query text or view models through it. A typical flow creates a
 * header with InserisciNuovoFornTesta and uses the returned progressive number to add and update
 * rows and header fields. The invoice is later posted with RegistraFatturaFornitore, directly or
 * through ContabilizzaCaricoFattura over a number range, and EliminaRegistrazioneFattura reverses
 * a posting. Most methods catch every exception, log it through serviceGestisciEccezione, and
 * return an empty table, "ko", false or an empty string, so callers detect failure from the return
 * value.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Exceptions;
using VelvaNor.Infrastracture;
using VelvaNor.Infrastracture.StampaEtichetta;
using VelvaNor.Service;

namespace KeyContab_V6.Model.Service
{
    class ServiceCaricoFatturaOld
    {

        // ########## DICHIARAZIONE ##########

        // Dichiarazione del DataBase
        private IAccessoDB Db;
        /// <summary>
        /// Helpers shared by the methods: utility supplies RecuperaCampo, setIdProtocollo and
        /// controlloBool, utilityFile reads the label template, queryCore supplies prebuilt query
        /// text, and serviceGestisciEccezione writes the error log that nearly every catch block
        /// uses.
        /// </summary>
        Utility utility = new Utility();
        UtilityFile utilityFile = new UtilityFile();
        QueryCore queryCore = new QueryCore();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        // ########## FINE DICHIARAZIONI ##########


        public ServiceCaricoFatturaOld()
        {

            // Si verifica il DataBase da utilizzare
            if (GlobalObject.Database == "SQL")
            {
                // Only the exact text "SQL" selects the SQL access class; any other value of
                // GlobalObject.Database, null included, falls through to the Access one. The
                // choice is made once per instance and Db is then reused by every method.
                Db = new AccessoDbSQL("");
            }
            else
            {
                Db = new AccessoDbAccess("");
            }
        }

        /// <summary>
        /// Metodo utilizzato per raddoppiare gli apici di un valore da inserire in una query
        /// </summary>
        /// <param name="valore"></param>
        /// <returns></returns>
        private string EscapeApici(string valore)
        {
            // The ?. operator returns null for null input, and a null inside an interpolated
            // string becomes empty text, so a null value ends up as ''. Example: dell'anno becomes
            // dell''anno, which the SQL parser reads back as a single quote.
            return valore?.Replace("'", "''");
        }

        /// <summary>
        /// Metodo utilizzato per convertire il contatore numerico da inserire in una query
        /// </summary>
        /// <param name="contatore"></param>
        /// <returns></returns>
        private static long ContatoreNumerico(string contatore)
        {
            // Trims spaces and parses an integer with the invariant culture, so " 42 " becomes 42;
            // a leading sign is allowed but separators and decimals are not. Empty or non-numeric
            // text throws FormatException, null throws on Trim, and a value beyond the long range
            // throws OverflowException. Every caller builds its query inside its try block, so
            // such input is logged and no statement runs. The result goes into SQL as a bare
            // number.
            return long.Parse(contatore.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Metodo utilizzato per delimitare il nome di una colonna da inserire in una query
        /// </summary>
        /// <param name="nomeColonna"></param>
        /// <returns></returns>
        private static string NomeColonnaDelimitato(string nomeColonna)
        {
            // Wraps the name in square brackets and doubles any closing bracket inside it, so
            // Prezzo]X becomes [Prezzo]]X] and is read as one identifier even with spaces in it. A
            // null name throws here.
            return "[" + nomeColonna.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Metodo utilizzato per caricare tutte le informazioni necessarie alla griglia
        /// </summary>
        /// <returns></returns>
        public DataTable caricaDati()
        {
            // Dichiarazioni
            DataTable dtDatiCarico = new DataTable();

            // Creazione della query per recuperare le informazioni relative al documento corrente
            string query = queryCore.qryCaricoFattura();

            // Invio della query
            try
            {
                // The query text from queryCore is sent unchanged.
                dtDatiCarico = Db.queryToDT(query, false);
            }
            catch (DatabaseNonPresenteException)
            {
                // A missing database is rethrown so the caller can react to it, while any other
                // error is only logged and the empty table created above is returned.
                throw new DatabaseNonPresenteException();
            }
            catch (Exception e)
            {
                // Messaggio di errore
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            // Ritorno
            return dtDatiCarico;

        }

        /// <summary>
        /// Metodo utilizzato per eliminare i record corrispondenti al numero di fattura
        /// </summary>
        /// <param name="numeroFattura"></param>
        public string eliminaRecordFattura(string numeroFattura)
        {
            // Starts as "ko" and becomes "ok" only after all three deletes have run. They run
            // header first, then rows, then extra data; if one throws, the earlier ones stay done
            // because this method does not undo them.
            string ris = "ko";

            // Creazione delle query
            string queryEliminaTesta = $"DELETE  From FornTesta Where NumeroProgressivo = '{EscapeApici(numeroFattura)}'";
            string queryEliminaMovim = $"DELETE  From FornMovim Where NumeroProgressivo = '{EscapeApici(numeroFattura)}'";
            string queryEliminaAltriDatiGestionali = $"DELETE  From FornMovimAltriDatiGestionali Where NumeroProgressivo = '{EscapeApici(numeroFattura)}'";

            // Eliminazione dei dati
            try
            {
                Db.sqlCommand(queryEliminaTesta);
                Db.sqlCommand(queryEliminaMovim);
                Db.sqlCommand(queryEliminaAltriDatiGestionali);
                ris = "ok";
            }
            catch (Exception e)
            {
                // The log receives stack trace, message, class name and method signature, and the
                // caller sees "ko".
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            return ris;
        }

        /// <summary>
        /// Metodo utilizzato per ottenere un datatable necessario alla griglia dei dettagli della fattura
        /// </summary>
        /// <param name="numFattura"></param>
        /// <returns></returns>
        public DataTable caricaDatiDettaglioArticoli(string numFattura)
        {
            // Dichiarazioni
            DataTable dtDettaglioCarico = new DataTable();

            // Creazione della query per recuperare le informazioni relative al documento corrente
            string query = $"SELECT Contatore, NumeroProgressivo,FlagAltriDati, CodiceArticolo, Descrizione, UnitaDiMisura, QTArticolo, PrezzoArticolo, SC1, SC2, TotaleArticolo, FlagCarico, IdCodiceIva FROM FornMovim WHERE NumeroProgressivo = '{EscapeApici(numFattura)}' ORDER BY Contatore";

            // Invio della query
            try
            {
                // Rows come back ordered by Contatore; on error the empty table declared above is
                // returned.
                dtDettaglioCarico = Db.queryToDT(query, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            // Ritorno
            return dtDettaglioCarico;
        }

        /// <summary>
        /// Metodo utilizzato per contabilizzare il carico della fattura
        /// </summary>
        /// <param name="NumFatturaDal"></param>
        /// <param name="NumFatturaAl"></param>
        /// <returns></returns>
        public bool ContabilizzaCaricoFattura(string NumFatturaDal, string NumFatturaAl)
        {
            // ris turns false only when an exception reaches the outer catch; an invoice that
            // RegistraFatturaFornitore declines with false leaves it true.
            bool ris = true;
            DataTable dtRecuperoNumProgressivo = new DataTable();
            
            // Creazione della query per reuperare numprogressivo
            string query = $"SELECT NumeroProgressivo FROM dbo.FornTesta " +
                           $"WHERE(CAST(NumeroProgressivo AS int) >= {Convert.ToInt32(NumFatturaDal)}) AND(CAST(NumeroProgressivo AS int) <= {Convert.ToInt32(NumFatturaAl)}) AND (FlagFatturato IS NULL OR FlagFatturato <> '1')";
            

            // Eseguire il recupero delle fatture da visualizzare
            try
            {
                // The range limits are parsed with Convert.ToInt32 while the query is built,
                // before the try, so non-numeric text throws to the caller while null becomes 0.
                // The filter casts NumeroProgressivo to int, is inclusive at both ends and skips
                // headers already flagged with FlagFatturato '1'. Example: limits "5" and "8"
                // select headers 5, 6, 7 and 8 that are still unposted.
                dtRecuperoNumProgressivo = Db.queryToDT(query, false);

                // For each header the payment code is read from FornTesta and its description from
                // Pagamento, and the pair is passed on as {code, description};
                // RegistraFatturaFornitore uses index 0 in its query and index 1 in the ledger
                // description. Its boolean result is not checked, and an exception from the
                // lookups stops the loop.
                foreach (DataRow item in dtRecuperoNumProgressivo.Rows)
                {

                    //recupero pagamento
                    string tipo = utility.RecuperaCampo("FornTesta", "IDPagamento", $"NumeroProgressivo = '{EscapeApici(item.ItemArray[0].ToString())}'");
                    //recupero descrizione
                    string desc = utility.RecuperaCampo("Pagamento", "Descrizione", $"IDPagamento = '{EscapeApici(tipo)}'");
                    string[] pagamento = { tipo, desc };
                    RegistraFatturaFornitore(item.ItemArray[0].ToString(), pagamento);
                }
            }
            catch (Exception e)
            {
                // Headers handled before the error have already been posted and stay so.
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                ris = false;
            }
            // Ritorno
            return ris;
        }

        /// <summary>
        /// Metodo utilizzato per recuperare i dati della testa che verranno riportati nella grdia
        /// </summary>
        /// <param name="numFattura"></param>
        /// <returns></returns>
        public DataTable caricaDatiCorrenti(string numFattura)
        {
            // Creazione della query per recuperare le informazioni relative al documento corrente
            string query =
                "SELECT FornTesta.NumeroProgressivo, FornTesta.NumeroDocumento, FornTesta.DataDocumento, FornTesta.CodiceFornitore, FornTesta.Totale, FornTesta.Iva, FornTesta.FLAGDDT, FornTesta.FilePDF, FornTesta.FileXML, FornTesta.IDPagamento, FornTesta.FlagFatturato, FornTesta.CodiceMagazzino, FornTesta.TipoDocumento " +
                $"FROM FornTesta WHERE NumeroProgressivo = '{EscapeApici(numFattura)}'";

            DataTable datiCorrentiDt = new DataTable();

            // Invio query
            try
            {
                // Selects, for one invoice, the header columns the grid shows, in the listed
                // order.
                datiCorrentiDt = Db.queryToDT(query, false);
            }
            catch (Exception e)
            {
                // Messaggio di errore
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            // Ritorno
            return datiCorrentiDt;
        }

        /// <summary>
        /// Metodo utilizzato per recuperare i dati e il pagamento del fornitore in questione
        /// </summary>
        /// <param name="codiceFornitore"></param>
        /// <returns></returns>
        public DataTable recuperaDatiFornitore(string codiceFornitore)
        {
            // Dichiarazione della query
            string query = $"SELECT NomeSocietà, email, città, indFatturazione, cap, IdPagamento From Fornitore Where CodiceFornitore = '{EscapeApici(codiceFornitore)}'";
            DataTable dtFornitore = new DataTable();

            // Inzio query
            try
            {
                // Returns name, contact and address fields plus the supplier's own IdPagamento; on
                // error the empty table is returned.
                dtFornitore = Db.queryToDT(query, false);
            }
            catch (Exception e)
            {
                // Messaggio di errore
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dtFornitore;
        }


        /// <summary>
        /// Metodo utilizzato per inserire sul database una nuova riga per il carico fattura e ritornare il codice protocollo
        /// </summary>
        /// <returns></returns>
        public string InserisciNuovoFornTesta()
        {
            // Dichiarazione
            string progressivo = "";
            string query;

            // Recupero maxnumeroprogressivo
            try
            {
                // Reads the highest existing NumeroProgressivo. With no headers Max gives NULL,
                // whose text is empty, so the next check turns it into "0" and the first header
                // gets 1.
                string maxProgressivo = Db.queryToDT("SELECT Max(NumeroProgressivo) As MaxNumeroProgressivo From FornTesta", false)
                    .Rows[0].ItemArray[0].ToString();

                if (maxProgressivo == "")
                {
                    maxProgressivo = "0";
                }

                // Non-numeric text in the maximum makes Convert.ToInt32 throw, which is logged and
                // yields an empty result. Example: maximum "41" gives 42, which setIdProtocollo
                // turns into the code that is both stored and returned.
                int progressiv = Convert.ToInt32(maxProgressivo) + 1;

                progressivo = utility.setIdProtocollo(Convert.ToString(progressiv));

                // Inserimento sul database
                string dataDocumento = DateTime.Now.ToShortDateString();
                // The date is today's short date in the current culture, cut to its first 10
                // characters when longer. Only NumeroProgressivo and DataDocumento are set; the
                // other header columns are left to AggiornaFornTesta.
                query = $"INSERT INTO FornTesta (NumeroProgressivo, DataDocumento) VALUES ('{progressivo}', '{(dataDocumento.Length > 10 ? dataDocumento.Substring(0, 10) : dataDocumento)}')";
                Db.sqlCommand(query);
            }
            catch (Exception e)
            {
                // Messaggio di errore
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                // An empty string tells the caller that no new header number is available.
                progressivo = "";
            }


            return progressivo;
        }

        /// <summary>
        /// Metodo utilizzato per recuperare il nome dell'articolo scansionato e gli altri dati necesari alla griglia
        /// </summary>
        /// <param name="codiceArticolo"></param>
        /// <returns></returns>
        public DataTable RecuperaArticolo(string codiceArticolo)
        {
            // Dichiarazioni
            DataTable dtArticolo = new DataTable();

            // Verifica non abbia l'apice per la query
            if (codiceArticolo.Contains("'"))
            {
                // Quotes are doubled inline, with the same effect as EscapeApici; a null code
                // throws at Contains, before the try, and reaches the caller.
                codiceArticolo = codiceArticolo.Replace("'", "''");
            }

            // Dichiarazione query
            string query = $"SELECT DescrizioneArticolo, UnitaDiMisura, idCodiceIva, Costo, Kit From Articolo Where CodiceArticolo = '{codiceArticolo}'";

            // Invio query
            try
            {
                // Returns description, unit, VAT code, cost and Kit for the article; on error the
                // empty table is returned.
                dtArticolo = Db.queryToDT(query, false);
            }
            catch (Exception e)
            {
                // Messaggio di errore
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dtArticolo;
        }

        /// <summary>
        /// Metodo utilizzato per inserire sul database la descrizione, l'unità di misura e il prezzo di vendita
        /// </summary>
        /// <param name="ArticoloRichiamato"></param>       
        /// <param name="Contatore"></param>
        public void aggiornaFornMovim(ArticoloRichiamatoViewModel ArticoloRichiamato, string Contatore)
        {
            // Modifica nella nuova classe form
            try
            {
                // updateRecord writes the view model into the FornMovim row whose numeric
                // Contatore matches; a bad Contatore makes ContatoreNumerico throw inside the try,
                // so the error is logged and nothing is written.
                Db.updateRecord(ArticoloRichiamato, "FornMovim", "Contatore = " + ContatoreNumerico(Contatore));
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Metodo utilizzato per scrivere una nuova riga sul database FornMovim
        /// </summary>
        /// <param name="numProgressivo"></param>
        public void inserisciNuovoMovim(string numProgressivo)
        {
            // Dichiarazioni
            string query;

            // Scrittura su database movimento vuoto
            query = $"INSERT INTO FornMovim (NumeroProgressivo) VALUES ('{EscapeApici(numProgressivo)}')";

            // Scrittura della query
            try
            {
                // Only NumeroProgressivo is set, which ties the new row to its header; the other
                // columns are updated through aggiornaFornMovim or aggiornaDettaglioCaricoRicambi
                // using the row's Contatore.
                Db.sqlCommand(query);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Metodo utilizzato per aggiornare sul database le informazioni del carico fattura
        /// </summary>
        /// <param name="fornTesta"></param>
        /// <param name="NumFattura"></param>
        public string AggiornaFornTesta(FornTestaViewModel fornTesta, string NumFattura)
        {
            // Dichiarazioni variabili
            string ris = "ko";

            // Verifiche
            fornTesta.FlagDDT = utility.controlloBool(fornTesta.FlagDDT);

            // Modifica nella nuova classe form
            try
            {
                // FlagDDT has already been passed through utility.controlloBool outside the try,
                // so a null view model throws to the caller. The header is matched by quoted
                // NumeroProgressivo and the method answers "ok" or "ko".
                Db.updateRecord(fornTesta, "FornTesta", "NumeroProgressivo = '" + EscapeApici(NumFattura) + "'");
                ris = "ok";
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            return ris;
        }

        /// <summary>
        /// Metodo utilizzato per aggiornare sul database una determinata riga
        /// </summary>
        /// <param name="nomeColonna"></param>
        /// <param name="value"></param>
        /// <param name="contatore"></param>
        public void aggiornaDettaglioCaricoRicambi(string contatore, object value, string nomeColonna)
        {
            // Update FornMovim
            try
            {
                // The parameters arrive as contatore, value, column, in a different order from the
                // one updateField takes; value is passed through unchanged as an object.
                Db.updateField(value, "FornMovim", nomeColonna, "Contatore = " + ContatoreNumerico(contatore));
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Metodo utilizzato per calcolare l'imponibile iva del carico fattura
        /// </summary>
        /// <param name="NumProgressivoFattura"></param>
        /// <returns></returns>
        public string[] calcoloImponibileIva(string NumProgressivoFattura)
        {
            // Dichiarazioni
            DataTable dtImponibileIva;
            // Index 0 holds the taxable amount and index 1 the VAT. With no rows both stay null,
            // and if a conversion throws mid-loop they keep the raw text of the last row read
            // instead of the sums.
            string[] importoTotaleIva = new string[2];

            // Importo query
            string query = queryCore.qryCalcoloImponibileIvaFornitore();

            // string.Replace swaps every occurrence of "Param" in the query text for the escaped
            // invoice number.
            query = query.Replace("Param", EscapeApici(NumProgressivoFattura));


            // Calcolo imponibile IVA
            double imponibile = 0;
            double ivaDaScrivere = 0;

            // Invio della query
            try
            {
                dtImponibileIva = Db.queryToDT(query, false);

                // Controllo se ho 0 righe
                if (dtImponibileIva.Rows.Count > 0)
                {
                    // Ciclo per tutte le righe
                    for (int i = 0; i < dtImponibileIva.Rows.Count; i++)
                    {
                        // Ottenimento importi imponibile iva
                        importoTotaleIva[0] = dtImponibileIva.Rows[i].ItemArray[1].ToString();
                        importoTotaleIva[1] = dtImponibileIva.Rows[i].ItemArray[2].ToString();

                        // Lavorazione dei valori
                        if (importoTotaleIva[0] != "")
                        {
                            imponibile += Convert.ToDouble(importoTotaleIva[0]);
                        }

                        if (importoTotaleIva[1] != "")
                        {
                            ivaDaScrivere += Convert.ToDouble(importoTotaleIva[1]);
                        }
                    }

                    // The sums replace the per-row values and are written as text in the current
                    // culture.
                    importoTotaleIva[0] = Convert.ToString(imponibile);
                    importoTotaleIva[1] = Convert.ToString(ivaDaScrivere);
                }
            }
            catch (Exception e)
            {
                // Messaggio di errore
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            // The array is returned even after an error, so callers get nulls or partial text
            // instead of an exception.
            return importoTotaleIva;
        }

        /// <summary>
        /// Metodo utilizzato per ricercare il tipo di pagamento scelto
        /// </summary>
        /// <param name="tipoPagamento"></param>
        /// <returns></returns>
        public string ricercaTipoPagamento(string tipoPagamento)
        {
            // Dichiarazioni variabili
            string risultato = "";

            // Creazione della query di ricerca
            string queryTipoPagamento = $"SELECT Descrizione FROM Pagamento WHERE IDPagamento = '{EscapeApici(tipoPagamento)}'";

            // Invio query
            try
            {
                // stringQueryLastID returns the description as a string; an
                // IndexOutOfRangeException from it is read as no matching payment and gives an
                // empty description.
                risultato = Db.stringQueryLastID(queryTipoPagamento);
            }
            catch (IndexOutOfRangeException) //eccezione se non ci sono risultati
            {
                risultato = "";
            }
            catch (Exception e)
            {
                // Messaggio di errore
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }

            return risultato;
        }

        /// <summary>
        /// Metodo utilizzato per eliminare la riga corrente
        /// </summary>
        /// <param name="Contatore"></param>
        public void EliminaDettaglioFattura(string Contatore)
        {
            // Dichiarazioni
            string queryEliminaMovim;

            try
            {
                // Building the query inside the try means a non-numeric Contatore is logged
                // instead of thrown, and nothing is deleted.
                queryEliminaMovim = "DELETE FROM FornMovim WHERE Contatore = " + ContatoreNumerico(Contatore);

                // Eliminazione dei dati
                Db.sqlCommand(queryEliminaMovim);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Metodo utilizzato per registrare la fattura del fornitore -> possibilità ti cambiare tipo di pagamento
        /// </summary>
        /// <param name="numProgressivoFattura"></param>
        /// <param name="modalitàPagamento"></param>
        public bool RegistraFatturaFornitore(string numProgressivoFattura, string[] modalitàPagamento)
        {
            // Dichiarazioni
            string queryPagamento = $"SELECT Giorni, FineMese, PiuGiorni From PagamentoDettaglio WHERE IDPagamento = '{EscapeApici(modalitàPagamento[0])}'";
            // Header columns are read by position: 0 number, 1 document number, 2 date, 3
            // supplier, 4 total, 5 VAT, 6 PDF path.
            string queryFatturaFornitore = $"SELECT NumeroProgressivo, NumeroDocumento, DataDocumento, CodiceFornitore, Totale, Iva, FilePDF From FornTesta WHERE NumeroProgressivo = '{EscapeApici(numProgressivoFattura)}'";
            DataTable dtPagamento = new DataTable();
            DataTable dtFatturaFornitore = new DataTable();


            try
            {
                // Invio query
                dtPagamento = Db.queryToDT(queryPagamento, false);
                // Posting goes ahead only if the payment has at least one PagamentoDettaglio row
                // and the header has a document number, a supplier and a total other than empty or
                // "0". The row count is tested first, so a missing header throws, and returns
                // false through the catch, only when payment rows exist.
                dtFatturaFornitore = Db.queryToDT(queryFatturaFornitore, false);

                // Verifiche
                if (dtPagamento.Rows.Count > 0 && dtFatturaFornitore.Rows[0].ItemArray[1].ToString() != "" &&
                    dtFatturaFornitore.Rows[0].ItemArray[3].ToString() != "" &&
                    dtFatturaFornitore.Rows[0].ItemArray[4].ToString() != "" &&
                    dtFatturaFornitore.Rows[0].ItemArray[4].ToString() != "0")
                {
                    // Registro della fattura su Contab_For
                    for (int i = 0; i <= dtPagamento.Rows.Count - 1; i++)
                    {
                        // Recupero informazioni da dt
                        int giorni = Convert.ToInt32(dtPagamento.Rows[i].ItemArray[0].ToString());
                        // Each PagamentoDettaglio row is one instalment; Giorni is required, since
                        // empty text makes Convert.ToInt32 throw, while an empty PiuGiorni counts
                        // as 0.
                        int piuGiorni = 0;

                        if (dtPagamento.Rows[i].ItemArray[2].ToString() != "")
                        {
                            piuGiorni = Convert.ToInt32(dtPagamento.Rows[i].ItemArray[2].ToString());
                        }

                        // Calcolo delle scadenze
                        DateTime scadenza = Convert.ToDateTime(dtFatturaFornitore.Rows[0].ItemArray[2]);
                        // The due date is the document date plus Giorni and PiuGiorni; for example
                        // 30 and 10 add 40 days.
                        scadenza = scadenza.AddDays(giorni + piuGiorni);

                        // Verifica
                        if (dtPagamento.Rows[i].ItemArray[1].ToString() == "True" ||
                            dtPagamento.Rows[i].ItemArray[1].ToString() == "true")
                        {
                            // With FineMese true the due date moves to the last day of the month
                            // it fell in, so a due date on the 12th becomes the 30th or 31st, or
                            // the 28th or 29th in February.
                            int NumDays = DateTime.DaysInMonth(scadenza.Year, scadenza.Month);
                            scadenza = new DateTime(scadenza.Year, scadenza.Month, NumDays);
                        }

                        // ***** Scrittura su Contab_For *****
                        ContabForViewModel contabFor = new ContabForViewModel();
                        contabFor.NumeroProgressivo = dtFatturaFornitore.Rows[0].ItemArray[0].ToString();
                        contabFor.NumeroDocumento = dtFatturaFornitore.Rows[0].ItemArray[1].ToString();
                        contabFor.CodiceFornitore = dtFatturaFornitore.Rows[0].ItemArray[3].ToString();
                        contabFor.Dare = 0;
                        // Each instalment credits an equal share of the total: 300 over 3 rows
                        // gives 100 per row, with Dare 0. EliminaRegistrazioneFattura later finds
                        // these rows by Avere greater than 0.
                        contabFor.Avere = Convert.ToDouble(dtFatturaFornitore.Rows[0].ItemArray[4].ToString()) / dtPagamento.Rows.Count;
                        contabFor.PathFile = dtFatturaFornitore.Rows[0].ItemArray[6].ToString();

                        try
                        {
                            // A date that cannot be converted leaves Data at its default and the
                            // row is still written.
                            contabFor.Data = Convert.ToDateTime(dtFatturaFornitore.Rows[0].ItemArray[2]);
                        }
                        catch (Exception)
                        {
                            // ignored
                        }

                        // The description holds the full total, the payment description and the
                        // instalment position, such as 2/3 for the second of three.
                        contabFor.Descrizione =
                            $"Fattura Ricevuta Di €{ Convert.ToDouble(dtFatturaFornitore.Rows[0].ItemArray[4].ToString())} - {modalitàPagamento[1]} - {i + 1}/{dtPagamento.Rows.Count}";

                        contabFor.Scadenza = scadenza; 
                        // EliminaRegistrazioneFattura copies this Flag value along with the rest
                        // of the row.
                        contabFor.Flag = "FF";

                        // Inserimento dati
                        Db.inserisciRecord(contabFor, "Contab_For");

                        // ***** Scrittura su FornFat *****
                        FornFatViewModel fornFat = new FornFatViewModel();
                        fornFat.NumeroProgressivo = dtFatturaFornitore.Rows[0].ItemArray[0].ToString();
                        fornFat.NumeroDocumento = dtFatturaFornitore.Rows[0].ItemArray[1].ToString();
                        fornFat.CodiceFornitore = dtFatturaFornitore.Rows[0].ItemArray[3].ToString();

                        try
                        {
                            fornFat.Data = Convert.ToDateTime(dtFatturaFornitore.Rows[0].ItemArray[2]);
                        }
                        catch (Exception)
                        {
                            // ignored
                        }

                        fornFat.Iva = Convert.ToDouble(dtFatturaFornitore.Rows[0].ItemArray[5].ToString());
                        // FornFat gets one row per instalment with the same share of the total,
                        // while Iva is copied whole into each row.
                        fornFat.Totale = Convert.ToDouble(dtFatturaFornitore.Rows[0].ItemArray[4].ToString()) / dtPagamento.Rows.Count;

                        // Inserimento dati
                        Db.inserisciRecord(fornFat, "FornFat");

                        // Aggiornameno flag FornTesta
                        string queryAggiornaFornTesta = "UPDATE FornTesta SET FlagFatturato = '1' WHERE NumeroProgressivo = '" + EscapeApici(dtFatturaFornitore.Rows[0].ItemArray[0].ToString()) + "'";
                        // The header flag is set to '1' inside the loop, once per instalment,
                        // which removes the invoice from ContabilizzaCaricoFattura's selection. If
                        // an insert throws part way, earlier instalments stay written and the
                        // method returns false.
                        Db.sqlCommand(queryAggiornaFornTesta);
                    }

                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                return false;
            }
        }
        /// <summary>
        /// Metodo utilizzato per cambiare il costo netto dell'articolo caricato.
        /// </summary>
        /// <param name="CodiceArticolo"></param>
        /// <param name="value"></param>
        internal void AggiornaCostoArticolo(string CodiceArticolo, object value)
        {
            // Update costo articolo.
            try
            {
                // Overwrites the article's Costo with the given value, matched by escaped
                // CodiceArticolo.
                Db.updateField(value, "Articolo", "Costo", "CodiceArticolo = '" + EscapeApici(CodiceArticolo) + "'");

            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Metodo utilizzato per eliminare la registrazione della fattura
        /// </summary>
        /// <param name="numFattura"></param>
        public void EliminaRegistrazioneFattura(string numFattura)
        {
            // Dichiarazioni
            bool cancellaSpunta = false;
            // Only rows with Avere greater than 0, where RegistraFatturaFornitore puts the
            // instalment amounts, are copied to Contab_ForCanc and then deleted; FornFat rows are
            // not touched here.
            string queryContabForEliminazione = "SELECT NumeroProgressivo, NumeroDocumento, CodiceFornitore, Data, Descrizione, Dare, Avere, Scadenza, Flag, Contatore, PathFile From Contab_For WHERE NumeroProgressivo = '" + EscapeApici(numFattura) + "' and Avere >0";
            DataTable dtEliminazione = new DataTable();

            // Recupero contab_for da eliminare
            try
            {
                dtEliminazione = Db.queryToDT(queryContabForEliminazione, false);

                // Ciclo per riscrivere eliminati
                foreach (DataRow item in dtEliminazione.Rows)
                {
                    ContabForViewModelCanc contabFor = new ContabForViewModelCanc();
                    contabFor.NumeroProgressivo = item.ItemArray[0].ToString();
                    contabFor.NumeroDocumento = item.ItemArray[1].ToString();
                    contabFor.CodiceFornitore = item.ItemArray[2].ToString();

                    try
                    {
                        // Unreadable Data or Scadenza values are left at their defaults and the
                        // copy is still written.
                        contabFor.Data = Convert.ToDateTime(item.ItemArray[3]);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }

                    contabFor.Descrizione = item.ItemArray[4].ToString();
                    // Dare and Avere must convert to double; a NULL value throws, which ends the
                    // copying through the catch.
                    contabFor.Dare = Convert.ToDouble(item.ItemArray[5]);
                    contabFor.Avere = Convert.ToDouble(item.ItemArray[6]);

                    try
                    {
                        contabFor.Scadenza = Convert.ToDateTime(item.ItemArray[7]);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }

                    contabFor.Flag = item.ItemArray[8].ToString();
                    contabFor.Contatore = Convert.ToInt32(item.ItemArray[9]);
                    contabFor.PathFile = item.ItemArray[10].ToString();
                    // Each copy records the current user in Operatore.
                    contabFor.Operatore = GlobalObject.nomeUtente;


                    // Invio dati
                    Db.inserisciRecord(contabFor, "Contab_ForCanc");
                    // True only once at least one row has been copied; with no matching rows
                    // nothing is deleted and the header flag stays as it is.
                    cancellaSpunta = true;
                }
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                // Any error clears the flag, so nothing is deleted even if some copies were
                // already inserted into Contab_ForCanc.
                cancellaSpunta = false;
            }


            // Verifica eliminazione
            if (cancellaSpunta)
            {
                // FlagFatturato '0' makes the header eligible again for ContabilizzaCaricoFattura,
                // which skips only '1'. The reset runs before the delete; if the delete throws,
                // the reset stays.
                string queryAggiornaFornTestaToZero = "UPDATE FornTesta SET FlagFatturato = '0' WHERE NumeroProgressivo = '" + EscapeApici(numFattura) + "'";
                string queryEliminazioneContabFor = "Delete FROM Contab_For Where NumeroProgressivo = '" + EscapeApici(numFattura) + "' and Avere >0";

                try
                {
                    Db.sqlCommand(queryAggiornaFornTestaToZero);
                    Db.sqlCommand(queryEliminazioneContabFor);
                }
                catch (Exception e)
                {
                    serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        /// <summary>
        /// Returns the rows of the queryCore query for one article, or the empty table on error.
        /// </summary>
        public DataTable CaricaInformazioniAcquisti(string codiceArticolo)
        {
            // Dichiarazioni
            DataTable dtInformazioniAcquisti = new DataTable();

            //Recupero query 
            string query = queryCore.qryVenditaStampa();
            // Every "Param1" in the query text from queryCore.qryVenditaStampa is replaced by the
            // escaped article code.
            query = query.Replace("Param1", EscapeApici(codiceArticolo));

            // Invio query
            try
            {
               dtInformazioniAcquisti = Db.queryToDT(query, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            //Ritorno datatable
            return dtInformazioniAcquisti;
        }

        /// <summary>
        /// Prints one label per unit of quantity for every row of an invoice. The LEFT JOIN keeps
        /// rows whose article is missing from Articolo, giving a NULL LISTINO3 price.
        /// </summary>
        public void StampaEtichetta(string NumeroProgressivo)
        {
            // Dichiarazioni
            DataTable dtArticoliDaStampare = new DataTable();

            // Query
            string query = "SELECT FornMovim.CodiceArticolo, FornMovim.Descrizione, FornMovim.QTARTICOLO, Articolo.LISTINO3 FROM FornMovim LEFT JOIN Articolo ON FornMovim.CodiceArticolo = Articolo.CodiceArticolo WHERE(((FornMovim.NumeroProgressivo) = '" + EscapeApici(NumeroProgressivo) + "'))";

            // Invio query
            try
            {
                // Recupero
                foreach (DataRow rigaDt in Db.queryToDT(query, false).Rows)
                {
                    // Imposto il codice per la stampa
                    string etichetta = utilityFile.FileTestoLeggiServer("e50x25.prn", @"\Risorse\" + GlobalObject.NomeAzienda + @"\");

                    // Impostazione parametri sul documento
                    etichetta = etichetta.Replace("CODICEARTICOLO", rigaDt.ItemArray[0].ToString());

                    // The template is read again from the company's Risorse folder for each row,
                    // then its placeholder words are replaced. Descriptions longer than 20
                    // characters are split: the first 20 go to DESCRIZIONE1 and all the rest to
                    // DESCRIZIONE2, so a 26-character text gives 20 and 6.
                    if (rigaDt.ItemArray[1].ToString().Length > 20)
                    {
                        etichetta = etichetta.Replace("DESCRIZIONE1", rigaDt.ItemArray[1].ToString().Substring(0, 20));
                        etichetta = etichetta.Replace("DESCRIZIONE2", rigaDt.ItemArray[1].ToString().Substring(20));
                    }
                    else
                    {
                        etichetta = etichetta.Replace("DESCRIZIONE1", rigaDt.ItemArray[1].ToString());
                        etichetta = etichetta.Replace("DESCRIZIONE2", "");
                    }

                    // decimal.Round uses banker's rounding by default, so 2.345 becomes 2.34 and
                    // 2.355 becomes 2.36; a NULL price prints as empty text. The number is
                    // formatted in the current culture.
                    string prezzo = rigaDt.IsNull(3) ? "" : Convert.ToString(decimal.Round(Convert.ToDecimal(rigaDt.ItemArray[3]), 2));
                    etichetta = etichetta.Replace("PREZZO", prezzo);
                    // NUMEROCOPIE is always 1; the quantity is handled by sending the label
                    // repeatedly instead.
                    etichetta = etichetta.Replace("NUMEROCOPIE", "1");

                    //Ciclo per stampare tot etichette per quantità
                    var numStampe = Convert.ToDouble(rigaDt.ItemArray[2].ToString());
                    // Quantity is read as a double, so 2.5 prints 3 labels and 0 or a negative
                    // prints none; an empty quantity throws and the catch stops printing for the
                    // remaining rows too.
                    for (int i = 0; i < numStampe; i++)
                    {
                        // stampo
                        RawPrinterHelper.SendStringToPrinter("ZDesigner GK420t", etichetta);
                    }
                }
            }
            catch (Exception e)
            {
                // Messaggio di errore
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void InserisciRigaFornMovimDaViewModel(KitArticoloViewModel kitArticolo)
        {
            
            // Esecusione
            try
            {
                // The view model is inserted as a new FornMovim row.
                Db.inserisciRecord(kitArticolo, "FornMovim");

            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public DataTable RecuperaKitArticolo(string codiceArticolo)
        {
            // Dichiarazioni
            DataTable dtArticolo = new DataTable();

            // Dichiarazione query
            string query = $"SELECT CodiceArticoloMateriaPrima, Quantita FROM DistintaBase WHERE CodiceArticoloKit = '{EscapeApici(codiceArticolo)}'";

            //Invio query
            try
            {
                dtArticolo = Db.queryToDT(query, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dtArticolo;
        }

        public DataTable CaricaGrigliaAltriDatiGestionaliDDT(string contatoreAltriDati)
        {
            // Dichiarazioni
            DataTable dtAltriDatiGestionali = new DataTable();

            // Dichiarazione query
            string query = $"SELECT Contatore, ContatoreFornMovim, TipoDato, RiferimentoTesto, RiferimentoNumero, RiferimentoData " +
                            $"FROM FornMovimAltriDatiGestionali WHERE ContatoreFornMovim = '{EscapeApici(contatoreAltriDati)}'";

            // Invio query
            try
            {
                // Extra data rows are linked to a FornMovim row through ContatoreFornMovim,
                // compared here as quoted text.
                dtAltriDatiGestionali = Db.queryToDT(query, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(),true);
            }
            return dtAltriDatiGestionali;
        }

        public void InserisciNuovoDatoGestionale(string contatoreAltriDati, string NumeroProgressivoCaricoFattura)
        {
            // Query di scrittura
            string query = $"INSERT INTO FornMovimAltriDatiGestionali (ContatoreFornMovim, NumeroProgressivo) " +
                           $"VALUES ('{EscapeApici(contatoreAltriDati)}', '{EscapeApici(NumeroProgressivoCaricoFattura)}')";

            // Eseguire scrittura
            try
            {
                // The row stores both the FornMovim counter and the invoice number; the invoice
                // number is what lets eliminaRecordFattura delete these rows together with the
                // invoice.
                Db.sqlCommand(query);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public void AggiornaAltriDatiGestionali(string contatore, string nomeColonna, string Value)
        {
            // Query di aggiornamento
            string query;
            // Esecuzione query di aggiornamento
            try
            {
                // The column name is bracketed, the value is always written as quoted text, and
                // the counter must be numeric; any failure in building or running the query is
                // logged.
                query = $"UPDATE FornMovimAltriDatiGestionali SET {NomeColonnaDelimitato(nomeColonna)} = '{EscapeApici(Value)}' WHERE Contatore = {ContatoreNumerico(contatore)}";
                Db.sqlCommand(query);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Metodo utilizzato per eliminare la riga corrente
        /// </summary>
        /// <param name="Contatore"></param>
        public void EliminaRigaAltriDati(string Contatore)
        {
            // Dichiarazioni
            string queryEliminaRigaAltriDati;

            try
            {
                // As in EliminaDettaglioFattura, a non-numeric Contatore is logged and nothing is
                // deleted.
                queryEliminaRigaAltriDati = "DELETE FROM FornMovimAltriDatiGestionali WHERE Contatore = " + ContatoreNumerico(Contatore);

                // Eliminazione dei dati
                Db.sqlCommand(queryEliminaRigaAltriDati);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        public DataTable CaricaComboMagazzino()
        {
            // Dichiarazioni
            DataTable dt = new DataTable();

            // Dichiarazione query
            string query = $"SELECT CodiceMagazzino, Descrizione FROM Magazzino";

            // Invio query
            try
            {
                // Returns every warehouse code with its description.
                dt = Db.queryToDT(query, false);
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt",e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dt;
        }
        public void EliminaRigaDettaglioFatturaMulti(string[] contatoreCaricoFattura)
        {
            // Dichiarazioni
            string paramContatore = "";

            // Creazione param
            for (int i = 0; i < contatoreCaricoFattura.Length; i++)
            {
                // Builds one OR condition per counter, each with a trailing " OR " that the
                // Substring below cuts by its 4 characters. Example: {"3", "7"} gives Contatore =
                // '3' OR Contatore = '7'.
                paramContatore += "Contatore = '" + EscapeApici(contatoreCaricoFattura[i]) + "' OR ";
            }
            try
            {
                // An empty array leaves the text empty, so Substring(0, -4) throws inside the try;
                // the error is logged and nothing is deleted. A null array throws at Length,
                // before the try, to the caller.
                Db.sqlCommand("DELETE FROM FornMovim WHERE " + paramContatore.Substring(0,paramContatore.Length-4));
            }
            catch (Exception e)
            {
                serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
    }
}
