/*
 * Builds a modal message dialog entirely in code. The private constructor lays out an icon, a text
 * label and a bottom bar of buttons, and the static Show overloads are the only way to create one.
 * Each shorter overload fills in an empty caption, OK or no icon, then calls the four-argument
 * Show. That overload shows the dialog modally, disposes it and returns the DialogResult of the
 * pressed button. Each button carries its own DialogResult, so clicking it closes the dialog with
 * that value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomMessageBox
{
    //Finestra di messaggio del programma, con gli stessi pulsanti e icone di MessageBox
    public class RJMessageBox : Form
    {
        private readonly Label lblMessaggio = new Label();
        private readonly FlowLayoutPanel pnlPulsanti = new FlowLayoutPanel();

        /// <summary>
        /// The client area is fixed at 420x160, and the 345x90 label uses AutoEllipsis. A long
        /// message is cut with "..." instead of enlarging the window.
        /// </summary>
        private RJMessageBox(string testo, string titolo, MessageBoxButtons pulsanti, MessageBoxIcon icona)
        {
            Text = titolo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.White;
            Font = new Font("Segoe UI", 10F);
            ClientSize = new Size(420, 160);

            PictureBox pctIcona = new PictureBox { Location = new Point(15, 20), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.StretchImage };
            Icon icon = Icona(icona);
            if (icon != null) pctIcona.Image = icon.ToBitmap();

            lblMessaggio.Text = testo;
            lblMessaggio.Location = new Point(60, 15);
            lblMessaggio.Size = new Size(345, 90);
            lblMessaggio.AutoEllipsis = true;

            pnlPulsanti.Dock = DockStyle.Bottom;
            pnlPulsanti.Height = 45;
            // With RightToLeft flow, the first button added sits at the far right. That is why
            // each case adds its buttons in reverse. For YesNoCancel, Annulla is added first, so
            // the bar reads Sì, No, Annulla from left to right.
            pnlPulsanti.FlowDirection = FlowDirection.RightToLeft;
            pnlPulsanti.BackColor = Color.WhiteSmoke;
            switch (pulsanti)
            {
                case MessageBoxButtons.YesNo:
                    AggiungiPulsante("No", DialogResult.No);
                    AggiungiPulsante("Sì", DialogResult.Yes);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AggiungiPulsante("Annulla", DialogResult.Cancel);
                    AggiungiPulsante("No", DialogResult.No);
                    AggiungiPulsante("Sì", DialogResult.Yes);
                    break;
                case MessageBoxButtons.OKCancel:
                    AggiungiPulsante("Annulla", DialogResult.Cancel);
                    AggiungiPulsante("OK", DialogResult.OK);
                    break;
                // Any other value, such as AbortRetryIgnore or RetryCancel, falls back to a single
                // OK button.
                default:
                    AggiungiPulsante("OK", DialogResult.OK);
                    break;
            }
            Controls.Add(pctIcona);
            Controls.Add(lblMessaggio);
            Controls.Add(pnlPulsanti);
        }

        public string Messaggio => lblMessaggio.Text;

        private void AggiungiPulsante(string testo, DialogResult risultato)
        {
            Button btn = new Button { Text = testo, DialogResult = risultato, Size = new Size(90, 30), FlatStyle = FlatStyle.Flat };
            pnlPulsanti.Controls.Add(btn);
            // Enter presses the OK or Yes button. Escape presses the last Cancel or No added, or
            // the first button if none is of that kind. With OK alone, count is 1, so OK is both
            // Accept and Cancel. With YesNoCancel, No is added after Annulla and replaces it, so
            // Escape returns No.
            if (risultato == DialogResult.OK || risultato == DialogResult.Yes) AcceptButton = btn;
            if (risultato == DialogResult.Cancel || risultato == DialogResult.No || pnlPulsanti.Controls.Count == 1) CancelButton = btn;
        }

        /// <summary>
        /// None, or any value not listed, returns null. The picture box is then left without an
        /// image but still occupies 15..47 on the left.
        /// </summary>
        private static Icon Icona(MessageBoxIcon icona)
        {
            switch (icona)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }

        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The result of ShowDialog is returned before the using block disposes the form, so
            // the caller gets the value and no form is left open.
            using (RJMessageBox box = new RJMessageBox(text, caption, buttons, icon))
            {
                return box.ShowDialog();
            }
        }
    }
}
