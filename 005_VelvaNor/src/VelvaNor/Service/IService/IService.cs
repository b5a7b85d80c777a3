/*
 * The generic contract for table services, implemented by Service<T>. Reads return a DataTable or
 * a single DataRow, writes return bool or a count, and overloads with a Hashtable pass the
 * condition values as parameters instead of text.
 */
using System.Collections;
using System.Data;

namespace VelvaNor.Service.IService
{
    //Operazioni comuni dei service sulle tabelle del database
    public interface IService<T>
    {
        DataTable GetAll(string query);
        /// <summary>
        /// where true puts the condition after WHERE; false puts it after HAVING, for grouped
        /// queries.
        /// </summary>
        DataRow Get(string query, string whereCondition, bool where = true);
        //Con i valori della where come parametri (nome -> valore)
        DataTable GetAll(string query, Hashtable parametri);
        DataRow Get(string query, string whereCondition, Hashtable parametri, bool where = true);
        bool Create(T dto, string nomeTabella);
        bool Update(T dto, string nomeTabella);
        bool Delete(string nomeTabella, string whereCondition);
        /// <summary>
        /// The result is the next code after the highest one already in the column, formatted to
        /// lunghezza digits and preceded by prefisso.
        /// </summary>
        string IncrementaProgressivo(string nomeCampo, string nomeTabella, int lunghezza, string prefisso = "");
        void CommandInsertField(string nomeTabella, string nomeCampo, string valore);
        int UpdateField(string nomeTabella, string whereCondition, object valore, string nomeCampo);
        object GetField(string nomeTabella, string nomeCampo, string whereCondition);
    }
}
