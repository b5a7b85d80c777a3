/*
 * Manages a supplier's account statement in Contab_For: it reads supplier header data and
 * movements, creates and edits rows, attaches a document path, checks invoice existence in
 * FornTesta and builds the print DataSet. Deleted rows are moved into the Contab_ForCanc history
 * table together with the operator's name before the DELETE runs. Queries go through the provider
 * picked in the constructor; quoted text is escaped by EscapeSql and counters are converted with
 * Convert.ToInt32. Most methods log any exception through the shared logger and return a default.
 * StampaReport and the lookup part of EliminaMovimentoEstrattoConto let exceptions reach the
 * caller.
 */
using KeyContab_V6.Model.Service.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Data;

namespace KeyContab_V6.Model.Service
{
    public class ServiceEstrattoContoFornitore
    {

        /// <summary>
        /// Provider for every query in this class, assigned only in the constructor.
        /// </summary>
        IAccessoDB Db;

        /// <summary>
        /// Receives the stack trace, message, class and method name from each catch block.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        /// <summary>
        /// Source of the base SQL for the supplier print query and the company header.
        /// </summary>
        QueryCore queryCore =new QueryCore();

        public ServiceEstrattoContoFornitore()
        {
            // Exactly "SQL" selects the SQL provider; any other value, null included, falls back
            // to Access.
            if (GlobalObject.Database == "SQL")
            {
                this.Db = new AccessoDbSQL("");
            }
            else
            {
                this.Db = new AccessoDbAccess("");
            }

        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted literal, so O'Neil becomes O''Neil; null
        /// yields an empty string.
        /// </summary>
        private static string EscapeSql(string valore)
        {
            return valore == null ? "" : valore.Replace("'", "''");
        }

        /// <summary>
        /// Recupero i dati del Fornitore a partire dal codice Fornitore passato
        /// </summary>
        public DataTable recuperaDatiFornitore(string codiceFornitore)
        {
            DataTable dt = new DataTable();
            // The LEFT JOIN keeps suppliers without a matching payment record. An unknown code
            // yields zero rows, and an error yields an empty table after logging.
            string query = @"SELECT Fornitore.NomeSocietà, Fornitore.NomeSocietà1, Fornitore.IndFatturazione, Fornitore.Città, Fornitore.Provincia, Fornitore.CAP, Fornitore.PartitaIVA, Fornitore.CodiceFiscale, Fornitore.NumTelefonico, Fornitore.Cellulare, Fornitore.email, Pagamento.Descrizione FROM Fornitore LEFT JOIN Pagamento ON Fornitore.IDPagamento = Pagamento.IDPagamento WHERE(((Fornitore.CodiceFornitore) = '" + EscapeSql(codiceFornitore) + "'))";

            try 
            {
                dt = Db.queryToDT(query, false);
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return dt;
        }   

        /// <summary>
        /// Carico la griglia estratto conto del Fornitore a partire dal codice Fornitore passato
        /// </summary>
        public DataTable caricaEstrattoContoFornitore(string codiceFornitore, string Ordinamento = "")
        {
            DataTable dt = new DataTable();
                
            // Ordinamento defaults to empty, which gives an unsorted result; when supplied, it is
            // appended verbatim and must be a complete clause such as "ORDER BY Data". PathFile is
            // returned alongside the amounts.
            string query = @"SELECT Contatore, CodiceGiroConto, NumeroProgressivo, NumeroDocumento, Data, Descrizione, Dare, Avere, Scadenza, Flag, PathFile FROM Contab_For WHERE CodiceFornitore = '" + EscapeSql(codiceFornitore) + "' " + Ordinamento + "";

            try
            {
                dt = Db.queryToDT(query, false);
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            

            return dt;

        }

        /// <summary>
        /// Modifico il valore del campo passato
        /// </summary>
        public void ModificaEstrattoConto(string nomeColonna, object valore, string Contatore) 
        {
            try
            {
                // "7" gives the condition Contatore = 7; a non-numeric counter throws
                // FormatException inside the try, so it is only logged and nothing is updated.
                Db.updateField(valore, "Contab_For", nomeColonna, "Contatore = " + Convert.ToInt32(Contatore));
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            
        }


        /// <summary>
        /// Inserisco un nuovo record a partire dal codice Fornitore passato
        /// </summary>
        public void InserisciMovimentoEstrattoConto(string codiceFornitore) 
        {
            try
            {
                // Creates a row with only CodiceFornitore filled; the remaining columns can be set
                // afterwards through ModificaEstrattoConto.
                Db.sqlCommand("INSERT INTO Contab_For (CodiceFornitore) VALUES ('" + EscapeSql(codiceFornitore) + "')");
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Elimino il movimento a partire dal Contatore passto
        /// </summary>
        public void EliminaMovimentoEstrattoConto(string Contatore) 
        {
            // Only the archive insert and the DELETE are inside a try here. A missing row, a
            // non-numeric Contatore or an unconvertible amount throws from the lookup below
            // straight to the caller, with nothing written.
            ContabForViewModelCanc model= new ContabForViewModelCanc();

            DataTable dt = new DataTable();

            // The SELECT's column order defines the ItemArray indexes 0 to 10 used below.
            dt = Db.queryToDT("SELECT NumeroProgressivo, NumeroDocumento, CodiceFornitore, Data, Descrizione, Dare, Avere, Scadenza, Flag, Contatore, PathFile FROM Contab_For WHERE Contatore = " + Convert.ToInt32(Contatore), false);

            model.NumeroProgressivo = dt.Rows[0].ItemArray[0].ToString();

            model.NumeroDocumento = dt.Rows[0].ItemArray[1].ToString();

            model.CodiceFornitore = dt.Rows[0].ItemArray[2].ToString();

            try
            {
                // The value is turned into text first, so a null becomes an empty string.
                // Convert.ToDateTime then throws FormatException, the error is swallowed, and the
                // field keeps its prior value. Scadenza below behaves the same way.
                model.Data = Convert.ToDateTime(dt.Rows[0].ItemArray[3].ToString());
            }
            catch (Exception) { } 


            model.Descrizione = dt.Rows[0].ItemArray[4].ToString();

            model.Dare = Convert.ToDouble(dt.Rows[0].ItemArray[5].ToString());

            model.Avere = Convert.ToDouble(dt.Rows[0].ItemArray[6].ToString());

            try
            {
                model.Scadenza = Convert.ToDateTime(dt.Rows[0].ItemArray[7].ToString());
            }
            catch (Exception) { } 


            model.Flag = dt.Rows[0].ItemArray[8].ToString();

            model.Contatore = Convert.ToInt32(dt.Rows[0].ItemArray[9].ToString());

            // PathFile is copied into the archive, so the attached document path is kept after the
            // row is deleted.
            model.PathFile = dt.Rows[0].ItemArray[10].ToString();

            model.Operatore = GlobalObject.nomeUtente;

            try
            {
                // Archiving comes first; if it throws, the DELETE is skipped and the movement
                // stays in Contab_For.
                Db.inserisciRecord<ContabForViewModelCanc>(model, "Contab_ForCanc");

                Db.sqlCommand("DELETE FROM Contab_For WHERE Contatore = " + Convert.ToInt32(Contatore));
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Controllo se la fattura è presente nella tabella FornTesta
        /// </summary>
        public bool controlloEsistenzaFatturaFornitore(string numeroFattura)
        {
            bool esiste = false;
            try
            {
                // The value passed is compared with FornTesta.NumeroProgressivo. A count above
                // zero returns true, and an error is logged and returns false.
                if (Db.recordCount("FornTesta", "WHERE NumeroProgressivo = '" + EscapeSql(numeroFattura) + "'") > 0)
                {
                    esiste = true;
                }
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }

            return esiste;
        }

        /// <summary>
        /// Builds the print DataSet from two tables, the supplier statement
        /// qryStampaEstrattoContoFOR and the company header VistaIntestazione. Without a try/catch,
        /// any query error reaches the caller.
        /// </summary>
        public DataSet StampaReport(string CodiceFornitore) 
        {
         
            DataSet dsStampaReport = new DataSet();

            DataTable dt = new DataTable();

            string query = queryCore.qryFornitoreConto();
            
            // Any Param1 text in the base query is replaced with the escaped supplier code before
            // the optional filter is added; with no Param1 in the text, Replace leaves it
            // unchanged.
            query = query.Replace("Param1", EscapeSql(CodiceFornitore));
            
            // A non-empty code adds a filter on Fornitore.CodiceFornitore, while an empty string
            // prints every supplier. A null code passes this test and filters on ''.
            if (CodiceFornitore != "")
            {
                query = query + " WHERE Fornitore.CodiceFornitore = '" + EscapeSql(CodiceFornitore) + "'";
            }

            // Newest date first, and within the same date the highest progressive number first.
            query = query + " ORDER BY Data DESC, NumeroProgressivo DESC";
            

            dt = Db.queryToDT(query, false);

            dt.TableName = "qryStampaEstrattoContoFOR";

            dsStampaReport.Tables.Add(dt);


            DataTable dt1 = new DataTable();

            string queryIntestazione = queryCore.qryIntestazione();

            dt1 = Db.queryToDT(queryIntestazione, false);

            dt1.TableName = "VistaIntestazione";

            dsStampaReport.Tables.Add(dt1);

            return dsStampaReport;
        }

        /// <summary>
        /// Stores a document path in the column named by nomeColonna for one movement. It uses the
        /// same counter conversion and error logging as ModificaEstrattoConto.
        /// </summary>
        public void InserisciPDF(string Contatore, string nomeColonna, string pathDocumento)
        {
            try
            {
                Db.updateField(pathDocumento, "Contab_For", nomeColonna, "Contatore = " + Convert.ToInt32(Contatore));

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Deletes several movements, one counter at a time, each archived before it is deleted.
        /// One try surrounds the loop, so the first failure stops it: rows already processed remain
        /// deleted and the rest are untouched. An empty array does nothing.
        /// </summary>
        public void EliminaMovimentoEstrattoContoMulti(string[] contatoreEstrattoContoFornitore)
        {
            try
            {
            for (int i = 0; i < contatoreEstrattoContoFornitore.Length; i++)
            {
                ContabForViewModelCanc model = new ContabForViewModelCanc();

                DataTable dt = new DataTable();

                // Same query and column order as EliminaMovimentoEstrattoConto, so the ItemArray
                // indexes below match that method.
                dt = Db.queryToDT("SELECT NumeroProgressivo, NumeroDocumento, CodiceFornitore, Data, Descrizione, Dare, Avere, Scadenza, Flag, Contatore, PathFile FROM Contab_For WHERE Contatore = " + Convert.ToInt32(contatoreEstrattoContoFornitore[i]), false);
            
                model.NumeroProgressivo = dt.Rows[0].ItemArray[0].ToString();
                
                model.NumeroDocumento = dt.Rows[0].ItemArray[1].ToString();
                
                model.CodiceFornitore = dt.Rows[0].ItemArray[2].ToString();
                
                try
                {
                    model.Data = Convert.ToDateTime(dt.Rows[0].ItemArray[3].ToString());
                }
                catch (Exception) { }
               
                model.Descrizione = dt.Rows[0].ItemArray[4].ToString();
                
                model.Dare = Convert.ToDouble(dt.Rows[0].ItemArray[5].ToString());

                model.Avere = Convert.ToDouble(dt.Rows[0].ItemArray[6].ToString());

                try
                {
                    model.Scadenza = Convert.ToDateTime(dt.Rows[0].ItemArray[7].ToString());
                }
                catch (Exception) { }

                model.Flag = dt.Rows[0].ItemArray[8].ToString();
                
                model.Contatore = Convert.ToInt32(dt.Rows[0].ItemArray[9].ToString());
                
                model.PathFile = dt.Rows[0].ItemArray[10].ToString();
                
                model.Operatore = GlobalObject.nomeUtente;


                Db.inserisciRecord<ContabForViewModelCanc>(model, "Contab_ForCanc");

                Db.sqlCommand("DELETE FROM Contab_For WHERE Contatore = " + Convert.ToInt32(contatoreEstrattoContoFornitore[i]));
            }
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
    }
}
