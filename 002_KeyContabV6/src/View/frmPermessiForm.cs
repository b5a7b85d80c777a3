/*
 * Edits the minimum user levels for each form in a grid with a name column and four level columns.
 * The names come from the loaded KeyContab assemblies plus the keys already in
 * GlobalObject.hsPermessi, and each row is filled from its stored "a-b-c-d" value. caricaPermessi
 * runs CaricaPermessi first and then rebuilds every row. Salva commits the cell being edited,
 * writes the text from testoPermessi to the secaut file and rebuilds the grid. The filter box only
 * hides rows, so saving still writes every row, visible or not.
 */
using CustomMessageBox;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    // Livelli minimi per form: apertura e i tre pulsanti che CaricaPermessi controlla
    // (ricerca: nuovo, elimina, esporta; dettaglio: modifica/salva, stampa). Scritti in Risorse\secaut.dll.
    public partial class frmPermessiForm : Form
    {
        public frmPermessiForm()
        {
            InitializeComponent();
        }

        #region Service

        Utility utility = new Utility();
        UtilityFile utilityFile = new UtilityFile();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        #endregion
        #region Metodi

        private void frmPermessiForm_Load(object sender, EventArgs e)
        {
            caricaPermessi();
        }

        // Le form dei programmi KeyContab caricati, più quelle già presenti nel file dei permessi
        private static IEnumerable<string> nomiForm()
        {
            // An ordinal SortedSet gives a case-sensitive alphabetical list with no duplicates, so
            // a name found both by reflection and in hsPermessi appears once.
            var nomi = new SortedSet<string>(StringComparer.Ordinal);
            // Only assemblies already loaded into the domain are seen, and only those named
            // KeyContab_V6... that do not end in Login.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("KeyContab_V6") && !a.GetName().Name.EndsWith("Login")))
            {
                Type[] tipi;
                try { tipi = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { tipi = ex.Types.Where(t => t != null).ToArray(); }
                foreach (Type tipo in tipi.Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.Name.StartsWith("frm", StringComparison.OrdinalIgnoreCase)))
                {
                    // For a type named frmCodiceIvaRic, both frmCodiceIvaRic and frmCodiceIva are
                    // added.
                    nomi.Add(tipo.Name);
                    // le form di dettaglio generiche (frmMagazzino, frmCodiceIva...) hanno il nome della loro ricerca senza "Ric"
                    if (tipo.Name.EndsWith("Ric"))
                        nomi.Add(tipo.Name.Substring(0, tipo.Name.Length - 3));
                }
            }
            // Stored keys are added even when no scanned type matches them, so such entries are
            // still shown and are not lost on the next save.
            if (GlobalObject.hsPermessi != null)
                foreach (object chiave in GlobalObject.hsPermessi.Keys)
                    nomi.Add(chiave.ToString());
            return nomi;
        }

        private void caricaPermessi()
        {
            try
            {
                new CaricaPermessi().caricaPermessi();
                // Clearing first keeps reloads from appending duplicates; the filter is not
                // reapplied, so after a reload every row is visible.
                dtgvPermessi.Rows.Clear();
                foreach (string nome in nomiForm())
                {
                    string[] livelli = new string[4];
                    // A form with no entry, or a null table, leaves all four level cells null,
                    // which the grid shows as empty.
                    object valore = GlobalObject.hsPermessi?[nome];
                    if (valore != null)
                    {
                        // For "3-5-7-9" the cells get 3, 5, 7 and 9; parts beyond the fourth are
                        // ignored and missing ones stay empty.
                        string[] letti = valore.ToString().Split('-');
                        for (int i = 0; i < livelli.Length && i < letti.Length; i++)
                            livelli[i] = letti[i].Trim();
                    }
                    dtgvPermessi.Rows.Add(nome, livelli[0], livelli[1], livelli[2], livelli[3]);
                }
                // The count includes rows hidden by the filter.
                txbNumeroForm.Text = dtgvPermessi.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        // Una voce per form con almeno un livello: "\r\n" + nome + ";" + a-b-c-d + ";" (CaricaPermessi toglie i due caratteri iniziali)
        public string testoPermessi()
        {
            // An empty grid, or one with no levels anywhere, gives an empty string.
            var testo = new StringBuilder();
            foreach (DataGridViewRow riga in dtgvPermessi.Rows)
            {
                string[] livelli = new string[4];
                for (int i = 0; i < livelli.Length; i++)
                    livelli[i] = Convert.ToString(riga.Cells[i + 1].Value)?.Trim() ?? "";
                // A row whose four cells are all blank is left out, so clearing every level of a
                // form removes its entry from the file.
                if (livelli.All(l => l == ""))
                    continue;
                // Any remaining cell that is not a whole number from 0 to 10 is written as 0:
                // cells 2, blank, 15 and x give 2-0-0-0.
                for (int i = 0; i < livelli.Length; i++)
                    if (!int.TryParse(livelli[i], out int livello) || livello < 0 || livello > 10)
                        livelli[i] = "0";
                testo.Append("\r\n").Append(riga.Cells[0].Value).Append(';').Append(string.Join("-", livelli)).Append(';');
            }
            return testo.ToString();
        }

        private void Salva()
        {
            try
            {
                // EndEdit commits the value still being typed, so it reaches testoPermessi.
                dtgvPermessi.EndEdit();
                utilityFile.FileTestoScrivi(testoPermessi(), "secaut", "Risorse", ".dll", true);
                // The grid is rebuilt after the write by the same path used on load.
                caricaPermessi();
                RJMessageBox.Show("Permessi salvati", "PERMESSI", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // If the write fails, no message is shown and the grid keeps the unsaved edits.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void Chiudi()
        {
            // The home page is reopened only when this form sits in the container panel; otherwise
            // it is just disposed.
            if (GlobalObject.pnlContenitoreForm != null && Parent == GlobalObject.pnlContenitoreForm)
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void frmPermessiForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            else if (e.KeyCode.Equals(Keys.F2))
                Salva();
            else if (e.KeyCode.Equals(Keys.F6))
                caricaPermessi();
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            Salva();
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            caricaPermessi();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void txbFiltro_TextChanged(object sender, EventArgs e)
        {
            // A DataGridView cannot hide the row that holds the current cell, so the current cell
            // is cleared before any row is hidden.
            dtgvPermessi.CurrentCell = null;
            // The match is a case-insensitive substring test on the form name; an empty filter
            // matches every row.
            foreach (DataGridViewRow riga in dtgvPermessi.Rows)
                riga.Visible = riga.Cells[0].Value.ToString().IndexOf(txbFiltro.Text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        #endregion
    }
}
