/*
 * Drives the permission, user-administration, notice and planning forms directly, without the
 * login, against the test database and a temporary folder. The constructor prepares the company
 * and sets the shared GlobalObject user to an administrator at level 10 with an empty permission
 * table. Dispose disposes every form still open and forces finalization before the folder is
 * disposed. Modal forms are handled by ConForm, whose timer acts once on the first visible form of
 * a type while ServerSqlDiProva.ConMessaggi runs the action that opens it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KeyContab.Tests;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Infrastracture;
using Xunit;

namespace Contabilita.Tests
{
    // Permessi per form, livello degli utenti, avvisi e planning azionati dalle loro form
    [Collection("Database")]
    public class PlanningUtentiPermessiTests : IDisposable
    {
        /// <summary>
        /// Saved files such as the permission file are read back from its Risorse folder.
        /// </summary>
        private readonly CartellaDiProva cartella = new CartellaDiProva();
        private readonly IAccessoDB db;

        public PlanningUtentiPermessiTests(ServerSqlDiProva server)
        {
            server.ImpostaAzienda();
            db = new AccessoDbSQL("");
            GlobalObject.nomeUtente = "admin";
            // Level 10 and an empty permission table are the starting point of each test; tests
            // that need another level set it themselves.
            GlobalObject.livelloUtente = 10;
            GlobalObject.hsPermessi = new System.Collections.Hashtable();
        }

        public void Dispose()
        {
            // ToList copies OpenForms first, since disposing a form removes it from that
            // collection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Le NotifyIcon delle form del planning che hanno mostrato un fumetto vanno finalizzate finché X è aperto:
            // al finalizzatore di fine dominio Mono chiuderebbe il fumetto su una connessione già chiusa
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Application.DoEvents();
            cartella.Dispose();
        }

        // Il fumetto (NotifyIcon KeyContab) che le form del planning mostrano dopo il salvataggio, chiuso finché X è aperto
        private static void ChiudiFumetto(Form form) =>
            ((NotifyIcon)form.GetType().GetField("KeyContab", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).Dispose();

        private static T Controllo<T>(Form form, string nome) where T : Control => (T)form.Controls.Find(nome, true)[0];

        /// <summary>
        /// The item is looked up by name in the one ToolStrip called tlsMenu; Single fails when
        /// there is none or more than one, and an unknown item name gives null.
        /// </summary>
        private static ToolStripItem Voce(Form form, string nome) =>
            form.Controls.Find("tlsMenu", true).OfType<ToolStrip>().Single().Items[nome];

        // Esegue l'azione; quando compare una form di tipo T (finestra modale) la aziona una volta
        private static string[] ConForm<T>(Action azione, Action<T> suForm, DialogResult risposta = DialogResult.OK) where T : Form
        {
            bool fatto = false;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only a visible form counts, so one created but not yet shown is left for a
                    // later tick; fatto then keeps further ticks from acting again while the form
                    // stays open.
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null || fatto) return;
                    fatto = true;
                    suForm(form);
                };
                timer.Start();
                // ConMessaggi blocks while the modal form opened by the action is up, and the
                // timer is disposed only after it returns; if no T appears, suForm is never
                // called.
                return ServerSqlDiProva.ConMessaggi(azione, risposta);
            }
        }

        [Fact]
        public void IlLivelloDiUnaFormSalvatoDisabilitaIlSalvataggioAiLivelliInferiori()
        {
            using (var permessi = new frmPermessiForm())
            {
                permessi.Show();
                DataGridView griglia = Controllo<DataGridView>(permessi, "dtgvPermessi");
                // Column 0 holds the form name; the next three cells of the frmDipendente row get
                // 0, 9 and the non-numeric x.
                DataGridViewRow riga = griglia.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "frmDipendente");
                riga.Cells[1].Value = "0";
                riga.Cells[2].Value = "9";
                riga.Cells[3].Value = "x";
                string[] messaggi = ServerSqlDiProva.ConMessaggi(() => Voce(permessi, "btnSalva").PerformClick());
                Assert.Equal(new[] { "Permessi salvati" }, messaggi);
            }
            string file = File.ReadAllText(Path.Combine(cartella.Percorso, "Risorse", "secaut.dll"));
            // The file starts with a line break and holds one entry per form ending in a
            // semicolon. The four values are joined by hyphens, with x saved as 0 and the fourth
            // value as 0.
            Assert.Equal("\r\nfrmDipendente;0-9-0-0;", file);
            // Saving also updates the in-memory table that the forms consult when they open.
            Assert.Equal("0-9-0-0", GlobalObject.hsPermessi["frmDipendente"]);

            // Opens frmDipendente as a user of the given level and reports whether its save button
            // is enabled: with 9 in the second field, level 5 gets it disabled and level 9
            // enabled.
            bool SalvaAttivo(int livello)
            {
                GlobalObject.livelloUtente = livello;
                using (var dipendente = new frmDipendente("", true))
                {
                    dipendente.Show();
                    return dipendente.Controls.Find("tlsMenu", true).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == "btnSave").Enabled;
                }
            }
            Assert.False(SalvaAttivo(5));
            Assert.True(SalvaAttivo(9));
        }

        [Fact]
        public void IlLivelloDiUnUtenteCambiaDallAmministrazioneUtenti()
        {
            // One user at level 3 in an emptied table makes row 0 of the grid that user, and the
            // context menu acts on that row.
            db.sqlCommand("DELETE FROM Utente");
            db.sqlCommand("INSERT INTO Utente (NomeUtente, Password, LivelloUtente, MaxUtentiConnessi) VALUES ('rita', 'pw', 3, 1)");
            using (var utenti = new frmAmministrazioneUtenti())
            {
                utenti.Show();
                DataGridView griglia = Controllo<DataGridView>(utenti, "dtgvAmministrazioneUtenti");
                griglia.CurrentCell = griglia.Rows[0].Cells[0];
                var menu = (ContextMenuStrip)griglia.ContextMenuStrip;
                // The level dialog is set to 8 and confirmed from the timer; DialogResult.Yes is
                // the answer given to the message boxes ConMessaggi catches.
                string[] messaggi = ConForm<frmLivelloUtente>(() => menu.Items["modificaLivelloUtenteToolStripMenuItem"].PerformClick(), livello =>
                {
                    Controllo<NumericUpDown>(livello, "nudLivello").Value = 8;
                    Controllo<Button>(livello, "btnConferma").PerformClick();
                }, DialogResult.Yes);
                Assert.Contains("Livello utente modificato con successo", messaggi);
            }
            Assert.Equal(8, Convert.ToInt32(db.recuperaCampo("SELECT LivelloUtente FROM Utente WHERE NomeUtente = 'rita'")));
        }

        [Fact]
        public void UnAvvisoInviatoAUnUtenteEContatoPerLui()
        {
            db.sqlCommand("DELETE FROM Avviso");
            db.sqlCommand("DELETE FROM Utente");
            // Two users at levels 10 and 2; the notice is sent only to the second.
            db.sqlCommand("INSERT INTO Utente (NomeUtente, Password, LivelloUtente, MaxUtentiConnessi) VALUES ('admin', 'pw', 10, 1), ('bruno', 'pw', 2, 1)");
            using (var avviso = new frmAvviso())
            {
                avviso.Show();
                Controllo<ComboBox>(avviso, "cmbUtenti").SelectedValue = "bruno";
                Controllo<TextBox>(avviso, "txbMessaggio").Text = "Inventario venerdì";
                Assert.Equal(new[] { "Avviso inviato con successo" }, ServerSqlDiProva.ConMessaggi(() => Controllo<Button>(avviso, "btnInviaAvviso").PerformClick()));
            }
            // Asked for frmMain with each user's PC, name and level, the notice is found once for
            // the addressee and not at all for the sender.
            Assert.Equal(1, new ServiceAvviso().MostraAvviso("frmMain", "PC-BRUNO", "bruno", 2));
            Assert.Equal(0, new ServiceAvviso().MostraAvviso("frmMain", "PC-ADMIN", "admin", 10));
        }

        [Fact]
        public void AppuntamentoRipetutoOgniSettimanaTreVolteESerieEliminataDalSecondo()
        {
            db.sqlCommand("DELETE FROM Appuntamento");
            int anno = DateTime.Now.Year;
            // The two arguments place the new appointment on day 2 of month 3, the day the later
            // checks start from.
            using (var inserimento = new frmPlanningInserimento(2, 3))
            {
                inserimento.Show();
                Controllo<TextBox>(inserimento, "txbNomeEvento").Text = "Riunione";
                Controllo<TextBox>(inserimento, "txbLuogoAppuntamento").Text = "Sede";
                // Saving shows no message box; the notify icon's balloon is closed before the form
                // is disposed.
                Assert.Empty(ServerSqlDiProva.ConMessaggi(() => Controllo<Button>(inserimento, "btnSalvaAppuntamento").PerformClick()));
                ChiudiFumetto(inserimento);
            }
            string contatore = db.recuperaCampo("SELECT Contatore FROM Appuntamento WHERE NomeAppuntamento = 'Riunione'");

            using (var ripeti = new frmPlanningDuplicazioneAppuntamento(contatore))
            {
                ripeti.Show();
                // Index 1 of the repetition list with rdbtnDopo and 3 occurrences adds three
                // copies one week apart, so days 2, 9, 16 and 23 each hold one appointment.
                Controllo<ComboBox>(ripeti, "cmbRipetizione").SelectedIndex = 1;
                Controllo<RadioButton>(ripeti, "rdbtnDopo").Checked = true;
                Controllo<TextBox>(ripeti, "txbNumeroOccorrenze").Text = "3";
                ServerSqlDiProva.ConMessaggi(() => Controllo<Button>(ripeti, "btnDuplicaAppuntamenti").PerformClick());
            }
            var service = new ServiceAppuntamenti();
            foreach (int giorno in new[] { 2, 9, 16, 23 })
                Assert.Equal(1, service.contaRecordAppuntamentiGiornoCorrente(giorno, 3));

            // The copy on day 9 is the second of the series; its counter, the first one's counter
            // and its date are passed to the options form.
            string secondo = db.recuperaCampo("SELECT Contatore FROM Appuntamento WHERE DAY(DataAppuntamento) = 9 AND MONTH(DataAppuntamento) = 3");
            using (var serie = new frmPlanningOpzioniModificaAppDerivati(secondo, contatore, new DateTime(anno, 3, 9)))
            {
                serie.Show();
                // Changing this event and the following ones removes days 9, 16 and 23, so day 2
                // is the only busy day left in month 3.
                Controllo<RadioButton>(serie, "rdbtnQuestoEventoeSuccessivo").Checked = true;
                ServerSqlDiProva.ConMessaggi(() => Controllo<Button>(serie, "btnSalvaAppuntamento").PerformClick());
                ChiudiFumetto(serie);
            }
            DataTable rimasti = service.recuperaGiorniOccupato(3);
            Assert.Equal(new[] { 2 }, rimasti.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["GiorniAppuntamento"])).ToArray());
        }

        [Fact]
        public void IlMeseMostraGliAppuntamentiEIlGiornoApreLaVistaGiornaliera()
        {
            db.sqlCommand("DELETE FROM Appuntamento");
            int anno = DateTime.Now.Year;
            new ServiceAppuntamenti().InserisciNuovoAppuntamento(new KeyContab_V6.Model.ViewModel.AppuntamentiViewModel
            {
                Nome = "admin", NomeAppuntamento = "Dentista", LuogoAppuntamento = "Centro",
                DataAppuntamento = new DateTime(anno, 5, 12), OraInizio = new DateTime(anno, 5, 12, 9, 30, 0), OraFine = new DateTime(anno, 5, 12, 10, 0, 0)
            });
            using (var planning = new frmPlanning())
            {
                planning.Show();
                Button successivo = Controllo<Button>(planning, "btnMeseSuccessivo");
                Button precedente = Controllo<Button>(planning, "btnMesePrecedente");
                while (precedente.Enabled) precedente.PerformClick();
                for (int i = 1; i < 5; i++) successivo.PerformClick();
                Assert.Equal("1", Controllo<TextBox>(planning, "txbNumeroAppuntamenti").Text);
                Button giorno = planning.pulsanteGiorno(12);
                // The day button shows its number, a line break, then the appointment's start time
                // and name.
                Assert.Equal("12" + Environment.NewLine + "09:30 Dentista", giorno.Text);

                string visto = null;
                // A day with an appointment opens the daily view, which is read and closed from
                // the timer; the empty day 13 opens the insertion form instead.
                ConForm<frmPlanningVisualizzazione>(() => giorno.PerformClick(), giornaliera =>
                {
                    visto = Controllo<Label>(giornaliera, "lblNomeAppuntamento").Text;
                    giornaliera.Close();
                });
                Assert.Equal("Dentista", visto);

                bool nuovo = false;
                ConForm<frmPlanningInserimento>(() => planning.pulsanteGiorno(13).PerformClick(), inserimento => { nuovo = true; inserimento.Close(); });
                Assert.True(nuovo);
            }
        }

        [Fact]
        public void LeCaselleContanoIRecordDiOgniTabella()
        {
            db.sqlCommand("DELETE FROM AppuntamentoInvitati");
            // Two invited rows make that table's box read 2; the Utente box is compared with the
            // table's own record count.
            db.sqlCommand("INSERT INTO AppuntamentoInvitati (ContatoreAppuntamento, Email_Invitato) VALUES (1, 'a@example.test'), (1, 'b@example.test')");
            using (var caselle = new frmCaselleRecord())
            {
                caselle.Show();
                Panel casella = Controllo<Panel>(caselle, "pnlAppuntamentoInvitati");
                Assert.Equal("2", casella.Controls["lblRecord"].Text);
                Assert.Equal(db.recordCount("Utente").ToString(), Controllo<Panel>(caselle, "pnlUtente").Controls["lblRecord"].Text);
            }
        }

        [Fact]
        public void AppuntamentoRipetutoOgniMeseFinoAUnaDataTieneIlGiornoDelMese()
        {
            db.sqlCommand("DELETE FROM Appuntamento");
            int anno = DateTime.Now.Year;
            new ServiceAppuntamenti().InserisciNuovoAppuntamento(new KeyContab_V6.Model.ViewModel.AppuntamentiViewModel
            {
                Nome = "admin", NomeAppuntamento = "Chiusura", DataAppuntamento = new DateTime(anno, 1, 31), OraInizio = new DateTime(anno, 1, 31, 9, 0, 0), OraFine = new DateTime(anno, 1, 31, 10, 0, 0)
            });
            using (var ripeti = new frmPlanningDuplicazioneAppuntamento(db.recuperaCampo("SELECT Contatore FROM Appuntamento WHERE NomeAppuntamento = 'Chiusura'")))
            {
                ripeti.Show();
                // Index 2 repeats monthly from day 31 up to day 31 of month 5. Shorter months get
                // their last day, 28 or 29 in February and 30 in April, and day 31 comes back in
                // March and May.
                Controllo<ComboBox>(ripeti, "cmbRipetizione").SelectedIndex = 2;
                Controllo<DateTimePicker>(ripeti, "dtpFinoA").Value = new DateTime(anno, 5, 31);
                ServerSqlDiProva.ConMessaggi(() => Controllo<Button>(ripeti, "btnDuplicaAppuntamenti").PerformClick());
            }
            var date = db.queryToDT("SELECT DataAppuntamento FROM Appuntamento ORDER BY DataAppuntamento", false).Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r[0]).ToString("dd/MM"));
            Assert.Equal(new[] { "31/01", DateTime.DaysInMonth(anno, 2) + "/02", "31/03", "30/04", "31/05" }, date);
        }

        [Fact]
        public void AppuntamentoRipetutoNeiGiorniFerialiCreaTutteLeOccorrenze()
        {
            db.sqlCommand("DELETE FROM Appuntamento");
            // Steps one day at a time from the first of June to its first Friday in the current
            // year.
            DateTime venerdi = new DateTime(DateTime.Now.Year, 6, 1);
            while (venerdi.DayOfWeek != DayOfWeek.Friday) venerdi = venerdi.AddDays(1);
            new ServiceAppuntamenti().InserisciNuovoAppuntamento(new KeyContab_V6.Model.ViewModel.AppuntamentiViewModel
            {
                Nome = "admin", NomeAppuntamento = "Turno", DataAppuntamento = venerdi, OraInizio = venerdi.AddHours(9), OraFine = venerdi.AddHours(10)
            });
            using (var ripeti = new frmPlanningDuplicazioneAppuntamento(db.recuperaCampo("SELECT Contatore FROM Appuntamento WHERE NomeAppuntamento = 'Turno'")))
            {
                ripeti.Show();
                // Index 3 with three occurrences repeats on weekdays: from a Friday the next three
                // are 3, 4 and 5 days later, Monday to Wednesday, skipping the weekend.
                Controllo<ComboBox>(ripeti, "cmbRipetizione").SelectedIndex = 3;
                Controllo<RadioButton>(ripeti, "rdbtnDopo").Checked = true;
                Controllo<TextBox>(ripeti, "txbNumeroOccorrenze").Text = "3";
                ServerSqlDiProva.ConMessaggi(() => Controllo<Button>(ripeti, "btnDuplicaAppuntamenti").PerformClick());
            }
            var date = db.queryToDT("SELECT DataAppuntamento FROM Appuntamento ORDER BY DataAppuntamento", false).Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r[0]).Date);
            Assert.Equal(new[] { venerdi, venerdi.AddDays(3), venerdi.AddDays(4), venerdi.AddDays(5) }, date);
        }
    }
}
