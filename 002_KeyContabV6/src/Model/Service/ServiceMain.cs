/*
 * Main-form helpers for a WinForms shell. They show the user and session on labels, react to
 * maintenance and duplicate-login flag files under GlobalObject.ServerPath, and let a borderless
 * form be dragged, maximised and minimised. Load also counts pending notices. ChiudiApplicazione
 * removes this machine's entry from the per-user connection file before exiting. All state comes
 * from the shared GlobalObject.
 */
using KeyContab_V6.Model.Enumerazioni;
using VelvaNor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KeyContab_V6.Model.Service
{
    public class ServiceMain
    {
        #region Inserimento Timer Utente
        
        /// <summary>
        /// Meant to be called repeatedly, for example from a timer. Notifica is a local reset to 0
        /// on each call, so one call raises at most one of the two alerts, and the maintenance
        /// alert takes precedence.
        /// </summary>
        public void TimerUtente(Label lblNomeUtente, Label lblNomeForm, Timer TimerChiusura, NotifyIcon notifyIcon, Timer TimerDisconnessioneForzata)
        {
            lblNomeUtente.Text = GlobalObject.nomeUtente + " Livello Utente: " + GlobalObject.livelloUtente + " Azienda: " + GlobalObject.NomeAzienda + ", Anno Selezionato: " + GlobalObject.AnnoSelezionato;
            lblNomeForm.Text = GlobalObject.NomeForm;
            int Notifica = 0;

            // Only the existence of the exit.dll file under Risorse is checked; it acts as a
            // maintenance flag, and its contents are never read.
            if (File.Exists(GlobalObject.ServerPath + "\\Risorse\\exit.dll") && Notifica == 0)
            {
                Notifica = 1;
                TimerChiusura.Enabled = true;
                TimerChiusura.Start();
                CustomMessageBox.RJMessageBox.Show("Attenzione il Software sarà Chiuso Fra 1 minuto per Manutenzione, Si Prega di salvare ciò che si stava facendo per non perdere Dati.", "MANUTENZIONE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // A missing connection file for this user means the session entry was removed. The
            // user is warned by a balloon tip, and the forced-disconnect timer is armed.
            if (!File.Exists(GlobalObject.ServerPath + "\\Risorse\\UserConnected\\" + GlobalObject.nomeUtente + ".user") && Notifica == 0)
            {
                Notifica = 1;
                notifyIcon.Text = "Chiusura Software";
                notifyIcon.Visible = true;
                notifyIcon.BalloonTipText = "Un' Altro Utente ha loggato con il Tuo Account a breve verrai Disconnesso!";
                notifyIcon.BalloonTipTitle = "Disconnessione In Corso";
                notifyIcon.ShowBalloonTip(1500);
                TimerDisconnessioneForzata.Enabled = true;
            }
        }
        #endregion
        #region Metodi che gestiscono movimenti barra di titolo

        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        static extern bool AnimateWindow(IntPtr hand, int time, AnimateWindowFlgs flags);


        [DllImportAttribute("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();

        [DllImportAttribute("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// A left double-click toggles maximise and returns at once. Any other press, including the
        /// right button, starts a drag instead.
        /// </summary>
        public void BarraTitoloMouseDown(MouseEventArgs e, Form frmMain)
        {

            if (e.Button == MouseButtons.Left && e.Clicks >= 2)
            {
                MaximizeMinimize(frmMain);
                return;
            }

            ReleaseCapture();
            // After releasing mouse capture, this sends WM_SYSCOMMAND (0x0112) with a move
            // request, so Windows moves the form as if its caption had been dragged.
            SendMessage(frmMain.Handle, 0x0112, 0xF012, 0);
        }
        /// <summary>
        /// Only the Normal state goes to Maximized. Maximized and Minimized both return to Normal.
        /// </summary>
        public void MaximizeMinimize(Form frmMain)
        {
            if (frmMain.WindowState == FormWindowState.Normal)
            {
                frmMain.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frmMain.WindowState = FormWindowState.Normal;
                return;
            }
        }

        public void Load(Form frmMain, Button btnAvviso)
        {
            // The main form is stored globally before the notice check, so other code can reach
            // it.
            GlobalObject.frmPrincipale = frmMain;

            ControllaAvvisi(frmMain, btnAvviso);
        }

        private void ControllaAvvisi(Form frmMain, Button btnAvviso)
        {
            Service.ServiceAvviso serviceAvviso = new ServiceAvviso();
            // Notices are filtered by form name, machine name, user and user level. Any count
            // above zero switches the button to the highlighted colour and shows that count.
            int CountAvvisi = serviceAvviso.MostraAvviso(frmMain.Name, Environment.MachineName, GlobalObject.nomeUtente, GlobalObject.livelloUtente);
            if (CountAvvisi > 0)
            {
                btnAvviso.BackColor = System.Drawing.Color.FromArgb(247, 194, 31);
                btnAvviso.Text = $"Avvisi Disponibili : {CountAvvisi}";
            }
            else
            {
                btnAvviso.Text = " Nessun Avviso";
                btnAvviso.BackColor = System.Drawing.Color.FromArgb(59, 95, 40);
            }

        }

        public void ChiudiApplicazione()
        {
           

            // Nothing is cleaned up and the application keeps running unless the user answers Yes.
            if (CustomMessageBox.RJMessageBox.Show("Sei Sicuro Di Voler Chiudere L'Applicazione!", "Chiudi Applicazione",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
            {


                string strPath = GlobalObject.ServerPath + "\\Risorse\\UserConnected\\" + GlobalObject.nomeUtente + ".User";
                if (File.Exists(strPath))
                {
                    // A file with a single line is deleted without checking which machine that
                    // line belongs to.
                    if (File.ReadAllLines(strPath).Length == 1)
                    {
                        File.Delete(strPath);
                    }
                    else
                    {
                        string[] UserList = File.ReadAllLines(strPath);
                        List<string> newList = new List<string>();
                        for (int i = 0; i < UserList.Length; i++)
                        {
                            // Each line must have at least three '|'-separated fields. The third
                            // field is a machine name, and every line from this machine is
                            // dropped, while other machines' lines are written back unchanged.
                            string[] Chiave = UserList[i].Split('|');
                            if (Environment.MachineName != Chiave[2])
                            {
                                newList.Add(UserList[i]);
                            }
                        }
                        File.WriteAllLines(strPath, newList);
                    }
                }
                // Reached after a Yes whether or not the connection file existed.
                System.Windows.Forms.Application.Exit();
            }
        }


        public void Minimize(Form frmMain)
        {
            frmMain.WindowState = FormWindowState.Minimized;
        }
        #endregion


    }
}
