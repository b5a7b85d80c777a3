/*
 * Process-wide static state shared by forms and services: GUI handles, the current user and
 * company, database, mail and path settings, and lists filled elsewhere. Every value stays for the
 * whole run and is seen by every caller. Only CodiceAzienda has logic in its setter, which
 * notifies the user when the company changes, and Mesi builds its table on each read.
 */
using CustomMessageBox;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VelvaNor
{
    public static class GlobalObject
    {
        #region GUI
        public static Form frmPrincipale { get; set; }

        public static TextBox txbFocusPrimoAvvio { get; set; }
        #endregion

        #region INVIOTITOLI E FATTURE
        public static string sezionaleFattura { get; set; }
        #endregion

        #region FORMLOAD
        public static string whereCondition { get; set; }
        #endregion

        #region PARSEXML

        public static string fileQryDaLeggere { get; set; }
        #endregion

        #region FORM RICERCA DDT
        public static string SezionaleDDT { get; set; }
        #endregion

        #region CREAZIONE FATTURA AUTOMATICHE
        public static string Sezionale { get; set; }
        public static string SezionaleAutoFattura { get; set; }
        public static string ServerPath { get; set; }
        public static string LocalPath { get; set; }
        public static string WhereConditionDDT { get; set; }
        #endregion
        #region LOGIN
        public static Panel pnlContenitoreForm { get; set; }
        public static string nomeTabella { get; set; }

        #endregion

        #region SERVICE

        public static string nomeUtente { get; set; }
        public static string? PersonalMail { get; set; }
        /// <summary>
        /// Compared with the levels in hsPermessi; a button stays enabled only when its required
        /// level is not above this value.
        /// </summary>
        public static int livelloUtente { get; set; }
        public static string AnnoSelezionato { get; set; }

        #region CARICO MENU
        public static string NomeAzienda { get; set; }
        public static string NomeForm { get; set; }

        #endregion

        public static string SuffissoDatabase { get; set; }
        public static string Database { get; set; }
        public static string nomeUtenteDB { get; set; }
        public static string passwordDB { get; set; }
        public static string _CodiceAzienda;
        public static string CodiceAzienda
        {
            get
            {
                return _CodiceAzienda;
            }
            set
            {
                // The notice appears only when an existing code is replaced by a different one, so
                // the first assignment from null is silent. It reads NomeAzienda at this moment,
                // so it shows whatever name that property holds before this setter runs.
                if (_CodiceAzienda != value && _CodiceAzienda != null)
                {
                    RJMessageBox.Show("L\'azienda è stata cambiata in " + NomeAzienda, "Cambio Azienda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                _CodiceAzienda = value;
            }
        }

        public static string sqlNomeServer { get; set; }
        public static bool Stato { get; set; }
        public static string sqlNomeIstanza { get; set; }
        public static string sqlCatalog { get; set; }
        /// <summary>
        /// Filled by CaricaPermessi.caricaPermessi, with form name keys and dash-separated level
        /// strings that the permission checks compare with livelloUtente.
        /// </summary>
        public static Hashtable hsPermessi { get; set; }

        public static DataTable _Mesi;
        /// <summary>
        /// Each read builds a new twelve-row table, so a caller may change the one it gets without
        /// affecting later reads. Columns added by name alone are string-typed, so NumMese holds
        /// "1" to "12".
        /// </summary>
        public static DataTable Mesi
        {
            get
            {
                var dt = new DataTable(); ;
                dt.Columns.Add("NumMese");
                dt.Columns.Add("Mese");
                dt.Rows.Add("1", "Gennaio");
                dt.Rows.Add("2", "Febbraio");
                dt.Rows.Add("3", "Marzo");
                dt.Rows.Add("4", "Aprile");
                dt.Rows.Add("5", "Maggio");
                dt.Rows.Add("6", "Giugno");
                dt.Rows.Add("7", "Luglio");
                dt.Rows.Add("8", "Agosto");
                dt.Rows.Add("9", "Settembre");
                dt.Rows.Add("10", "Ottobre");
                dt.Rows.Add("11", "Novembre");
                dt.Rows.Add("12", "Dicembre");

                return dt;
            }
        }

        public static string IndirizzoMailException { get; set; }

        public static string PasswordException { get; set; }

        public static string SmtpException { get; set; }

        public static int SmtpPortException { get; set; }

        public static List<string> listaCodiciAzienda { get; set; }

        public static List<string> listaNomiAzienda { get; set; }

        public static List<string> listaQueryVersion { get; set; }
        public static List<string> listaDBVersion { get; set; }

        public static string StartProject { get; set; }
        public static string SoftwareVersion { get; set; }
        public static string SoftwareKey { get; set; }
        public static bool Server { get; set; }
        public static bool BoxInformation { get; set; }
        #endregion

        #region ACCESSO DATI
        public static string server { get; set; }
        public static string database { get; set; }
        public static string Dir_Company { get; set; }
        public static string Contab { get; set; }
        public static string PasswordFTP { get; set; }

        public enum Livelli
        {
            /// <summary>
            /// The permission checks compare numbers, so a user at 10 passes any requirement of 10
            /// or less.
            /// </summary>
            amministratore = 10
        }
        #endregion
    }
}
