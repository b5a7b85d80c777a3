/*
 * Declares two parameterless, void-returning delegate types nested in the form class.
 */
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmFatturaDifferita : Form
    {
        private delegate void del();
        private delegate void delCausali();
    }
}
