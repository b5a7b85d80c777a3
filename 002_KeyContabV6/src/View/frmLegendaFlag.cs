/*
 * Shows a fixed legend of flag codes in a borderless window that closes from the close picture or
 * the Escape key. Both close paths go through Chiudi. Mouse presses on the title panel and the
 * title label release mouse capture, then send the same system message to the form's handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmLegendaFlag : Form
    {
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public frmLegendaFlag()
        {
            InitializeComponent();
        }

        private void pctCloseApp_Click(object sender, EventArgs e)
        {
            Chiudi();
        }
        private void Chiudi()
        {
            // Dispose closes and frees the form, so this instance cannot be shown again
            // afterwards.
            this.Dispose();
        }

        private void frmLegendaFlag_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches this handler even while a child
            // control has focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }
        }

        private void frmLegendaFlag_Load(object sender, EventArgs e)
        {
            //tolgo il focus dal pulsante chiudi
            this.ActiveControl = lblAG;
        }

        private void pnlBarraTitolo_MouseDown(object sender, MouseEventArgs e)
        {
            // Capture is released before the message is sent, in the same order as in
            // lblTitolo_MouseDown.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void lblTitolo_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }
    }
}
