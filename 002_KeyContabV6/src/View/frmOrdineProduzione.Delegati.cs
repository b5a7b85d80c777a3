/*
 * Declares two private delegate types for parameterless methods that return nothing, nested in
 * this form.
 */
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmOrdineProduzione : Form
    {
        private delegate void del();
        private delegate void del2();
    }
}
