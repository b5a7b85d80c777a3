/*
 * Repeats one existing appointment on later dates, chosen from a recurrence type and either an end
 * date or a number of occurrences. The constructor stores the appointment's counter, and the
 * duplicate button's handler reads the appointment's own date through Utility.RecuperaCampo. It
 * then steps forward from that date, calling ServiceAppuntamenti.DuplicaAppuntamento once for each
 * new date. The two radio buttons share one handler that switches between the date picker and the
 * count box. Closing by icon, Escape or the cancel button disposes the form.
 */
using KeyContab_V6.Model.Service;
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    public partial class frmPlanningDuplicazioneAppuntamento : Form 
    {
        /// <summary>
        /// Gives the borderless form rounded corners; the constructor calls it with its width and
        /// height and a 20-pixel corner ellipse.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Both service objects are created with the form and used only by the duplicate handler.
        /// </summary>
        Utility utility = new Utility();
        ServiceAppuntamenti serviceAppuntamento = new ServiceAppuntamenti();

        /// <summary>
        /// Counter of the appointment being copied; it is passed unchanged to every
        /// DuplicaAppuntamento call and to AggiornaCampo.
        /// </summary>
        private readonly string contatoreAppuntamento;

        public frmPlanningDuplicazioneAppuntamento(string contatoreAppuntamento)

        {
            InitializeComponent();
            // Must run after InitializeComponent so that Width and Height hold the designer size;
            // the GDI handle is deleted once the Region has been built from it.
            IntPtr hRgn = CreateRoundRectRgn(0, 0, Width, Height, 20, 20);
            Region = Region.FromHrgn(hRgn);
            DeleteObject(hRgn);

            this.contatoreAppuntamento = contatoreAppuntamento;
        }
        private void pctClose_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        /// <summary>
        /// Disposing the form is how every close path ends it.
        /// </summary>
        private void Chiudi()
        {
            Dispose();
        }

        private void frmPlanningDuplicazioneAppuntamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Chiudi();
            }
        }

        private void frmPlanningDuplicazioneAppuntamento_Load(object sender, EventArgs e)
        {
            // Setting this raises the shared CheckedChanged handler, which disables the count box
            // that the designer leaves enabled.
            rdbtnFinoA.Checked = true;
        }

        /// <summary>
        /// Wired to both radio buttons, so the date picker and the count box are never enabled
        /// together.
        /// </summary>
        private void rdbtnFinoA_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnFinoA.Checked)
            {
                dtpFinoA.Enabled = true;
                txbNumeroOccorrenze.Enabled = false;
            }
            else
            {
                dtpFinoA.Enabled = false;
                txbNumeroOccorrenze.Enabled = true;
            }
        }

        private void InserimentoSoloNumeri(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through; any other non-digit key is
            // dropped.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btnEliminaAppuntamento_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void btnDuplicaAppuntamenti_Click(object sender, EventArgs e)
        {
            // With a DropDownList combo the text is empty only when no recurrence type has been
            // chosen.
            if (cmbRipetizione.Text != "")
            {
                // If the counter is not numeric, TryParse leaves idAppuntamento at 0 and the
                // lookup uses Contatore = 0.
                long.TryParse(this.contatoreAppuntamento, out long idAppuntamento);
                DateTime data = Convert.ToDateTime(utility.RecuperaCampo("Appuntamento", "DataAppuntamento", "Contatore = " + idAppuntamento));
                if (cmbRipetizione.SelectedIndex == 0)
                {
                    
                    if (rdbtnFinoA.Checked)
                    {
                        
                        DateTime fino = dtpFinoA.Value;
                        // A copy is made for each following day that does not pass the end date;
                        // with the appointment on the 10th and the end on the 13th at the same
                        // time of day, copies land on the 11th, 12th and 13th.
                        while (DateTime.Compare(fino, data.AddDays(1)) >= 0)
                        {
                            data = data.AddDays(1);
                            serviceAppuntamento.DuplicaAppuntamento(this.contatoreAppuntamento, data);
                        }
                    }
                    else
                    {
                        // A non-numeric or empty count parses to 0, and the loop then makes no
                        // copies.
                        int.TryParse(txbNumeroOccorrenze.Text, out int numoccorrenze);
                        for (int i = 0; i < numoccorrenze; i++)
                        {
                            data = data.AddDays(1);
                            serviceAppuntamento.DuplicaAppuntamento(this.contatoreAppuntamento, data);
                        }
                    }

                }
                if (cmbRipetizione.SelectedIndex == 1)
                {
                    if (rdbtnFinoA.Checked)
                    {
                        DateTime fino = dtpFinoA.Value;
                        while (DateTime.Compare(fino, data.AddDays(7)) >= 0)
                        {
                            data = data.AddDays(7);
                            serviceAppuntamento.DuplicaAppuntamento(this.contatoreAppuntamento, data);
                        }
                    }
                    else
                    {
                        int.TryParse(txbNumeroOccorrenze.Text, out int numoccorrenze);
                        for (int i = 0; i < numoccorrenze; i++)
                        {
                            data = data.AddDays(7);
                            serviceAppuntamento.DuplicaAppuntamento(this.contatoreAppuntamento, data);
                        }
                    }
                }
                if (cmbRipetizione.SelectedIndex == 2)
                {
                    if (rdbtnFinoA.Checked)
                    {
                        DateTime fino = dtpFinoA.Value;
                        // Each month is added to the fixed start, not to the previous copy, so day
                        // clamping does not drift: from 31 January the copies fall on 28 or 29
                        // February and then on 31 March.
                        DateTime inizio = data;
                        int mesi = 1;
                        while (DateTime.Compare(fino, inizio.AddMonths(mesi)) >= 0)
                        {
                            data = inizio.AddMonths(mesi++);
                            serviceAppuntamento.DuplicaAppuntamento(this.contatoreAppuntamento, data);
                        }
                    }
                    else
                    {
                        int.TryParse(txbNumeroOccorrenze.Text, out int numoccorrenze);
                        DateTime inizio = data;
                        for (int i = 0; i < numoccorrenze; i++)
                        {
                            data = inizio.AddMonths(i + 1);
                            serviceAppuntamento.DuplicaAppuntamento(this.contatoreAppuntamento, data);
                        }
                    }
                }
                if (cmbRipetizione.SelectedIndex == 3)
                {
                    if (rdbtnFinoA.Checked)
                    {
                        DateTime fino = dtpFinoA.Value;
                        while (DateTime.Compare(fino, data.AddDays(1)) >= 0)
                        {
                            data = data.AddDays(1);
                            // DayOfWeek uses 0 for Sunday and 6 for Saturday, so weekends are
                            // stepped over without a copy.
                            int giorno = (int)data.DayOfWeek;
                            if (giorno != 6 && giorno != 0)
                            {
                                serviceAppuntamento.DuplicaAppuntamento(this.contatoreAppuntamento, data);
                            }
                        }
                    }
                    else
                    {
                        int.TryParse(txbNumeroOccorrenze.Text, out int numoccorrenze);
                        // The counter advances only when a weekday is copied; starting on a Friday
                        // with a count of 2, the copies fall on Monday and Tuesday.
                        for (int i = 0; i < numoccorrenze;)
                        {
                            data = data.AddDays(1);
                            int giorno = (int)data.DayOfWeek;
                            if (giorno != 6 && giorno != 0)
                            {
                                serviceAppuntamento.DuplicaAppuntamento(this.contatoreAppuntamento, data);
                                i++;
                            }
                        }
                    }
                }
                CustomMessageBox.RJMessageBox.Show("Duplicazione Appuntamento Avvenuta Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs once, after every copy has been made and the message shown, and receives
                // the original appointment's counter.
                serviceAppuntamento.AggiornaCampo(this.contatoreAppuntamento);
            }
            else
            {
                CustomMessageBox.RJMessageBox.Show("Inserisci un Tipo Di Ripetizione Per Favore", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }



}
