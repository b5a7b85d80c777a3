/*
 * Types rows into a DataGridView the way a user does. The private mouse handlers named by the
 * caller are invoked on the new row, then each cell is made current, edited, marked dirty and left
 * with Tab, with a short message pump after each step so the grid's own events run.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Contabilita.Tests
{
    // Righe scritte in una griglia come fa l'utente: clic sulla riga nuova, ogni cella scritta e lasciata con Tab
    internal static class GrigliaUtente
    {
        public static void ScriviRigaNuova(DataGridView griglia, string[] eventiClic, params (string colonna, string valore)[] celle)
        {
            // The click point is 5 pixels inside the first listed cell of the new row; eventiClic
            // are DataGridView methods taking MouseEventArgs, called in the order given.
            var cella = griglia.GetCellDisplayRectangle(griglia.Columns[celle[0].colonna].Index, griglia.NewRowIndex, false);
            var clic = new MouseEventArgs(MouseButtons.Left, 1, cella.X + 5, cella.Y + 5, 0);
            foreach (string evento in eventiClic)
                typeof(DataGridView).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(griglia, new object[] { clic });
            Attendi(200);
            // Every cell is then addressed on the row the click left current.
            int riga = griglia.CurrentCell.RowIndex;
            foreach (var (colonna, valore) in celle)
            {
                griglia.CurrentCell = griglia.Rows[riga].Cells[colonna];
                griglia.BeginEdit(true);
                griglia.EditingControl.Text = valore;
                griglia.NotifyCurrentCellDirty(true);
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(griglia, new object[] { Keys.Tab });
                Attendi(200);
            }
        }

        /// <summary>
        /// Pumps messages for a fixed time, with no condition to end early.
        /// </summary>
        public static void Attendi(int millisecondi)
        {
            DateTime limite = DateTime.Now.AddMilliseconds(millisecondi);
            while (DateTime.Now < limite) { Application.DoEvents(); Thread.Sleep(10); }
        }
    }
}
