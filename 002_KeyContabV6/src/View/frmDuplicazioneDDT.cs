/*
 * Duplicates the transport document whose number was given to the constructor for a customer or
 * supplier code typed by the user. The radio buttons choose the type. F1 in the code box opens a
 * modal search form for the checked type, passing this form. Duplica calls the transport document
 * service, shows a confirmation and disposes the form; Escape or the close picture also dispose
 * it.
 */
using KeyContab_V6.Model.Service;
using KeyComponent;

using System;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmDuplicazioneDDT : Form
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged to the service when duplicating.
        /// </summary>
        private readonly string numeroDDT;

        public frmDuplicazioneDDT(string NumeroDDT)
        {
            InitializeComponent();
            numeroDDT = NumeroDDT;
        }

        private void pctCloseApp_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void txbCodice_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = System.Drawing.Color.CornflowerBlue;
        }

        private void txbCodice_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = System.Drawing.Color.YellowGreen;
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets Escape reach this handler even while a child
        /// control has focus.
        /// </summary>
        private void frmDuplicazioneDDT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Dispose();
            }
        }

        private void txbCodice_KeyUp(object sender, KeyEventArgs e)
        {
            // If neither radio button is checked, F1 does nothing.
            if (e.KeyCode.Equals(Keys.F1))
            {
                if (rdbtnCliente.Checked)
                {
                    using frmClienteRic frmRicerca = new(this, true)
                    {
                        MdiChildrenMinimizedAnchorBottom = true
                    };
                    // The using declaration disposes the search form when this branch ends, after
                    // the modal dialog returns.
                    frmRicerca.ShowDialog();
                }
                else if (rdbtnFornitore.Checked)
                {
                    using frmFornitoreRic frmRicerca = new(this, true)
                    {
                        MdiChildrenMinimizedAnchorBottom = true
                    };
                    frmRicerca.ShowDialog();
                }
            }
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            // An empty code or no checked type returns silently, with no message.
            if (txbCodice.Text != string.Empty)
            {
                if (rdbtnCliente.Checked || rdbtnFornitore.Checked)
                {
                    ServiceDocumentoDiTrasporto serviceDocumentoDiTrasporto = new();
                    bool cliente = false;

                    if (rdbtnCliente.Checked)
                    {
                        cliente = false;
                    }
                    else
                    {
                        cliente = true;
                    }

                    serviceDocumentoDiTrasporto.DuplicaDocumentoDiTrasporto(numeroDDT, txbCodice.Text, cliente);
                    // Reached only if the service call returns without throwing.
                    CustomMessageBox.RJMessageBox.Show("Documento Di Trasporto Esportato Con Successo",
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    Dispose();
                }
            }
        }
    }
}
