/*
 * Posts the supplier invoice loads between two progressive numbers. The button checks that both
 * numbers are integers with Dal not greater than Al, then calls ServiceCaricoFatturaOld with the
 * texts as typed. On success the form closes; on failure it stays open so the user can retry. Esc
 * closes the form at any time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Contabilizza (registra nello scadenzario fornitori) i carichi fattura da un numero progressivo a un altro
    /// </summary>
    public partial class frmContabilizzaCaricoFattura : Form
    {
        public frmContabilizzaCaricoFattura()
        {
            InitializeComponent();
        }

        private void btnContabilizza_Click(object sender, EventArgs e)
        {
            // Because of short-circuiting, "abc" or Dal 9 with Al 3 stops here before any service
            // call. Dal equal to Al, for example 5 and 5, passes.
            if (!int.TryParse(txbDal.Text, out int dal) || !int.TryParse(txbAl.Text, out int al) || dal > al)
            {
                RJMessageBox.Show("Intervallo di numeri non valido", "Contabilizza", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The raw texts are passed, not the parsed ints, so text that int.TryParse accepts
            // with surrounding spaces reaches the service unchanged.
            if (new ServiceCaricoFatturaOld().ContabilizzaCaricoFattura(txbDal.Text, txbAl.Text))
            {
                RJMessageBox.Show("Fatture Contabilizzate", "Contabilizza", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                RJMessageBox.Show("Errore nella contabilizzazione", "Contabilizza", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// KeyPreview lets Esc reach this handler even while a text box has focus.
        /// </summary>
        private void frmContabilizzaCaricoFattura_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Both range boxes share these handlers, which highlight the focused box.
        /// </summary>
        private void txb_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txb_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;
        }
    }
}
