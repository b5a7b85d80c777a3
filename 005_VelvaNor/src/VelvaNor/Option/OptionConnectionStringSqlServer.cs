/*
 * Holds four SQL Server connection settings, taken either from GlobalObject or from one
 * '*'-separated string, and turns them into connection strings with SqlConnectionStringBuilder.
 * The three connectionString overloads differ in trimming and in which catalog they write.
 */
using System.Data.SqlClient;

namespace VelvaNor.Option;
public class OptionConnectionStringSqlServer
{

    public OptionConnectionStringSqlServer(string ConnectionString = "")
    {
        // Otherwise, the string is split on '*' into data source, user, password and catalog, in
        // that order. For example, "srv*usr*…*db" gives DataSource srv and InitialCatalog db.
        // Fewer than four parts throws IndexOutOfRangeException.
        if (ConnectionString == "")
        {
            //costruzione opzioni di connessione
            DataSource = GlobalObject.sqlNomeServer.Trim();
            if (GlobalObject.sqlNomeIstanza != "")
            {
                // A named instance is appended after a backslash, as in server\instance.
                DataSource = DataSource + "\\" + GlobalObject.sqlNomeIstanza;
            }
            UserID = GlobalObject.nomeUtenteDB;
            this.password = GlobalObject.passwordDB;
            // Suffix, company code and selected year are joined with no separator.
            InitialCatalog = GlobalObject.SuffissoDatabase + GlobalObject.CodiceAzienda + GlobalObject.AnnoSelezionato;
        }
        else
        {
            //struttura costruita a partire dal connection string 
            string[] opzioni = ConnectionString.Split('*');
            DataSource = opzioni[0];
            UserID = opzioni[1];
            this.password = opzioni[2];
            InitialCatalog = opzioni[3];
        }
    }
   
    public string DataSource { get; set; }
    public string UserID { get; set; }
    public string password { get; set; }
    public string InitialCatalog { get; set; }

    public string connectionString()
    {
        SqlConnectionStringBuilder sqlconnection = new SqlConnectionStringBuilder();
        sqlconnection.DataSource = this.DataSource.Trim();
        sqlconnection.UserID = this.UserID.Trim();
        sqlconnection.Password = this.password.Trim();
        sqlconnection.InitialCatalog = this.InitialCatalog.Trim();

        return sqlconnection.ConnectionString;
    }

    /// <summary>
    /// With Creazione true, no InitialCatalog is written, so the connection opens the login's
    /// default database.
    /// </summary>
    public string connectionString(bool Creazione)
    {
        SqlConnectionStringBuilder sqlconnection = new SqlConnectionStringBuilder();
        sqlconnection.DataSource = this.DataSource.Trim();
        sqlconnection.UserID = this.UserID.Trim();
        if (!Creazione) sqlconnection.InitialCatalog = this.InitialCatalog.Trim();
        sqlconnection.Password = this.password.Trim();

        return sqlconnection.ConnectionString;
    }

    /// <summary>
    /// Uses the given catalog instead of InitialCatalog, and unlike the other overloads does not
    /// trim the stored values.
    /// </summary>
    public string connectionString(string catalog)
    {
        SqlConnectionStringBuilder sqlconnection = new SqlConnectionStringBuilder();
        sqlconnection.DataSource = this.DataSource;
        sqlconnection.UserID = this.UserID;
        sqlconnection.InitialCatalog = catalog;
        sqlconnection.Password = this.password;

        return sqlconnection.ConnectionString;
    }
}
