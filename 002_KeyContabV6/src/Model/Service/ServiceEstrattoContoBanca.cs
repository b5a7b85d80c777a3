/*
 * Manages the bank statement rows of table Contab_Ban for one bank: loading them for a grid,
 * inserting, editing one field, deleting one or several rows, and computing balances from
 * QueryCore templates. The database calls sit in try blocks that write exceptions to the log file.
 * A failed query therefore gives the caller an empty table, a zero sum or no change, not an error.
 * Single-row keys that go into SQL without quotes are first passed through FormattaContatore.
 */
#nullable disable
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace KeyContab_V6.Model.Service;

public class ServiceEstrattoContoBanca
{
    private readonly IAccessoDB Db;
    private readonly ServiceGestisciEccezione serviceGestisciEccezione = new();

    /// <summary>
    /// Metodo per poter chiamare le query sul database senza creare la stringa di connesione, il dataAdapter e il DataTable
    /// </summary>
    private readonly QueryCore queryCore = new();

    /// <summary>
    /// Metodo Costruttore della classe
    /// </summary>
    public ServiceEstrattoContoBanca()
    {
        if (GlobalObject.Database == "SQL")
            Db = new AccessoDbSQL();
        else
            Db = new AccessoDbAccess();
    }

    private static string EscapeSql(string valore)
    {
        return valore?.Replace("'", "''");
    }

    /// <summary>
    /// Parses the counter as a whole number and prints it back, so only digits and an optional sign
    /// reach the unquoted SQL, e.g. " 0042 " becomes "42". Text that is not an integer, or does not
    /// fit a long, throws, and the caller's catch logs it.
    /// </summary>
    private static string FormattaContatore(string contatore)
    {
        return long.Parse(contatore.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture)
            .ToString(CultureInfo.InvariantCulture);
    }

    public DataTable CaricaGrigliaEstrattoContoBanca(string CodiceBanca, int Mese)
    {
        var dataSetContaBan = new DataTable();
        var query = "";
        // Mese 0 loads every row of the bank; 1 to 12 filters on the month of DataOperazione in
        // any year.
        if(Mese == 0)
        query = "SELECT Contatore, idBanca, DataOperazione, DataValuta, DataScadenza, Descrizione, Entrate, Uscite, Flag, CodiceGiroConto FROM Contab_Ban WHERE idBanca = '" +
                      EscapeSql(CodiceBanca) + "'";
        else
            query = $"SELECT Contatore, idBanca, DataOperazione, DataValuta, DataScadenza, Descrizione, Entrate, Uscite, Flag, CodiceGiroConto FROM Contab_Ban WHERE Month(DataOperazione) = {Mese} and idBanca = '" +
                          EscapeSql(CodiceBanca) + "'";
        try
        {
            dataSetContaBan = Db.queryToDT(query);
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
        }

        // After a failed query this is still the empty table created above.
        return dataSetContaBan;
    }

    public void InserisciOperazioneBanca(string idBanca)
    {
        // Only idBanca and today's date are set; the date is written as the short date text of the
        // current culture.
        var SQL = $"INSERT INTO Contab_Ban (idBanca, DataOperazione) VALUES ('{EscapeSql(idBanca)}', '{DateTime.Now.ToShortDateString()}')";
        try
        {
            Db.sqlCommand(SQL);
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
        }
    }

    public void ModificaRigaEstrattoContoBanca(string contatore, string nomeColonna, object valoreInserito)
    {
        try
        {
            // A column name cannot be escaped, so it is checked against the columns of a query
            // that returns the Contab_Ban schema with no rows; an unknown name throws and is only
            // logged.
            if (!Db.queryToDT("SELECT * FROM Contab_Ban WHERE 1 = 0").Columns.Contains(nomeColonna))
                throw new ArgumentException("Colonna non presente in Contab_Ban: " + nomeColonna, nameof(nomeColonna));
            Db.updateField(valoreInserito, "Contab_Ban", nomeColonna, "Contatore = " + FormattaContatore(contatore));
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
        }
    }

    public void EliminaRigaCorpoEstrattoContoBanca(string Contatore)
    {
        try
        {
            var SQL = "DELETE FROM Contab_Ban WHERE Contatore = " + FormattaContatore(Contatore);
            Db.sqlCommand(SQL);
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
        }
    }

