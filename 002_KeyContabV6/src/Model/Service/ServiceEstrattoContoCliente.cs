/*
 * Reads, edits, deletes and prints a customer's account statement rows in the Contab_Cli table,
 * and also fetches the customer's header data and checks whether an invoice exists. Each public
 * method builds an SQL string and runs it on the provider chosen once in the constructor. Quoted
 * text goes through EscapeSql, and counters go through Convert.ToInt32. Every public method except
 * CreaDataSetStampa catches any exception, logs it through the shared logger and returns the value
 * it started with, so the caller gets an empty table, false or no effect instead of an error.
 * Deletions copy the row into Contab_CliCanc with the current user name before removing it from
 * Contab_Cli.
 */
using KeyContab_V6.Model.Service.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Data;

namespace KeyContab_V6.Model.Service
{
    public class ServiceEstrattoContoCliente
    {
        /// <summary>
        /// Database provider used by every query; it is set in the constructor and not reassigned
        /// anywhere else here.
        /// </summary>
        IAccessoDB Db;

        /// <summary>
        /// Supplies the base SQL text for the customer print query and the company header query
        /// used by CreaDataSetStampa.
        /// </summary>
        QueryCore queryCore  = new QueryCore();
        
        /// <summary>
        /// Shared logger; every catch block passes it the stack trace, message, class name and
        /// method signature.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        
        public ServiceEstrattoContoCliente()
        {
            // Only the exact value "SQL" selects the SQL provider; anything else, including null,
            // selects the Access provider.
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
        /// Doubles single quotes so the text can sit inside a quoted SQL literal: D'Angelo becomes
        /// D''Angelo. A null becomes an empty string, so a null code matches rows whose code is
        /// empty.
        /// </summary>
        private static string EscapeSql(string valore)
        {
            return valore == null ? "" : valore.Replace("'", "''");
        }


        /// <summary>
        /// Recupero i dati del cliente a partire dal codice cliente passato
        /// </summary>
        public DataTable recuperaDatiCliente(string codiceCliente) 
        {
            DataTable dt = new DataTable();
            // The LEFT JOIN keeps the customer row even when it has no payment record, and
            // Pagamento.Descrizione is then null; an unknown code gives an empty table.
            string query = @"SELECT Cliente.Nomesocietà, Cliente.Nome, Cliente.Cognome, Cliente.Indfatturazione, Cliente.NumeroCivico, Cliente.CAP, Cliente.Città, Cliente.Provincia, Cliente.CodiceFiscale, Cliente.PartitaIVA, Cliente.NumTelefonico, Cliente.Cellulare, Cliente.email, Pagamento.Descrizione FROM Cliente LEFT JOIN Pagamento ON Cliente.IDPagamento = Pagamento.IDPagamento WHERE(((Cliente.CodiceCliente) = '" + EscapeSql(codiceCliente) + "'))";

            try 
            {
                dt = Db.queryToDT(query, false);
            }
            catch (Exception ex) 
            {
                // On failure the empty table created above is returned, so the caller sees the
                // same result as for a missing customer.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            
            return dt;

        }


        /// <summary>
        /// Carico la griglia del estratto conto del cliente a partire dal codice cliente
        /// </summary>
        public DataTable caricaGrigliaEstrattoContoCliente(string codiceCliente, string OrderBy) 
        {
            DataTable dt = new DataTable();
            // OrderBy is appended verbatim after the filter, so the caller must pass a complete
            // clause such as "ORDER BY Data DESC" or an empty string for no sorting.
            string query = @"SELECT Contatore, CodiceCliente, CodiceGiroConto, NumeroFattura, Data, Descrizione, Dare, Avere, Scadenza, Flag From Contab_Cli WHERE CodiceCliente = '" + EscapeSql(codiceCliente) + "' " + OrderBy;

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
        /// Inserisco un nuovo record nella tabella Contab_Cli a partire dal codice cliente passato
        /// </summary>
        public void InserisciMovimentoEstrattoConto(string codiceCliente) 
        {
            // Only CodiceCliente is set; other columns get their database defaults and can then be
            // set one at a time with ModificaEstrattoConto, using the new row's Contatore.
            string query = "INSERT INTO Contab_Cli (CodiceCliente) VALUES ('" + EscapeSql(codiceCliente) + "')";

            try 
            {
                Db.sqlCommand(query); ;
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            
        }


        /// <summary>
        /// Modifico il valore del campo passato
        /// </summary>
        public void ModificaEstrattoConto(string nomeColonna, object valore, string Contatore) 
        {
            try
            {
                // Contatore must be a whole-number string: "12" gives the condition Contatore =
                // 12, while "abc" throws FormatException, which is caught and logged with no
                // update made.
                Db.updateField(valore, "Contab_Cli", nomeColonna, "Contatore = " + Convert.ToInt32(Contatore));
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            
        }

        /// <summary>
        /// Elimino il movimento a partire dal contatore passato
        /// </summary>
        public void EliminaMovimentoEstrattoConto(string Contatore) 
        {
            // The row is archived into Contab_CliCanc and then deleted. The lookup, the archive
            // insert and the DELETE share one try, so a missing row (Rows[0] throws) or a failed
            // insert stops the method before the DELETE runs.
            ContabCliCancViewModel model = new ContabCliCancViewModel();

            DataTable dt = new DataTable();

            try
            {
                // The column order of this SELECT fixes the ItemArray indexes 0 to 8 read below; a
                // change to one must be matched in the other.
                dt = Db.queryToDT("SELECT NumeroFattura, CodiceCliente, Data, Descrizione, Dare, Avere, Scadenza, Flag, Contatore FROM Contab_Cli WHERE Contatore = " + Convert.ToInt32(Contatore), false);

                model.NumeroFattura = dt.Rows[0].ItemArray[0].ToString();

                model.CodiceCliente = dt.Rows[0].ItemArray[1].ToString();

                // A null or non-date value makes the conversion throw; the error is swallowed and
                // the model keeps whatever Data value it already had. Scadenza below works the
                // same way.
                try
                {
                    model.Data = Convert.ToDateTime(dt.Rows[0].ItemArray[2]);
                }
                catch (Exception) { } 


                model.Descrizione = dt.Rows[0].ItemArray[3].ToString();

                model.Dare = Convert.ToDouble(dt.Rows[0].ItemArray[4]);

                model.Avere = Convert.ToDouble(dt.Rows[0].ItemArray[5]);

                try
                {
                    model.Scadenza = Convert.ToDateTime(dt.Rows[0].ItemArray[6]);
                }
                catch (Exception) { } 

                model.Flag = dt.Rows[0].ItemArray[7].ToString();

                model.Contatore = Convert.ToInt32(dt.Rows[0].ItemArray[8].ToString());

                // Records which logged-in user removed the row.
                model.Operatore = GlobalObject.nomeUtente;

                // The insert comes before the DELETE, so if archiving fails the exception skips
                // the DELETE and the movement stays in Contab_Cli.
                Db.inserisciRecord<ContabCliCancViewModel>(model, "Contab_CliCanc");

                Db.sqlCommand("DELETE FROM Contab_Cli WHERE Contatore = " + Convert.ToInt32(Contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }


            
        }

        /// <summary>
        /// Controllo se la fattura è presente nella tabella CliFatTesta
        /// </summary>
        public bool controlloEsistenzaFatturaCliente(string numeroFattura) 
        {
            bool esiste = false;
            try
            {
                // recordCount takes the table name and a full WHERE clause; any count above zero
                // means the invoice number exists, and on error the method returns false.
                if (Db.recordCount("CliFatTesta", "WHERE NumeroFattura = '" + EscapeSql(numeroFattura) + "'") > 0)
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
        /// Creo il dataset che verrà passato al report
        /// </summary>
        public DataSet CreaDataSetStampa(string CodiceCliente) { 
            
            DataSet dsStampaReport = new DataSet();

            DataTable dt1 = new DataTable();
            
            DataTable dt2 = new DataTable();
            
            DataTable dt3 = new DataTable();


            string query = queryCore.qryClienteConto();


            // An empty code leaves the base query unfiltered, so all customers' movements are
            // printed; any other code adds a filter on Contab_Cli.CodiceCliente.
            if (CodiceCliente != "")
            {
                query = query + " WHERE Contab_Cli.CodiceCliente = '" + EscapeSql(CodiceCliente) + "'";
            }

            // Newest movements first.
            query = query + " ORDER By Contab_Cli.Data DESC ";

            // This method has no try/catch, so a query error propagates to the caller.
            dt1 = Db.queryToDT(query, false);

            // Flag is dropped before the table reaches the report; Remove throws if the base query
            // returns no Flag column.
            dt1.Columns.Remove("Flag");

            // The report receives the movements as EstrattoContoCliente and the company header as
            // VistaIntestazione; renaming either table changes what the report is given.
            dt1.TableName = "EstrattoContoCliente";


            dsStampaReport.Tables.Add(dt1);

            string queryIntestazione = queryCore.qryIntestazione();

            dt3 = Db.queryToDT(queryIntestazione, false);

            dt3.TableName = "VistaIntestazione";

            dsStampaReport.Tables.Add(dt3);

            return dsStampaReport;
        }

        /// <summary>
        /// Deletes several movements, each the same way as EliminaMovimentoEstrattoConto. One try
        /// wraps the whole loop, so the first failure stops processing: counters already handled
        /// stay deleted and later ones are left untouched. An empty array does nothing.
        /// </summary>
        public void EliminaMovimentoEstrattoContoMulti(string[] contatoreEstrattoContoCliente)
        {
            try
            {
            for (int i = 0; i < contatoreEstrattoContoCliente.Length; i++)
            {
                ContabCliCancViewModel model = new ContabCliCancViewModel();

                DataTable dt = new DataTable();

                // Each pass reads, archives and deletes one row, and the ItemArray indexes below
                // follow this SELECT's column order.
                dt = Db.queryToDT("SELECT NumeroFattura, CodiceCliente, Data, Descrizione, Dare, Avere, Scadenza, Flag, Contatore FROM Contab_Cli WHERE Contatore = " + Convert.ToInt32(contatoreEstrattoContoCliente[i]), false);
                
                model.NumeroFattura = dt.Rows[0].ItemArray[0].ToString();

                model.CodiceCliente = dt.Rows[0].ItemArray[1].ToString();

                try
                {
                    model.Data = Convert.ToDateTime(dt.Rows[0].ItemArray[2]);
                }
                catch (Exception) { } 


                model.Descrizione = dt.Rows[0].ItemArray[3].ToString();

                model.Dare = Convert.ToDouble(dt.Rows[0].ItemArray[4]);

                model.Avere = Convert.ToDouble(dt.Rows[0].ItemArray[5]);

                try
                {
                    model.Scadenza = Convert.ToDateTime(dt.Rows[0].ItemArray[6]);
                }
                catch (Exception) { } 

                model.Flag = dt.Rows[0].ItemArray[7].ToString();

                model.Contatore = Convert.ToInt32(dt.Rows[0].ItemArray[8].ToString());

                model.Operatore = GlobalObject.nomeUtente;

                Db.inserisciRecord<ContabCliCancViewModel>(model, "Contab_CliCanc");

                Db.sqlCommand("DELETE FROM Contab_Cli WHERE Contatore = " + Convert.ToInt32(contatoreEstrattoContoCliente[i]));
            }
            }
            catch (Exception ex) 
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }



    }
}
