/*
 * An update screen that runs two one-shot timer steps after it opens. About 5 seconds in, the
 * software step checks for a software update and installs it for the "Server" type, then shows the
 * result. It then arms the database timer, whose step about 10 seconds later runs any pending
 * database update with progress shown on this form. Depending on the outcome, the application
 * restarts, or the calling form is shown again and this one is disposed.
 */
using CustomMessageBox;
using KeyContab_V6_Login.Model.Service;

namespace KeyContab_V6_Login.View
{
    public partial class frmAggiornamentoSoftware : Form
    {
        bool updateSoftware = false;
        readonly Form frmChiamante;
        readonly string tipoAggiornamento;
        ServiceUpdateSofware serviceUpdateSoftware = new ServiceUpdateSofware();
        ServiceUpdateDB serviceUpdateDB = new ServiceUpdateDB();

        [System.Runtime.InteropServices.DllImport
        ("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(
           int nLeftRect,  // x-coordinate of upper-left  corner
           int nTopRect,   // y-coordinate of upper-left  corner
           int nRightRect, // x-coordinate of lower-right corner
           int nBottomRect, // y-coordinate of lower-right corner
           int nWidthEllipse, // width of ellipse
           int nHeightEllipse // height of ellipse
        );

        [System.Runtime.InteropServices.DllImport
        ("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);


        public frmAggiornamentoSoftware(Form frmChiamante, string TipoAggiornamento)
        {
            InitializeComponent();
            // The borderless window is cut to a rounded rectangle with 20-pixel corner ellipses,
            // sized from Width and Height as they are at construction.
            IntPtr hRgn = CreateRoundRectRgn(0, 0, Width, Height, 20, 20);
            Region = System.Drawing.Region.FromHrgn(hRgn);
            DeleteObject(hRgn);
            this.frmChiamante = frmChiamante;
            this.tipoAggiornamento = TipoAggiornamento;

            pctCaricamento.Image = Properties.Resources.loading;
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            // The form that opened this screen is made visible again before this one is disposed.
            frmChiamante.Visible = true;
            Dispose();
        }

        private async void TimerUpdateSoftware_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once. Left enabled, the timer would repeat the
            // update check every 5 seconds.
            TimerUpdateSoftware.Enabled = false;

            // The exact, case-sensitive string "Server" selects the path that calls the software
            // update service. Any other type only reports the state of updateSoftware.
            if (tipoAggiornamento == "Server")
            {
                if (serviceUpdateSoftware.ControlloAggiornamentoSoftware())
                {
                    // The install result picks the icon and text: true shows the downloaded
                    // message and sets updateSoftware, so the database step restarts the program;
                    // false shows the already-up-to-date one.
                    if (serviceUpdateSoftware.AggiornaSofwareKeyContabServer())
                    {
                        updateSoftware = true;
                        pctCaricamento.Image = Properties.Resources.Done_30px;
                        lblCaricamentoRisorse.Text = "Pacchetti Esterni Scaricati";
                    }
                    else
                    {
                        pctCaricamento.Image = Properties.Resources.info_30px;
                        lblCaricamentoRisorse.Text = "Pacchetti Esterni Già Aggiornati";
                    }
                }
                else if (updateSoftware)
                {
                    pctCaricamento.Image = Properties.Resources.Done_30px;
                    lblCaricamentoRisorse.Text = "Pacchetti Esterni Scaricati";
                }
                else
                {
                    pctCaricamento.Image = Properties.Resources.info_30px;
                    lblCaricamentoRisorse.Text = "Pacchetti Esterni Già Aggiornati";
                }
            }
            else
            {
                if (updateSoftware)
                {
                    pctCaricamento.Image = Properties.Resources.Done_30px;
                    lblCaricamentoRisorse.Text = "Pacchetti Esterni Scaricati";
                }
                else
                {
                    pctCaricamento.Image = Properties.Resources.info_30px;
                    lblCaricamentoRisorse.Text = "Pacchetti Esterni Già Aggiornati";
                }
            }

            // Enabling the second timer chains the steps, so the database check starts 10 seconds
            // later.
            TimerUpdateDatabase.Enabled = true;

            pctUpdateSoftware.Image = Properties.Resources.loading;
            pctUpdateSoftware.Visible = lblUpdateSoftware.Visible = true;
        }

        private void TimerUpdateDatabase_Tick(object sender, EventArgs e)
        {
            bool datatabeseAggiornato = false;

            TimerUpdateDatabase.Enabled = false;

            if (serviceUpdateDB.ControlloAggiornamentoDb())
            {
                // The bar and label are published through Program before EseguiAggiornamentoDb
                // runs, so they are already set during that call.
                progressBar1.Visible = true;
                Program.progressBarAggiornamento = progressBar1;
                Program.labelUpdate = lblUpdateSoftware;
                datatabeseAggiornato = serviceUpdateDB.EseguiAggiornamentoDb();
            }

            // A software update takes precedence and restarts the application even when the
            // database was also updated. Otherwise, a message says whether the database changed,
            // the caller is shown again and this screen is disposed.
            if (updateSoftware)
            {
                RJMessageBox.Show("Aggiornamento Completato Il Software Verrà Riavviato!", "Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                Application.Restart();
            }
            else if (datatabeseAggiornato)
            {
                RJMessageBox.Show("Aggiornamento Database Completato.", "Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                frmChiamante.Visible = true;
                Dispose();
            }
            else
            {
                RJMessageBox.Show("Nessun aggiornamento da eseguire", "INFO",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                frmChiamante.Visible = true;
                Dispose();
            }
        }

        private void pctMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
    }
}