    public double CalcolaEstrattoContoFinoAl(int mese, string CodiceBanca)
    {
        var dataSet = new DataTable();
        var query = queryCore.qryEstrattoContoBancaCalcola();
        // Param1 must be replaced before Param, because Param is a prefix of Param1 and would
        // otherwise leave a stray 1 after the bank code.
        query = query.Replace("Param1", EscapeSql(CodiceBanca));

        // mese must be 1 to 12, or DaysInMonth throws; this happens before the try, so that
        // exception reaches the caller.
        var maxDays = DateTime.DaysInMonth(DateTime.Now.Year, mese);
        var year = DateTime.Now.Year;
        var Data = new DateTime(year, mese, maxDays);
        // SQL Server gets only the month number; Access gets the last day of that month as
        // month/day/year text, e.g. month 2 in a leap year gives 2/29 followed by the year.
        if (GlobalObject.Database == "SQL")
            query = query.Replace("Param",Convert.ToString(Data.Month));
        else
            query = query.Replace("Param", Data.Month + "/" + Data.Day + "/" + Data.Year);
        try
        {
             dataSet = Db.queryToDT(query);
        }
        catch (Exception e)
        {
            serviceGestisciEccezione.FileScriviLog(e.StackTrace, "log", ".txt", e.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
        }

        double sum = 0;
        double sum2 = 0;
        for (var i = 0; i < dataSet.Rows.Count; i++)
        {
            sum += Convert.ToDouble(dataSet.Rows[i].ItemArray[0]);
            sum2 += Convert.ToDouble(dataSet.Rows[i].ItemArray[1]);
        }

        // Column 0 minus column 1 over all rows, rounded to 2 decimals through decimal, e.g.
        // 1500.456 in and 300.2 out give 1200.26; a failed query leaves no rows and returns 0.
        return Convert.ToDouble(Math.Round(Convert.ToDecimal(sum - sum2), 2));
    }

    public double CalcolaEstrattoContoGenerale(string CodiceBanca)
    {
        double SaldoC = 0;
        var dataSetbancaSaldo = new DataTable();
        var queryBancaSaldo = queryCore.qryBancaSaldoG();
        queryBancaSaldo = queryBancaSaldo.Replace("Param", EscapeSql(CodiceBanca));
        try
        {
            dataSetbancaSaldo = Db.queryToDT(queryBancaSaldo);
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
        }

        // Each row adds column 0 minus column 1, with no rounding, unlike
        // CalcolaEstrattoContoFinoAl.
        foreach (DataRow row in dataSetbancaSaldo.Rows)
        {
            var Option1 = Convert.ToDouble(row.ItemArray[0]);
            var Option2 = Convert.ToDouble(row.ItemArray[1]);
            SaldoC += Option1 - Option2;
        }

        return SaldoC;
    }

    public DataTable RecuperaBancaSelezionata(string idBanca)
    {
        var dataSetOperazioneBancaCrea = new DataTable();
        var queryOperazioneBancaCrea = "Select Banca, Iban FROM Banca Where idBanca = '" + EscapeSql(idBanca) + "'";
        try
        {
            dataSetOperazioneBancaCrea = Db.queryToDT(queryOperazioneBancaCrea);
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
        }

        return dataSetOperazioneBancaCrea;
    }

    public void EliminaRigaCorpoEstrattoContoBancaMulti(string[] contatoreEstrattoContoBanca)
    {
        var contatore = "";

        // Builds one condition per counter joined by OR, e.g. 5 and 7 give Contatore = '5' OR
        // Contatore = '7' once the trailing " OR " (4 characters) is cut.
        for (var i = 0; i < contatoreEstrattoContoBanca.Length; i++)
            contatore += "Contatore = '" + EscapeSql(contatoreEstrattoContoBanca[i]) + "' OR ";
        try
        {
            // With an empty array the string is empty and Substring gets a negative length, which
            // throws; the catch logs it and nothing is deleted.
            Db.sqlCommand("DELETE FROM Contab_Ban WHERE " + contatore.Substring(0, contatore.Length - 4));
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
        }
    }
}
