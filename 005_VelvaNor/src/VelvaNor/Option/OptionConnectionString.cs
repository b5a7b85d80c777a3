/*
 * Pairs a year with its connection string, building the path to the year's Access file from
 * GlobalObject when none is given.
 */
namespace VelvaNor.Option
{
    //Stringa di connessione per il database Access dell'anno selezionato
    public class OptionConnectionString
    {
        public OptionConnectionString(string anno, string connectionString)
        {
            Anno = anno;
            // Only the empty string triggers the default; a null string is kept as null. The file
            // is Risorse\NomeAzienda\ under ServerPath, named SuffissoDatabase + CodiceAzienda +
            // anno + ".accdb".
            if (connectionString == "")
            {
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + GlobalObject.ServerPath + "\\Risorse\\" + GlobalObject.NomeAzienda + "\\" + GlobalObject.SuffissoDatabase + GlobalObject.CodiceAzienda + anno + ".accdb;Persist Security Info=False;";
            }
            this.connectionString = connectionString;
        }

        public string Anno { get; set; }
        public string connectionString { get; set; }
    }
}
