/*
 * Shows one month of the current year as six rows of seven day buttons under weekday headers that
 * start on Monday. The constructor builds the headers and the 42 buttons once. caricaMese then
 * relabels and recolours them for meseCorrente, putting each day's appointments from the service
 * on its button. Clicking a day opens, modally, either the day view or the insert dialog,
 * depending on whether the service counts appointments for that day, and then reloads the month.
 * The arrow buttons, also reached with PageUp and PageDown, move meseCorrente only within January
 * to December.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Service;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    // Planning mensile dell'anno corrente (i servizi degli appuntamenti lavorano sull'anno in corso):
    // un giorno con appuntamenti apre la vista giornaliera, un giorno libero l'inserimento
    public partial class frmPlanning : Form
    {
        #region Service

        ServiceAppuntamenti serviceAppuntamenti = new ServiceAppuntamenti();
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        Utility utility = new Utility();

        #endregion

        /// <summary>
        /// The month shown, 1 to 12, starting at today's month; the year is never stored and is
        /// always read from the clock.
        /// </summary>
        private int meseCorrente = DateTime.Now.Month;
        /// <summary>
        /// 42 cells cover any month: at most six leading blanks plus 31 days is 37.
        /// </summary>
        private readonly Button[] giorni = new Button[42];

        private static readonly Color coloreLibero = Color.WhiteSmoke;
        private static readonly Color coloreOccupato = Color.FromArgb(247, 194, 31);
        private static readonly Color coloreOggi = Color.FromArgb(59, 95, 40);

        public frmPlanning()
        {
            InitializeComponent();
            string[] nomiGiorni = { "Lunedì", "Martedì", "Mercoledì", "Giovedì", "Venerdì", "Sabato", "Domenica" };
            for (int c = 0; c < 7; c++)
            {
                // Row 0 holds the headers, which is why the day buttons start at row 1.
                tlpGiorni.Controls.Add(new Label { Text = nomiGiorni[c], Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, BackColor = Color.FromArgb(65, 65, 65) }, c, 0);
            }
            for (int i = 0; i < giorni.Length; i++)
            {
                giorni[i] = new Button
                {
                    Name = "btnGiorno" + i,
                    Dock = DockStyle.Fill,
                    FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.TopLeft,
                    Margin = new Padding(1),
                    Cursor = Cursors.Hand
                };
                giorni[i].Click += btnGiorno_Click;
                // Button i goes to column i % 7 and row i / 7 + 1; button 9 lands in column 2 of
                // the second week row.
                tlpGiorni.Controls.Add(giorni[i], i % 7, i / 7 + 1);
            }
        }

        #region Metodi

        private void frmPlanning_Load(object sender, EventArgs e)
        {
            caricaMese();
        }

        // Riempie la griglia del mese: numero del giorno e appuntamenti (ora e nome)
        public void caricaMese()
        {
            try
            {
                int anno = DateTime.Now.Year;
                lblMese.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(new DateTime(anno, meseCorrente, 1).ToString("MMMM yyyy"));
                // The arrows are disabled at January and December because the grid never changes
                // year.
                btnMesePrecedente.Enabled = meseCorrente > 1;
                btnMeseSuccessivo.Enabled = meseCorrente < 12;

                DataTable occupati = serviceAppuntamenti.recuperaGiorniOccupato(meseCorrente);
                // DayOfWeek counts from Sunday = 0; adding 6 modulo 7 makes Monday 0, matching the
                // headers. A month starting on Sunday gives (0 + 6) % 7 = 6, so day 1 falls in the
                // last column.
                int primo = ((int)new DateTime(anno, meseCorrente, 1).DayOfWeek + 6) % 7;
                int giorniMese = DateTime.DaysInMonth(anno, meseCorrente);
                int appuntamentiMese = 0;

                for (int i = 0; i < giorni.Length; i++)
                {
                    // With primo = 2, cell 0 maps to day -1 (blank) and cell 2 to day 1.
                    int giorno = i - primo + 1;
                    Button btn = giorni[i];
                    // Cells outside the month lose their Tag and are disabled, so btnGiorno_Click
                    // and pulsanteGiorno skip them.
                    if (giorno < 1 || giorno > giorniMese)
                    {
                        btn.Tag = null;
                        btn.Text = "";
                        btn.Enabled = false;
                        btn.BackColor = Color.Gainsboro;
                        continue;
                    }
                    // The day number in Tag is what btnGiorno_Click and pulsanteGiorno read.
                    btn.Tag = giorno;
                    btn.Enabled = true;
                    string testo = giorno.ToString();
                    // A DataTable filter expression picks the day's rows from the table of busy
                    // days returned for the month.
                    DataRow[] righe = occupati.Select("GiorniAppuntamento = " + giorno);
                    foreach (DataRow riga in righe)
                    {
                        // The time is shown only when OraInizio parses as a date and time;
                        // otherwise the name is shown without it.
                        string ora = DateTime.TryParse(riga["OraInizio"].ToString(), out DateTime inizio) ? inizio.ToString("HH:mm") + " " : "";
                        testo += Environment.NewLine + ora + riga["NomeAppuntamento"];
                    }
                    appuntamentiMese += righe.Length;
                    btn.Text = testo;
                    // Today is only marked in the real current month; the year needs no check
                    // because the grid always shows the current year.
                    bool oggi = giorno == DateTime.Now.Day && meseCorrente == DateTime.Now.Month;
                    // A busy day takes the occupied colour even when it is today, so the today
                    // colour and the white text appear only on a free day.
                    btn.BackColor = righe.Length > 0 ? coloreOccupato : (oggi ? coloreOggi : coloreLibero);
                    btn.ForeColor = oggi && righe.Length == 0 ? Color.White : Color.Black;
                }
                txbNumeroAppuntamenti.Text = appuntamentiMese.ToString();
            }
            catch (Exception ex)
            {
                // On error the buttons keep whatever state the loop had reached.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        // Il pulsante del giorno indicato del mese mostrato
        public Button pulsanteGiorno(int giorno) => Array.Find(giorni, b => b.Tag is int g && g == giorno);

        private void btnGiorno_Click(object sender, EventArgs e)
        {
            // Padding cells have no int Tag, so a click on one does nothing.
            if (!((sender as Button).Tag is int giorno))
                return;
            // The service's count for the day decides which dialog opens: the day view when it is
            // above zero, the insert dialog otherwise.
            if (serviceAppuntamenti.contaRecordAppuntamentiGiornoCorrente(giorno, meseCorrente) > 0)
            {
                using (frmPlanningVisualizzazione frm = new frmPlanningVisualizzazione(giorno, meseCorrente))
                    frm.ShowDialog();
            }
            else
            {
                using (frmPlanningInserimento frm = new frmPlanningInserimento(giorno, meseCorrente))
                    frm.ShowDialog();
            }
            // Runs only after the modal dialog has closed, so changes made there show in the grid.
            caricaMese();
        }

        private void btnMesePrecedente_Click(object sender, EventArgs e)
        {
            // The guard matches the disabled arrow, so the month can never go below January.
            if (meseCorrente > 1)
            {
                meseCorrente--;
                caricaMese();
            }
        }

        private void btnMeseSuccessivo_Click(object sender, EventArgs e)
        {
            if (meseCorrente < 12)
            {
                meseCorrente++;
                caricaMese();
            }
        }

        private void btnRicarica_Click(object sender, EventArgs e)
        {
            caricaMese();
        }

        private void Chiudi()
        {
            if (GlobalObject.pnlContenitoreForm != null && Parent == GlobalObject.pnlContenitoreForm)
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            Chiudi();
        }

        private void frmPlanning_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
            else if (e.KeyCode.Equals(Keys.F6))
                caricaMese();
            else if (e.KeyCode.Equals(Keys.PageUp))
                btnMesePrecedente.PerformClick();
            else if (e.KeyCode.Equals(Keys.PageDown))
                btnMeseSuccessivo.PerformClick();
        }

        #endregion
    }
}
