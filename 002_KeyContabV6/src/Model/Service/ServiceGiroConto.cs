/*
 * Manages GiroConto records and the Contab_Cli, Contab_For and Contab_Ban rows linked to them by
 * CodiceGiroConto. InserisciNuovoGiroConto creates a numbered empty record, and SalvaGiroConto or
 * ContabilizzaGiroConto then update it. The customer, supplier and bank Contabilizza methods
 * insert ledger rows, while AnnullaGiroConto and EliminaGiroConto delete the rows carrying the
 * code. Read helpers list open customer and supplier invoices and compute a bank balance. Caught
 * exceptions are logged and turn into empty tables, 0, partial values or false.
 */
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Data;
using System.Windows.Forms;

namespace KeyContab_V6.Model.Service
{
    
    public class ServiceGiroConto
    {
        /// <summary>
        /// Database access chosen in the constructor and shared by every method below.
        /// </summary>
        private IAccessoDB Db;
        /// <summary>
        /// Used for RecuperaCampo-style helpers and for setIdProtocollo, which formats new
        /// GiroConto codes.
        /// </summary>
        private Utility utility = new Utility();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// Source of the grid query used by CaricaGrigliaGiroConto.
        /// </summary>
        private QueryCore queryCore = new QueryCore();

        /// <summary>
        /// Same backend choice as the other services: "SQL" gives AccessoDbSQL, and anything else
        /// gives AccessoDbAccess.
        /// </summary>
        public ServiceGiroConto()
        {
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
        /// Doubles single quotes for the quoted literals below; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Lists a customer's open invoices: Contab_Cli rows grouped by invoice and customer, kept
        /// only when Dare minus Avere is not zero. The invoice date is the earliest Data and the
        /// due date the latest Scadenza among rows with Dare &gt; 0, so a group with only Avere
        /// rows gets null dates through the LEFT JOIN. For example, Dare 120 with Avere 20 leaves
        /// TotaleSaldo 100 and shows the invoice, while 120 against 120 hides it.
        /// </summary>
        public DataTable CaricaFattureSospeseCliente(string CodiceCliente)
        {
            DataTable dataTableFatture = new DataTable();
            string str = "SELECT qryFattura.NumeroFattura, qryFattura.CODICECLIENTE, qryFattura.TotaleDare, qryFattura.TotaleAvere, qryFattura.TotaleSaldo, qryFattura.DataFattura, qryFattura.DataScadenza, qryCliente.Nomesocietà, qryCliente.Cognome, qryCliente.Nome, qryCliente.DescrizionePagamento FROM(SELECT TabellaSospesi.NumeroFattura, TabellaSospesi.CODICECLIENTE, TabellaSospesi.TotaleDare, TabellaSospesi.TotaleAvere, TabellaSospesi.TotaleSaldo, TabellaDate.DataFattura, TabellaDate.DataScadenza FROM(SELECT NumeroFattura, CODICECLIENTE, SUM(Dare) AS TotaleDare, SUM(Avere) AS TotaleAvere, SUM(Dare - Avere) AS TotaleSaldo FROM Contab_Cli GROUP BY NumeroFattura, CODICECLIENTE HAVING(SUM(Dare - Avere) <> 0))  AS TabellaSospesi LEFT JOIN(SELECT NumeroFattura, CODICECLIENTE, MIN(Data) AS DataFattura, MAX(Scadenza) AS DataScadenza FROM Contab_Cli AS Contab_Cli_1 WHERE(Dare > 0) GROUP BY NumeroFattura, CODICECLIENTE)  AS TabellaDate ON(TabellaSospesi.CODICECLIENTE = TabellaDate.CODICECLIENTE) AND(TabellaSospesi.NumeroFattura = TabellaDate.NumeroFattura))  AS qryFattura LEFT JOIN(SELECT Cliente.CodiceCliente, Cliente.Nomesocietà, Cliente.Cognome, Cliente.Nome, Pagamento.Descrizione AS DescrizionePagamento FROM Cliente LEFT JOIN Pagamento ON Cliente.IDPagamento = Pagamento.IDPagamento)  AS qryCliente ON qryFattura.CODICECLIENTE = qryCliente.CodiceCliente WHERE(((qryFattura.CODICECLIENTE) = '" + EscapeSql(CodiceCliente) + "'))";
            try
            {
                dataTableFatture = this.Db.queryToDT(str, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTableFatture;
        }
        /// <summary>
        /// Returns the GiroConto rows with this code, with the stored columns in a fixed order; the
        /// table is empty on error.
        /// </summary>
        public DataTable RecuperaGiroContoCorrente(string CodiceGiroConto)
        {
            DataTable dataTable = new DataTable();
            string str = "SELECT CodiceGiroConto, FamigliaDare, CodiceDare, FamigliaAvere, CodiceAvere, Descrizione, Importo, Data, Scadenza, Flag, Contabilizzato FROM GiroConto WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroConto) + "'";
            try
            {
                dataTable = this.Db.queryToDT(str, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTable;
        }
        /// <summary>
        /// Grid contents come straight from qryGiroContoRic.
        /// </summary>
        public DataTable CaricaGrigliaGiroConto()
        {
            DataTable dataTable = new DataTable();
            string query = this.queryCore.qryGiroContoRic();
            try
            {
                dataTable = this.Db.queryToDT(query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTable;
        }
        /// <summary>
        /// Supplier counterpart of CaricaFattureSospeseCliente, with the balance taken as Avere
        /// minus Dare. Dates come from all rows of the document, not only Dare rows, and the
        /// payment description comes from the supplier's IDPagamento.
        /// </summary>
        public DataTable CaricaFattureSospeseFornitore(string CodiceFornitore)
        {
            string str = "SELECT qryContabFor.*, Pagamento.Descrizione AS DescrizionePagamento FROM(SELECT Contab_For.[NumeroDocumento], Min(Contab_For.[Data]) AS Min_Data, Contab_For.CodiceFornitore, Fornitore.NomeSocietà, Fornitore.NomeSocietà1, Sum(Contab_For.[Dare]) AS TotaleDare, Sum(Contab_For.[Avere]) AS TotaleAvere, Sum([Avere] -[Dare]) AS TotaleSaldo, Max(Contab_For.[Scadenza]) AS Max_Scadenza, Fornitore.IDPagamento FROM Contab_For LEFT JOIN Fornitore ON Contab_For.CODICEFORNITORE = Fornitore.CodiceFornitore GROUP BY Contab_For.[NumeroDocumento], Contab_For.CODICEFORNITORE, Fornitore.NomeSocietà, Fornitore.NomeSocietà1, Fornitore.IDPagamento HAVING(((Sum([Avere]-[Dare]))<> 0)))  AS qryContabFor LEFT JOIN Pagamento ON qryContabFor.idPagamento = Pagamento.IDPagamento WHERE(((qryContabFor.CodiceFornitore) = '" + EscapeSql(CodiceFornitore) + "'))";
            DataTable dataTable = new DataTable();
            try
            {
                dataTable = this.Db.queryToDT(str, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTable;
        }
        /// <summary>
        /// Removes a giro conto completely: first its bank, customer and supplier ledger rows, then
        /// the GiroConto row last. The statements run in sequence, so an exception stops the
        /// remaining deletes and leaves the GiroConto row in place.
        /// </summary>
        public void EliminaGiroConto(string CodiceGiroconto)
        {
            string str1 = "DELETE FROM GiroConto WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroconto) + "'";
            string str2 = "DELETE FROM Contab_For WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroconto) + "'";
            string str3 = "DELETE FROM Contab_Cli WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroconto) + "'";
            string str4 = "DELETE FROM Contab_Ban WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroconto) + "'";
            try
            {
                this.Db.sqlCommand(str4);
                this.Db.sqlCommand(str3);
                this.Db.sqlCommand(str2);
                this.Db.sqlCommand(str1);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
        }
        /// <summary>
        /// Creates the next record as MAX(CodiceGiroConto) + 1, formatted by setIdProtocollo and
        /// inserted as a row holding only the code. An empty table gives "", which counts as 0, and
        /// a MAX of 41 leads to setIdProtocollo("42"). The stored maximum must parse as an integer,
        /// and on an exception the value reached so far is returned.
        /// </summary>
        internal string InserisciNuovoGiroConto()
        {
            string idProtocollo = "";
            string str = "SELECT Max(CodiceGiroConto) As MaxID From GiroConto";
            try
            {
                idProtocollo = this.Db.stringQueryLastID(str);
                if (idProtocollo == "")
                {
                    idProtocollo = "0";
                }
                int num = Convert.ToInt32(idProtocollo) + 1;
                idProtocollo = this.utility.setIdProtocollo(Convert.ToString(num));
                string QueryInserimento = "INSERT INTO GiroConto (CodiceGiroConto) VALUES ('" + idProtocollo + "')";
                this.Db.sqlCommand(QueryInserimento);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return idProtocollo;
        }
        /// <summary>
        /// Balance is the sum of Entrate minus the sum of Uscite over the bank's Contab_Ban rows,
        /// rounded to 2 decimals by decimal.Round (midpoint to even). For example, entrate of
        /// 150.25 and 49.75 with uscite of 80.10 give 119.90. An empty code shows an error box and
        /// returns 0.
        /// </summary>
        public double RecuperaSaldoBanca(string codiceBanca)
        {
            double saldo = 0.0;
            new DataTable();
            if (codiceBanca != "")
            {
                string sql = "SELECT Entrate, Uscite FROM Contab_Ban WHERE idBanca = '" + EscapeSql(codiceBanca) + "'";
                try
                {
                    DataTable movimentiContabBan = this.Db.queryToDT(sql, false);
                    double entrate = 0.0;
                    double uscite = 0.0;
                    foreach (DataRow item in movimentiContabBan.Rows)
                    {
                        entrate += Convert.ToDouble(item.ItemArray[0].ToString());
                        uscite += Convert.ToDouble(item.ItemArray[1].ToString());
                    }
                    saldo = entrate - uscite;
                    saldo = Convert.ToDouble(decimal.Round(Convert.ToDecimal(saldo), 2));
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
            else
            {
                CustomMessageBox.RJMessageBox.Show("Banca Non Valida", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return saldo;
        }
        /// <summary>
        /// Runs any statement text as given; true only means no exception was thrown, whatever the
        /// affected row count.
        /// </summary>
        public bool QueryDb(string QueryInserimento)
        {
            try
            {
                this.Db.sqlCommand(QueryInserimento);
                return true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return false;
        }
        /// <summary>
        /// Inserts one Contab_Cli row and returns the count reported by inserisciRecord, or 0 after
        /// a logged exception.
        /// </summary>
        public int ContabilizzaCliente(ContabCliViewModel contabCli)
        {
            int result = 0;
            try
            {
                result = this.Db.inserisciRecord<ContabCliViewModel>(contabCli, "Contab_Cli");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return result;
        }
        /// <summary>
        /// Same as ContabilizzaCliente, for one Contab_For row.
        /// </summary>
        public int ContabilizzaFornitore(ContabForViewModel contabFor)
        {
            int result = 0;
            try
            {
                result = this.Db.inserisciRecord<ContabForViewModel>(contabFor, "Contab_For");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return result;
        }
        /// <summary>
        /// Same as ContabilizzaCliente, for one Contab_Ban row.
        /// </summary>
        public int ContabilizzaBanca(ContabBanViewModel contabBan)
        {
            int result = 0;
            try
            {
                result = this.Db.inserisciRecord<ContabBanViewModel>(contabBan, "Contab_Ban");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return result;
        }
        /// <summary>
        /// Writes the view model over the GiroConto row with this code and returns the reported
        /// count; SalvaGiroConto runs the identical update.
        /// </summary>
        public int ContabilizzaGiroConto(GiroContoViewModel giroConto, string CodiceGiroConto)
        {
            int result = 0;
            try
            {
                result = this.Db.updateRecord<GiroContoViewModel>(giroConto, "GiroConto", "CodiceGiroConto = '" + EscapeSql(CodiceGiroConto) + "'");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return result;
        }
        /// <summary>
        /// Same update as ContabilizzaGiroConto, with 0 returned after a logged exception.
        /// </summary>
        public int SalvaGiroConto(GiroContoViewModel giroConto, string CodiceGiroConto)
        {
            int result = 0;
            try
            {
                result = this.Db.updateRecord<GiroContoViewModel>(giroConto, "GiroConto", "CodiceGiroConto = '" + EscapeSql(CodiceGiroConto) + "'");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return result;
        }
        /// <summary>
        /// Undoes posting but keeps the record: deletes the supplier, customer and bank ledger rows
        /// with this code, then sets Contabilizzato to 0. Returns true only when that update
        /// touched a row. An exception at any step is logged and gives false, and deletes already
        /// run stay done.
        /// </summary>
        public bool AnnullaGiroConto(string CodiceGiroConto)
        {
            string str1 = "DELETE FROM Contab_For WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroConto) + "'";
            string str2 = "DELETE FROM Contab_Cli WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroConto) + "'";
            string str3 = "DELETE FROM Contab_Ban WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroConto) + "'";
            try
            {
                this.Db.sqlCommand(str1);
                this.Db.sqlCommand(str2);
                this.Db.sqlCommand(str3);
                return Convert.ToBoolean(this.Db.sqlCommand("UPDATE GiroConto SET Contabilizzato = 0 WHERE CodiceGiroConto = '" + EscapeSql(CodiceGiroConto) + "'") > 0);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return false;
        }
    }
}
