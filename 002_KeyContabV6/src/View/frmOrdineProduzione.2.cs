using System.Windows.Forms;
using KEY.Model;
using DevExpress.XtraGrid.Views.Grid;
using DRAVEZA.Security;
using KsDevExpress.Main;
using USR.BLL;
using KCModel2 = KeyContab_V6.BLL.Model;
using KeyModel = KEY.Model;

namespace KeyContab_V6.View
{
    public partial class frmOrdineProduzione : Form
    {
        private delegate void del();
        private delegate void del2();
    }
}
