/*
 * Shows a fixed legend of the row colours used by the search grids. At construction, each entry of
 * the static legenda array becomes a bordered colour swatch and a white label on the same row of
 * tlpLegenda. The close picture and the Escape key both go through Chiudi. A button opens the
 * payment-flag legend as a separate window that does not block this one.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    // Legenda dei colori delle righe nelle griglie di ricerca; apre la legenda dei flag dei pagamenti
    public partial class frmLegendaColori : Form
    {
        /// <summary>
        /// user32 imports used only by the title-bar drag handler at the end of the class.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        // Colore e significato, come li usano le form di ricerca
        private static readonly (Color colore, string significato)[] legenda =
        {
            (Color.YellowGreen, "Giroconto contabilizzato / Preventivo fatturato"),
            (Color.IndianRed, "Giroconto da contabilizzare"),
            (Color.LightGreen, "Preventivo con DDT emesso"),
            (Color.LightGray, "Preventivo aperto / DDT sospeso (righe alterne)"),
            (Color.FromArgb(247, 194, 31), "Avvisi disponibili / Giorno con appuntamenti (Planning)"),
            (Color.FromArgb(59, 95, 40), "Nessun avviso / Oggi (Planning)")
        };

        public frmLegendaColori()
        {
            InitializeComponent();
            // Row i holds entry i, with the swatch in column 0 and the text in column 1, so the
            // six entries fill rows 0 to 5; entry 4, the orange-yellow one, lands in row 4.
            for (int i = 0; i < legenda.Length; i++)
            {
                tlpLegenda.Controls.Add(new Panel { Name = "pnlColore" + i, BackColor = legenda[i].colore, Size = new Size(40, 20), Margin = new Padding(6), BorderStyle = BorderStyle.FixedSingle }, 0, i);
                // The top margin of 9 against the swatch's 6 lowers the text a little so it lines
                // up with the middle of the 20-pixel swatch.
                tlpLegenda.Controls.Add(new Label { Name = "lblColore" + i, Text = legenda[i].significato, AutoSize = true, ForeColor = Color.White, Margin = new Padding(6, 9, 6, 6) }, 1, i);
            }
        }

        /// <summary>
        /// Disposes the form at once instead of closing it; both close paths share this one exit.
        /// </summary>
        private void Chiudi()
        {
            Dispose();
        }

        private void pctCloseApp_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void btnLegendaFlag_Click(object sender, EventArgs e)
        {
            // Each click creates a new, non-modal instance, so repeated clicks open several
            // windows.
            new frmLegendaFlag().Show();
        }

        private void frmLegendaColori_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }

        private void pnlBarraTitolo_MouseDown(object sender, MouseEventArgs e)
        {
            // The mouse capture is released first, then the form's own handle gets the user32
            // message, so the title panel can move the window.
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }
    }
}
