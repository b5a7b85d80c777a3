/*
 * Two behaviours of Windows Forms under Windows that the forms rely on and Mono lacks, set once by
 * Program.Main for the whole process (the accounting and production-order programs run in it too).
 * - A modal form that ends with Dispose() instead of Close(): under Windows its owner comes back
 *   enabled; Mono enables again the windows that ShowDialog disabled only when the form is closed.
 *   When the program is idle, the windows that a disposed modal form disabled are enabled again.
 * - An exception that an event handler leaves unhandled: under Windows the exception dialog shows it
 *   (details, continue, quit) and the program goes on; Mono ends the program.
 */
using System.Collections;
using System.Reflection;

namespace KeyContab_V6_Login
{
    public static class ComportamentiWindows
    {
        public static void Attiva()
        {
            Application.Idle += RiabilitaDopoDialogoEliminato;
            Application.ThreadException += MostraEccezione;
        }

        private static void RiabilitaDopoDialogoEliminato(object sender, EventArgs e)
        {
            // Mono keeps the modal forms shown and, in each, the windows its ShowDialog disabled
            ArrayList dialoghi = typeof(Form).GetField("modal_dialogs", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) as ArrayList;
            FieldInfo disabilitate = typeof(Form).GetField("disabled_by_showdialog", BindingFlags.NonPublic | BindingFlags.Instance);
            if (dialoghi == null || disabilitate == null)
            {
                return;
            }
            foreach (Form dialogo in dialoghi.ToArray().Cast<Form>().Where(f => f.IsDisposed))
            {
                ArrayList finestre = (ArrayList)disabilitate.GetValue(dialogo);
                foreach (Form finestra in finestre)
                {
                    finestra.Enabled = true;
                }
                finestre.Clear();
                dialoghi.Remove(dialogo);
            }
        }

        private static void MostraEccezione(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            using (ThreadExceptionDialog dialogo = new ThreadExceptionDialog(e.Exception))
            {
                if (dialogo.ShowDialog() == DialogResult.Abort)
                {
                    Application.Exit();
                }
            }
        }
    }
}
