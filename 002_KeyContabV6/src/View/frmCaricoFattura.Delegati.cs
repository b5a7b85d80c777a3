/*
 * Declares two private delegate types nested in the frmCaricoFattura form, each taking no
 * arguments and returning nothing.
 */
using FatturaElettronica;
using KeyComponent;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace KeyContab_V6.View
{
    public partial class frmCaricoFattura : System.Windows.Forms.Form
    {
        private delegate void del();
        /// <summary>
        /// Same signature as del, yet a distinct type, so instances of one cannot be assigned to
        /// the other.
        /// </summary>
        private delegate void del3();

    }
}
