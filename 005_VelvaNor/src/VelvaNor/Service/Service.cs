/*
 * Generic table service. The constructor picks the SQL Server or Access implementation once, from
 * GlobalObject.Database, and every method then forwards to it. Create, Update and Delete turn the
 * affected-row count into a bool that is true only above zero. IncrementaProgressivo reads a whole
 * column to find the next free code. Besides the IService members it adds overloads with a
 * parameter Hashtable for Delete, UpdateField and GetField.
 */
using System;
using System.Collections;
using System.Data;
using VelvaNor.Infrastracture;
using VelvaNor.Service.IService;

namespace VelvaNor.Service
{
    //Service generico sulle tabelle: l'accesso ai dati dipende da GlobalObject.Database
    public class Service<T> : IService<T>
    {
        /// <summary>
        /// Protected, so derived services can run their own queries on the same connection type.
        /// </summary>
        protected IAccessoDB Db;

        public Service()
        {
            // Only the exact text "SQL" selects SQL Server; any other value, null included,
            // selects Access. It is read once here, so changing GlobalObject.Database later does
            // not affect existing instances.
            if (GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }
            else
            {
                Db = new AccessoDbAccess("");
            }
        }

        public DataTable GetAll(string query)
        {
            return Db.queryToDT(query);
        }

        public DataTable GetAll(string query, Hashtable parametri)
        {
            return Db.queryToDT(query, parametri);
        }

        public DataRow Get(string query, string whereCondition, bool where = true)
        {
            return Db.GetSingleRecord(query, whereCondition, where ? "WHERE" : "HAVING");
        }

        public DataRow Get(string query, string whereCondition, Hashtable parametri, bool where = true)
        {
            return Db.GetSingleRecord(query, whereCondition, where ? "WHERE" : "HAVING", parametri);
        }

        public bool Create(T dto, string nomeTabella)
        {
            return Db.inserisciRecord<T>(dto, nomeTabella) > 0;
        }

        public bool Update(T dto, string nomeTabella)
        {
            // No condition is passed, so the implementation's default of "" applies.
            return Db.updateRecord<T>(dto, nomeTabella) > 0;
        }

        public bool Delete(string nomeTabella, string whereCondition)
        {
            return Db.deleteRecord(nomeTabella, whereCondition) > 0;
        }

        public bool Delete(string nomeTabella, string whereCondition, Hashtable parametri)
        {
            return Db.deleteRecord(nomeTabella, whereCondition, parametri) > 0;
        }

        //Restituisce il codice successivo al più alto presente (es. 0001 -> 0002), con il prefisso e la lunghezza indicati
        public string IncrementaProgressivo(string nomeCampo, string nomeTabella, int lunghezza, string prefisso = "")
        {
            long massimo = 0;
            // Reads the whole column and scans it in memory.
            foreach (DataRow riga in Db.queryToDT("SELECT " + nomeCampo + " FROM " + nomeTabella).Rows)
            {
                string valore = riga[0].ToString();
                long numero;
                // A value counts only if it starts with the prefix and the rest parses as a long.
                // An empty prefix matches every value, and a DBNull gives "", which is skipped.
                // With prefix "F", length 4 and values F0007, F0012, X0099 and Fabc, the highest
                // is 12 and the result is "F0013". An empty table gives "F0001". PadLeft never
                // shortens, so 9999 + 1 with length 4 gives "F10000".
                if (valore.StartsWith(prefisso) && long.TryParse(valore.Substring(prefisso.Length), out numero) && numero > massimo)
                {
                    massimo = numero;
                }
            }
            return prefisso + (massimo + 1).ToString().PadLeft(lunghezza, '0');
        }

        public void CommandInsertField(string nomeTabella, string nomeCampo, string valore)
        {
            // Inserts a one-field record and ignores the string the insert returns.
            Db.inserisciRecord(nomeTabella, new Hashtable { { nomeCampo, valore } });
        }

        public int UpdateField(string nomeTabella, string whereCondition, object valore, string nomeCampo)
        {
            // The interface takes the value first and the table second, unlike this method's
            // parameter order.
            return Db.updateField(valore, nomeTabella, nomeCampo, whereCondition);
        }

        public int UpdateField(string nomeTabella, string whereCondition, object valore, string nomeCampo, Hashtable parametri)
        {
            return Db.updateField(valore, nomeTabella, nomeCampo, whereCondition, parametri);
        }

        public object GetField(string nomeTabella, string nomeCampo, string whereCondition)
        {
            return Db.recuperaCampo(nomeTabella, nomeCampo, whereCondition);
        }

        public object GetField(string nomeTabella, string nomeCampo, string whereCondition, Hashtable parametri)
        {
            return Db.recuperaCampo(nomeTabella, nomeCampo, whereCondition, parametri);
        }
    }
}
