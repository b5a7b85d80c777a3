/*
 * Loads per-form permission levels into GlobalObject.hsPermessi and uses them to disable toolbar
 * buttons, so caricaPermessi must run before any check. It reads a text resource through
 * UtilityFile, splits it into name and level pairs and rebuilds the table. Each check looks up the
 * form's entry, splits it on '-' and disables every button whose required level exceeds
 * GlobalObject.livelloUtente, disabling all of them when the form has no entry. Most failures are
 * logged rather than thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace VelvaNor.Service
{
    public class CaricaPermessi
    {
        #region Metodi
        public void caricaPermessi()
        {
            try
            {
                // Replaced before reading, so a failure below leaves only the pairs added before
                // it.
                GlobalObject.hsPermessi = new Hashtable();

                string file = uf.FileTestoLeggiServer("secaut.dll", "\\Risorse\\");
                // Drops the last character before splitting on ';', so items alternate name and
                // level. Example: "xxA;1-2-3;" becomes "xxA;1-2-3", giving key "A" (Substring(2)
                // drops two characters) and value "1-2-3".
                file = file.Remove(file.Length - 1, 1);
                string[] listaFile = file.Split(';');

                // An odd item count makes listaFile[i + 1] throw IndexOutOfRangeException, which
                // is ignored silently; a repeated name makes Add throw ArgumentException, which is
                // logged.
                for (int i = 0; i < listaFile.Length; i += 2)
                    GlobalObject.hsPermessi.Add(listaFile[i].Substring(2), listaFile[i + 1]);
            }
            catch (IndexOutOfRangeException) { }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }

        /// <summary>
        /// liv[1] guards edit and save, liv[2] guards print, and liv[0] is not read. Example:
        /// "1-5-10" with livelloUtente 5 keeps edit and save enabled and disables print. Buttons
        /// are only ever disabled here, never re-enabled.
        /// </summary>
        public void controlloPermessiFormDettaglio(ToolStripButton btnEdit, ToolStripButton btnSave, ToolStripButton btnPrint, string nomeForm)
        {
            // With hsPermessi still null this lookup throws outside the try. A missing form gives
            // null, and the null checks below short-circuit before liv is indexed.
            var livelli = GlobalObject.hsPermessi[nomeForm];
            string[] liv = Convert.ToString(livelli).Split('-');
            try
            {
                if (livelli == null || Convert.ToInt32(liv[1]) > GlobalObject.livelloUtente)
                {
                    btnEdit.Enabled = false;
                    btnSave.Enabled = false;
                }
                if (livelli == null || Convert.ToInt32(liv[2]) > GlobalObject.livelloUtente)
                {
                    btnPrint.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                // A short or non-numeric entry ends here, with the checks before the failing one
                // already applied.
                serviceGestisciEccezione.FileScriviLog(nomeForm, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }

        /// <summary>
        /// Same rules as the overload above, for a drop-down print button.
        /// </summary>
        public void controlloPermessiFormDettaglio(ToolStripButton btnEdit, ToolStripButton btnSave, ToolStripDropDownButton btnPrint, string nomeForm)
        {
            var livelli = GlobalObject.hsPermessi[nomeForm];
            string[] liv = Convert.ToString(livelli).Split('-');
            try
            {
                if (livelli == null || Convert.ToInt32(liv[1]) > GlobalObject.livelloUtente)
                {
                    btnEdit.Enabled = false;
                    btnSave.Enabled = false;
                }
                if (livelli == null || Convert.ToInt32(liv[2]) > GlobalObject.livelloUtente)
                {
                    btnPrint.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(nomeForm, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }

        /// <summary>
        /// liv[1] guards new, liv[2] delete and liv[3] CSV export, each compared on its own.
        /// </summary>
        public void controlloPermessiFormRicerca(ToolStripButton btnNuovo, ToolStripButton btnElimina, ToolStripButton btnEsportaCSV, string nomeForm)
        {
            var livelli = GlobalObject.hsPermessi[nomeForm];
            string[] liv = Convert.ToString(livelli).Split('-');
            try
            {
                if (livelli == null || Convert.ToInt32(liv[1]) > GlobalObject.livelloUtente)
                {
                    btnNuovo.Enabled = false;
                }
                if (livelli == null || Convert.ToInt32(liv[2]) > GlobalObject.livelloUtente)
                {
                    btnElimina.Enabled = false;
                }
                if (livelli == null || Convert.ToInt32(liv[3]) > GlobalObject.livelloUtente)
                {
                    btnEsportaCSV.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(nomeForm, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }

        /// <summary>
        /// Same checks as the overload above, for a drop-down new button.
        /// </summary>
        public void controlloPermessiFormRicerca(ToolStripDropDownButton btnNuovo, ToolStripButton btnElimina, ToolStripButton btnEsportaCSV, string nomeForm)
        {
            var livelli = GlobalObject.hsPermessi[nomeForm];
            string[] liv = Convert.ToString(livelli).Split('-');
            try
            {
                if (livelli == null || Convert.ToInt32(liv[1]) > GlobalObject.livelloUtente)
                {
                    btnNuovo.Enabled = false;
                }
                if (livelli == null || Convert.ToInt32(liv[2]) > GlobalObject.livelloUtente)
                {
                    btnElimina.Enabled = false;
                }
                if (livelli == null || Convert.ToInt32(liv[3]) > GlobalObject.livelloUtente)
                {
                    btnEsportaCSV.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(nomeForm, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }


        #endregion

        #region Entit  
        /// <summary>
        /// Reads the permission resource in caricaPermessi.
        /// </summary>
        UtilityFile uf = new UtilityFile();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        #endregion
    }
}
