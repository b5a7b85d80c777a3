/*
 * Declares two private delegate types, each taking no arguments and returning nothing, nested in
 * the form class.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using KeyComponent;
using VelvaNor;

namespace KeyContab_V6.View;

public partial class frmDocumentoDiTrasporto : Form
{
    #region DELEGATE

    /// <summary>
    /// Any parameterless void method fits this signature.
    /// </summary>
    private delegate void del();

    #endregion

    #region DELEGATE

    private delegate void del1();

    #endregion
}
