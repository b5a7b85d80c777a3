/*
 * A borderless, topmost toast. showAlert picks the colour from the type, sets the text and places
 * the form at the bottom right of the primary screen's working area. It then shows the form
 * without blocking and starts a 3000 ms timer, whose tick closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VelvaNor.Service
{
    //Avviso che compare in basso a destra e si chiude da solo dopo qualche secondo
    public class Form_Alert : Form
    {
        public enum enmType
        {
            Success,
            Warning,
            Error,
            Info
        }

        private readonly Label lblMessaggio = new Label();
        private readonly Timer timer = new Timer();

        public Form_Alert()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(350, 70);
            lblMessaggio.Dock = DockStyle.Fill;
            lblMessaggio.ForeColor = Color.White;
            lblMessaggio.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblMessaggio.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblMessaggio);
            timer.Interval = 3000;
            // The timer is stopped first so the tick never fires twice. Close disposes a form
            // shown with Show, so each alert needs a new Form_Alert.
            timer.Tick += (s, e) => { timer.Stop(); Close(); };
        }

        public void showAlert(string messaggio, enmType tipo)
        {
            switch (tipo)
            {
                case enmType.Success: BackColor = Color.SeaGreen; break;
                case enmType.Warning: BackColor = Color.DarkOrange; break;
                case enmType.Error: BackColor = Color.DarkRed; break;
                // Info and any value not listed use RoyalBlue.
                default: BackColor = Color.RoyalBlue; break;
            }
            lblMessaggio.Text = messaggio;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Leaves a 10 px margin. With a working area right edge of 1920 and a width of 350, X
            // = 1920 - 350 - 10 = 1560.
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            Show();
            timer.Start();
        }
    }
}
