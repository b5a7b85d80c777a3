/*
 * Shows the appointments of one day (the day and month passed in, in the current year) in a
 * borderless, round-cornered window. caricaAppuntamenti asks ServiceAppuntamenti for that day's
 * rows, writes row 0 into the panel laid out in InitializeComponent and builds one panel at
 * runtime for each further row. Every edit, repeat, participants and delete icon carries its row's
 * column 6 value in its Name, and the click handlers read that back as the key for the next form
 * or service call. After each modal dialog or delete, Ricarica is queued with BeginInvoke: it
 * disposes the runtime panels and loads everything again.
 */
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using KeyContab_V6.Model.Enumerazioni;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using VelvaNor.Service;
using KeyContab_V6.Properties;
using KeyComponent.Component;
using System.ComponentModel;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Borderless form listing one day's appointments, with per-row actions to edit, repeat, view
    /// participants and delete, plus a button to insert a new appointment.
    /// </summary>
    public class frmPlanningVisualizzazione : Form
    {
        /// <summary>
        /// Source of the day's rows, of participant counts and of deletions.
        /// </summary>
        ServiceAppuntamenti serviceAppuntamento = new ServiceAppuntamenti();
        /// <summary>
        /// Writes exceptions caught in caricaAppuntamenti to a log file.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        /// <summary>
        /// Runtime controls for rows 1 and up, indexed i-1, so entry 0 holds row 1 because row 0
        /// uses the controls laid out in InitializeComponent.
        /// </summary>
        private Panel[] nuovoPanel;
        private Label[] oraInizio;
        private Label[] lblDaChi;
        private Label[] separatore;
        private Label[] oraFine;
        private Label[] nomeAppuntamento;
        private Label[] luogo;
        private PictureBox[] pictBox;
        private PictureBox[] pictModifica;
        private Panel[] pnlColors;
        private PictureBox[] pctRipeti;
        /// <summary>
        /// Action icons and participant labels indexed by row number i, so slot 0 can point at the
        /// fixed controls of row 0 and slot i at the icons built for row i.
        /// </summary>
        private PictureBox[] pictDeleteVirtual;
        private PictureBox[] pctVirtualPartecipanti;
        private Label[] lblVirtualLabelPartecipanti;
        /// <summary>
        /// Day and month to show, fixed at construction and reused for the query, the title and the
        /// forms opened from here.
        /// </summary>
        private readonly int giornoCorrente;
        private readonly int meseCorrente;

        /// <summary>
        /// Container that Dispose releases, when set.
        /// </summary>
        private IContainer components;
        private RJButton btnInserisciNuovoAppuntamento;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private Label lblAppuntamento;
        private PictureBox pctClose;
        private Panel panel5;
        private Panel pnlAppuntamento;
        private Label lblNomeAppuntamento;
        private Label lblDa;
        private Panel pnlOrario;
        private Label lblOraInizio1;
        private Label label1;
        private Label lblOraFine1;
        private Panel pnlColore;
        private Label lblLuogo;
        private PictureBox pictureBox1;
        private Panel pnlContenitore;
        private Label lblVa;
        private Label lblElimina;
        private PictureBox pctModifica;
        private PictureBox pctRepeat;
        private PictureBox pctElimina;
        private Label lblNumeroPartecipanti;
        private PictureBox pctParecipanti;

        /// <summary>
        /// GDI call that creates the rounded-rectangle region used to clip the form's corners in
        /// the constructor.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern nint CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        /// <summary>
        /// Frees the GDI region handle once the managed Region has been built from it.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(nint hObject);

        /// <summary>
        /// Plays the 300 ms centred opening animation on the child forms before they are shown.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        internal static extern bool AnimateWindow(nint hand, int time, AnimateWindowFlgs flags);

        /// <summary>
        /// The month parameter matches the field name, so it is assigned through this.; the day
        /// parameter differs only in case and needs no prefix.
        /// </summary>
        public frmPlanningVisualizzazione(int GiornoCorrente, int meseCorrente)
        {
            InitializeComponent();
            // Runs after InitializeComponent so Width and Height already hold the final size
            // (client 744x624 with no border); the two 20s are the width and height of the ellipse
            // that rounds each corner.
            nint hRgn = CreateRoundRectRgn(0, 0, this.Width, this.Height, 20, 20);
            // The handle is freed on the next line, once the form's Region has been built from it.
            this.Region = Region.FromHrgn(hRgn);
            DeleteObject(hRgn);
            giornoCorrente = GiornoCorrente;
            this.meseCorrente = meseCorrente;
        }

        /// <summary>
        /// The close icon and the Escape key both dispose the form directly.
        /// </summary>
        private void pctClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this fires even when a child control has
        /// the focus.
        /// </summary>
        private void frmPlanningVisualizzazione_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Dispose();
            }
        }

        private void frmPlanningVisualizzazione_Load(object sender, EventArgs e)
        {
            // Rows load before the title is set; if the day has no rows, caricaAppuntamenti calls
            // Close from inside Load.
            caricaAppuntamenti();
            // Appends to the fixed "Appuntamenti Del : " text with no zero padding, so day 5 of
            // month 3 adds "5/3/" followed by the current year.
            lblAppuntamento.Text += giornoCorrente.ToString() + "/" + meseCorrente + "/" + DateTime.Now.Year;
            lblAppuntamento.Focus();
        }

        /// <summary>
        /// Fills the row 0 panel, builds one extra panel per remaining row and rebuilds every
        /// action-icon array. Ricarica calls it again after each change, so it must work both on a
        /// fresh form and after the runtime panels have been disposed.
        /// </summary>
        void caricaAppuntamenti()
        {
            // Set when the table is empty, so that the Rows[0] reads below are skipped after
            // Close.
            Boolean FlagConcludiFunzione = false;
            try
            {
                DataTable dt = serviceAppuntamento.caricaAppuntamentiGiornalieri(giornoCorrente, meseCorrente);
                if (dt.Rows.Count == 0)
                {
                    this.Close();
                    FlagConcludiFunzione = true;
                }
                if (FlagConcludiFunzione == false)
                {
                    // Column layout read here and in the loop: 0 creator, 2 name, 3 start time, 4
                    // end time, 5 place, 6 row key, 7 a value that controls the repeat icon.
                    lblDa.Text = dt.Rows[0].ItemArray[0].ToString();
                    lblNomeAppuntamento.Text = dt.Rows[0].ItemArray[2].ToString();
                    lblOraInizio1.Text = dt.Rows[0].ItemArray[3].ToString();
                    lblOraFine1.Text = dt.Rows[0].ItemArray[4].ToString();
                    lblLuogo.Text = dt.Rows[0].ItemArray[5].ToString();
                    // The key goes into the Name of all four row 0 icons; the click handlers read
                    // it back from sender.Name.
                    pctElimina.Name = dt.Rows[0].ItemArray[6].ToString();
                    pctModifica.Name = dt.Rows[0].ItemArray[6].ToString();
                    pctRepeat.Name = dt.Rows[0].ItemArray[6].ToString();
                    pctParecipanti.Name = dt.Rows[0].ItemArray[6].ToString();
                    // A non-empty column 7 hides the repeat icon; an empty value shows it.
                    if (dt.Rows[0].ItemArray[7].ToString() != "" && dt.Rows[0].ItemArray[7].ToString() != null)
                    {
                        pctRepeat.Visible = false;
                    }
                    else
                    {
                        pctRepeat.Visible = true;
                    }
                }
                // Per ogni Appuntamento Aggiunge un Panel
                if (dt.Rows.Count > 1)
                {
                    // Example with 4 rows: the runtime panels and labels get 3 slots (0..2, for
                    // rows 1..3), while the icon and participant arrays get 4 slots (0..3), and
                    // slot 0 takes the fixed row 0 controls.
                    nuovoPanel = new Panel[dt.Rows.Count - 1];
                    oraInizio = new Label[dt.Rows.Count - 1];
                    lblDaChi = new Label[dt.Rows.Count - 1];
                    separatore = new Label[dt.Rows.Count - 1];
                    oraFine = new Label[dt.Rows.Count - 1];
                    nomeAppuntamento = new Label[dt.Rows.Count - 1];
                    luogo = new Label[dt.Rows.Count - 1];
                    pictBox = new PictureBox[dt.Rows.Count - 1];
                    pnlColors = new Panel[dt.Rows.Count - 1];
                    pictDeleteVirtual = new PictureBox[dt.Rows.Count];
                    pictModifica = new PictureBox[dt.Rows.Count];
                    pctRipeti = new PictureBox[dt.Rows.Count];
                    pctVirtualPartecipanti = new PictureBox[dt.Rows.Count];
                    lblVirtualLabelPartecipanti = new Label[dt.Rows.Count];
                    // Aggiungo il primo
                    pctVirtualPartecipanti[0] = pctParecipanti;
                    lblVirtualLabelPartecipanti[0] = lblNumeroPartecipanti;
                    // Row 0's participant count comes from ContaNumeroAppuntamenti, called with
                    // that row's key from column 6.
                    lblVirtualLabelPartecipanti[0].Text = "NumeroPartecipanti : " + serviceAppuntamento.ContaNumeroAppuntamenti(dt.Rows[0].ItemArray[6].ToString());
                    pictDeleteVirtual[0] = pctElimina;
                    pictModifica[0] = pctModifica;
                    // Starts at 1 because row 0 is already shown in pnlAppuntamento.
                    for (int i = 1; i < dt.Rows.Count; i++)
                    {
                        //label Ora di inizio
                        oraInizio[i - 1] = new Label();
                        oraInizio[i - 1].AutoSize = true;
                        oraInizio[i - 1].Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Italic, GraphicsUnit.Point);
                        // Positions, sizes and fonts repeat those of the matching fixed controls,
                        // so each runtime panel looks like the row 0 panel.
                        oraInizio[i - 1].Location = new Point(43, 21);
                        oraInizio[i - 1].Name = $"lblOraInizio{i}";
                        oraInizio[i - 1].Size = new Size(49, 17);
                        // Tab order is chained across the row's labels; for i = 1 the chain runs
                        // from 1 to 8, ending at the colour strip.
                        oraInizio[i - 1].TabIndex = i;
                        oraInizio[i - 1].Text = dt.Rows[i].ItemArray[3].ToString();

                        // label da chi
                        lblDaChi[i - 1] = new();
                        lblDaChi[i - 1].AutoSize = true;
                        lblDaChi[i - 1].Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Italic, GraphicsUnit.Point);
                        lblDaChi[i - 1].Location = new Point(446, 36);
                        lblDaChi[i - 1].Name = $"lblDa{i}";
                        lblDaChi[i - 1].Size = new Size(144, 14);
                        lblDaChi[i - 1].TabIndex = oraInizio[i - 1].TabIndex + 1;
                        lblDaChi[i - 1].Text = dt.Rows[i].ItemArray[0].ToString();

                        //lable separatore
                        separatore[i - 1] = new();
                        separatore[i - 1].AutoSize = true;
                        separatore[i - 1].Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
                        separatore[i - 1].ForeColor = Color.FromArgb(192, 0, 0);
                        separatore[i - 1].Location = new Point(29, 29);
                        separatore[i - 1].Name = "label1";
                        separatore[i - 1].Size = new Size(80, 17);
                        separatore[i - 1].TabIndex = lblDaChi[i - 1].TabIndex + 1;
                        separatore[i - 1].Text = "_________";

                        //Label Ora di fine
                        oraFine[i - 1] = new();
                        oraFine[i - 1].AutoSize = true;
                        oraFine[i - 1].Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Italic, GraphicsUnit.Point);
                        oraFine[i - 1].Location = new Point(42, 53);
                        oraFine[i - 1].Name = $"lblOraFine{i}";
                        oraFine[i - 1].Size = new Size(49, 17);
                        oraFine[i - 1].TabIndex = separatore[i - 1].TabIndex + 1;
                        oraFine[i - 1].Text = dt.Rows[i].ItemArray[4].ToString();

                        //Label Nome Appuntamento 
                        nomeAppuntamento[i - 1] = new Label();
                        nomeAppuntamento[i - 1].AutoSize = true;
                        nomeAppuntamento[i - 1].Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
                        nomeAppuntamento[i - 1].Location = new Point(136, 21);
                        nomeAppuntamento[i - 1].Name = $"lblNomeAppuntamento{i}";
                        nomeAppuntamento[i - 1].Size = new Size(203, 22);
                        nomeAppuntamento[i - 1].TabIndex = oraFine[i - 1].TabIndex + 1;
                        nomeAppuntamento[i - 1].Text = dt.Rows[i].ItemArray[2].ToString();

                        //Label Luogo 
                        luogo[i - 1] = new();
                        luogo[i - 1].AutoSize = true;
                        luogo[i - 1].Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Italic, GraphicsUnit.Point);
                        luogo[i - 1].Location = new Point(153, 48);
                        luogo[i - 1].Name = $"lblluogo{i}";
                        luogo[i - 1].Size = new Size(143, 15);
                        luogo[i - 1].TabIndex = nomeAppuntamento[i - 1].TabIndex + 1;
                        luogo[i - 1].Text = dt.Rows[i].ItemArray[5].ToString();

                        //Picturebox Frecce
                        pictBox[i - 1] = new();
                        // Place icon next to the place label, the same image used on row 0.
                        pictBox[i - 1].BackgroundImage = Resources.Location_24px;
                        pictBox[i - 1].BackgroundImageLayout = ImageLayout.Stretch;
                        pictBox[i - 1].Location = new Point(133, 45);
                        pictBox[i - 1].Name = $"pictureBox{i}";
                        pictBox[i - 1].Size = new Size(20, 20);
                        pictBox[i - 1].TabIndex = luogo[i - 1].TabIndex + 1;
                        pictBox[i - 1].TabStop = false;

                        // Panel Lable
                        pnlColors[i - 1] = new();
                        pnlColors[i - 1].BackColor = Color.FromArgb(192, 0, 0);
                        // Docked left inside the row panel to form the coloured strip at the row's
                        // edge.
                        pnlColors[i - 1].Dock = DockStyle.Left;
                        pnlColors[i - 1].Location = new Point(0, 0);
                        pnlColors[i - 1].Name = $"pnlColore{i}";
                        pnlColors[i - 1].Size = new Size(11, 85);
                        pnlColors[i - 1].TabIndex = pictBox[i - 1].TabIndex + 1;

                        pictDeleteVirtual[i] = new PictureBox();
                        pictDeleteVirtual[i].AutoSize = true;
                        pictDeleteVirtual[i].Location = new Point(647, 25);
                        pictDeleteVirtual[i].MinimumSize = new Size(45, 22);
                        pictDeleteVirtual[i].Size = new Size(45, 22);
                        pictDeleteVirtual[i].TabIndex = 124;
                        // The row key in Name is what SelezionaEliminazione reads when this icon
                        // is clicked.
                        pictDeleteVirtual[i].Name = dt.Rows[i].ItemArray[6].ToString();
                        pictDeleteVirtual[i].Image = Resources.Delete_30px;
                        pictDeleteVirtual[i].Cursor = Cursors.Hand;
                        // MouseClick passes MouseEventArgs; SelezionaEliminazione takes EventArgs,
                        // and C# delegate variance lets that method bind to the event.
                        pictDeleteVirtual[i].MouseClick += SelezionaEliminazione;

                        //pctModificaVirtuale
                        pictModifica[i] = new();
                        pictModifica[i].BackgroundImage = Resources.edit_20px;
                        pictModifica[i].BackgroundImageLayout = ImageLayout.Stretch;
                        pictModifica[i].Location = new Point(12, 65);
                        pictModifica[i].Name = dt.Rows[i].ItemArray[6].ToString();
                        pictModifica[i].Size = new Size(20, 20);
                        pictModifica[i].TabIndex = 124;
                        pictModifica[i].TabStop = false;
                        pictModifica[i].Cursor = Cursors.Hand;
                        pictModifica[i].MouseClick += pctModifica_Click;

                        //pctRipeti
                        pctRipeti[i] = new();
                        pctRipeti[i].BackgroundImage = Resources.repeat_26px;
                        pctRipeti[i].BackgroundImageLayout = ImageLayout.Stretch;
                        pctRipeti[i].Location = new Point(714, 65);
                        pctRipeti[i].Name = dt.Rows[i].ItemArray[6].ToString();
                        pctRipeti[i].Size = new Size(20, 20);
                        pctRipeti[i].TabIndex = 125;
                        pctRipeti[i].TabStop = false;
                        pctRipeti[i].Cursor = Cursors.Hand;
                        pctRipeti[i].Click += Ripeti;
                        // Same column 7 rule as for row 0: a non-empty value hides this row's
                        // repeat icon.
                        if (dt.Rows[i].ItemArray[7].ToString() != "" && dt.Rows[i].ItemArray[7].ToString() != null)
                        {
                            pctRipeti[i].Visible = false;
                        }
                        else
                        {
                            pctRipeti[i].Visible = true;
                        }

                        // Icona Partecipanti
                        pctVirtualPartecipanti[i] = new PictureBox();
                        pctVirtualPartecipanti[i].BackgroundImage = Resources.users_24px;
                        pctVirtualPartecipanti[i].BackgroundImageLayout = ImageLayout.Stretch;
                        pctVirtualPartecipanti[i].Location = new Point(154, 65);
                        pctVirtualPartecipanti[i].Name = dt.Rows[i].ItemArray[6].ToString();
                        pctVirtualPartecipanti[i].Size = new Size(20, 20);
                        pctVirtualPartecipanti[i].TabIndex = 127;
                        pctVirtualPartecipanti[i].TabStop = false;
                        pctVirtualPartecipanti[i].Cursor = Cursors.Hand;
                        pctVirtualPartecipanti[i].Click += pctParecipanti_Click;

                        //label Partecipanti
                        lblVirtualLabelPartecipanti[i] = new Label();
                        lblVirtualLabelPartecipanti[i].AutoSize = true;
                        lblVirtualLabelPartecipanti[i].Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Italic, GraphicsUnit.Point);
                        lblVirtualLabelPartecipanti[i].Location = new Point(175, 68);
                        lblVirtualLabelPartecipanti[i].Name = "lblNumeroPartecipanti";
                        lblVirtualLabelPartecipanti[i].Size = new Size(143, 15);
                        lblVirtualLabelPartecipanti[i].TabIndex = 128;
                        // Participant count for this row, looked up with the row key from column
                        // 6.
                        lblVirtualLabelPartecipanti[i].Text = "NumeroPartecipanti" + serviceAppuntamento.ContaNumeroAppuntamenti(dt.Rows[i].ItemArray[6].ToString());

                        //Panel
                        nuovoPanel[i - 1] = new();
                        // Every control of the row, including the action icons stored at index i,
                        // becomes a child of the row panel, so disposing the panel in Ricarica
                        // disposes them too.
                        nuovoPanel[i - 1].Controls.Add(pnlColors[i - 1]);
                        nuovoPanel[i - 1].Controls.Add(luogo[i - 1]);
                        nuovoPanel[i - 1].Controls.Add(pictBox[i - 1]);
                        nuovoPanel[i - 1].Controls.Add(nomeAppuntamento[i - 1]);
                        nuovoPanel[i - 1].Controls.Add(oraInizio[i - 1]);
                        nuovoPanel[i - 1].Controls.Add(oraFine[i - 1]);
                        nuovoPanel[i - 1].Controls.Add(lblDaChi[i - 1]);
                        nuovoPanel[i - 1].Controls.Add(separatore[i - 1]);
                        nuovoPanel[i - 1].Controls.Add(pictDeleteVirtual[i]);
                        nuovoPanel[i - 1].Controls.Add(lblVirtualLabelPartecipanti[i]);
                        nuovoPanel[i - 1].Controls.Add(pictModifica[i]);
                        nuovoPanel[i - 1].Controls.Add(pctRipeti[i]);
                        nuovoPanel[i - 1].Controls.Add(pctVirtualPartecipanti[i]);

                        // WinForms docks the last-added control first, so each new Top-docked
                        // panel stacks above the earlier ones, and the row 0 panel (added in
                        // InitializeComponent) ends up lowest.
                        nuovoPanel[i - 1].Dock = DockStyle.Top;
                        nuovoPanel[i - 1].Name = $"pnlAppuntamento{i}";
                        nuovoPanel[i - 1].Size = new Size(707, 85);

                        // Aggiungo il panel al panel principale
                        pnlContenitore.Controls.Add(nuovoPanel[i - 1]);
                    }
                }
                else
                {
                    // One row (or none): each action array holds only the fixed row 0 control, and
                    // no runtime panels exist.
                    pictDeleteVirtual = new PictureBox[1];
                    pictDeleteVirtual[0] = pctElimina;
                    pictModifica = new PictureBox[1];
                    pictModifica[0] = pctModifica;
                    pctRipeti = new PictureBox[1];
                    pctRipeti[0] = pctRepeat;
                    pctVirtualPartecipanti = new PictureBox[1];
                    pctVirtualPartecipanti[0] = pctParecipanti;
                    lblVirtualLabelPartecipanti = new Label[1];
                    lblVirtualLabelPartecipanti[0] = lblNumeroPartecipanti;

                    try
                    {
                        // The empty catch drops any failure of the count lookup, including the
                        // Rows[0] access when the table is empty.
                        lblVirtualLabelPartecipanti[0].Text = "NumeroPartecipanti : " + serviceAppuntamento.ContaNumeroAppuntamenti(dt.Rows[0].ItemArray[6].ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the stack trace and message with the form name and the current method
                // signature; the user sees nothing here.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace,
                    "log", ".txt", ex.Message, this.Name,
                    MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnInserisciNuovoAppuntamento_Click(object sender, EventArgs e)
        {
            // This constructor takes only day and month; pctModifica_Click uses the one that also
            // takes a row key.
            frmPlanningInserimento frmPlanningInserimento = new(giornoCorrente, meseCorrente);
            // Reading Handle creates the window before the animation runs on it.
            AnimateWindow(frmPlanningInserimento.Handle, 300, AnimateWindowFlgs.AW_CENTER);
            frmPlanningInserimento.MdiChildrenMinimizedAnchorBottom = true;
            // ShowDialog blocks until the child closes, so the reload is queued only after the
            // user is done.
            frmPlanningInserimento.ShowDialog();
            // BeginInvoke posts Ricarica to the UI thread's message queue, so it runs after this
            // click handler has returned.
            this.BeginInvoke(new Action(Ricarica));
        }

        /// <summary>
        /// Takes the row key; EliminaAppuntamento's result must be greater than zero for the
        /// message and the reload to appear, otherwise nothing visible happens.
        /// </summary>
        void Elimina(string contatore)
        {
            if (serviceAppuntamento.EliminaAppuntamento(contatore) > 0)
            {
                RJMessageBox.Show("Appuntamenti Eliminati", "Elimina", MessageBoxButtons.OK, MessageBoxIcon.None);
                this.BeginInvoke(new Action(Ricarica));
            }
        }

        private void pctModifica_Click(object sender, EventArgs e)
        {
            // The clicked icon's Name is the row key set in caricaAppuntamenti, which opens the
            // insertion form on that appointment.
            var s = (sender as PictureBox).Name;
            var frmPlanningInserimento = new frmPlanningInserimento(s, giornoCorrente, meseCorrente);
            AnimateWindow(frmPlanningInserimento.Handle, 300, AnimateWindowFlgs.AW_CENTER);
            frmPlanningInserimento.MdiChildrenMinimizedAnchorBottom = true;
            frmPlanningInserimento.ShowDialog();
            this.BeginInvoke(new Action(Ricarica));
        }

        private void Ripeti(object sender, EventArgs e)
        {
            var s = (sender as PictureBox).Name;
            // Opens the duplication form for the clicked row; unlike the other dialogs, no opening
            // animation is played.
            var frmPlanningDuplicazione = new frmPlanningDuplicazioneAppuntamento(s);
            frmPlanningDuplicazione.MdiChildrenMinimizedAnchorBottom = true;
            frmPlanningDuplicazione.ShowDialog();
            this.BeginInvoke(new Action(Ricarica));
        }

        private void SelezionaEliminazione(object sender, EventArgs e)
        {
            // Row key taken from the clicked delete icon's Name; the designer Click event and the
            // runtime MouseClick events both end up here.
            var Contatore = (sender as PictureBox).Name;
            Utility utility = new Utility();
            // The key is joined into a condition text that RecuperaCampo uses to read two fields
            // of the Appuntamento table.
            string condizione = "Contatore = " + Contatore;
            string contatoreAppuntamentoDerivato = utility.RecuperaCampo("Appuntamento", "AppuntamentoDerivato", condizione);
            // Convert.ToDateTime turns a null string into DateTime.MinValue and throws on text it
            // cannot parse; nothing in this method catches that.
            DateTime? data = Convert.ToDateTime(utility.RecuperaCampo("Appuntamento", "DataAppuntamento"
                                            , condizione));
            // A non-empty AppuntamentoDerivato sends the choice to a separate options form with
            // both keys and the date, and the reload follows that dialog.
            if (contatoreAppuntamentoDerivato != "" && contatoreAppuntamentoDerivato != null)
            {
                new frmPlanningOpzioniModificaAppDerivati(Contatore, contatoreAppuntamentoDerivato, data) { MdiChildrenMinimizedAnchorBottom = true }.ShowDialog();
                this.BeginInvoke(new Action(Ricarica));
            }
            else
            {

                // A plain appointment is deleted only after a Yes in the confirmation box; Elimina
                // then shows the result and schedules the reload.
                if ((RJMessageBox.Show("Sei sicuro di voler elimina l'appuntamento?", "Delete"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question)).Equals(DialogResult.Yes))
                {
                    Elimina(Contatore);
                }
            }
        }

        private void pctParecipanti_Click(object sender, EventArgs e)
        {
            // Opens the participant-view choice for the clicked row's key.
            var Contatore = (sender as PictureBox).Name;
            var frmPlanningDuplicazione = new frmPlanningSceltaVisualizzazionePartecipanti(Contatore);
            AnimateWindow(frmPlanningDuplicazione.Handle, 300, AnimateWindowFlgs.AW_CENTER);
            frmPlanningDuplicazione.MdiChildrenMinimizedAnchorBottom = true;
            frmPlanningDuplicazione.ShowDialog();
            this.BeginInvoke(new Action(Ricarica));
        }

        /// <summary>
        /// Always runs through BeginInvoke from a handler, so the controls are rebuilt outside the
        /// click event that triggered it.
        /// </summary>
        private void Ricarica()
        {
            if (nuovoPanel != null)
            {
                // Disposing each runtime panel also removes it from pnlContenitore and disposes
                // its child icons; the row 0 controls are kept and just overwritten.
                foreach (Panel p in nuovoPanel)
                {
                    p?.Dispose();
                }
                // Cleared so that a later reload with a single row finds nothing left to dispose.
                nuovoPanel = null;
            }
            // Rebuilds all the icon arrays and panels from a fresh query.
            caricaAppuntamenti();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container when there is one, then the base form disposes its
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a 744x624 borderless form with thin dark strips docked on three
        /// edges, a header with the title and close icon, a bottom bar with the insert button, and
        /// the scrollable pnlContenitore holding pnlAppuntamento for row 0. The runtime panels copy
        /// the coordinates of pnlAppuntamento's children.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlanningVisualizzazione));
            this.btnInserisciNuovoAppuntamento = new RJButton();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.lblVa = new Label();
            this.lblElimina = new Label();
            this.pctClose = new PictureBox();
            this.lblAppuntamento = new Label();
            this.panel5 = new Panel();
            this.pnlAppuntamento = new Panel();
            this.lblNumeroPartecipanti = new Label();
            this.pctParecipanti = new PictureBox();
            this.pctElimina = new PictureBox();
            this.pctRepeat = new PictureBox();
            this.lblDa = new Label();
            this.pictureBox1 = new PictureBox();
            this.lblLuogo = new Label();
            this.lblNomeAppuntamento = new Label();
            this.pnlOrario = new Panel();
            this.pctModifica = new PictureBox();
            this.lblOraInizio1 = new Label();
            this.label1 = new Label();
            this.lblOraFine1 = new Label();
            this.pnlColore = new Panel();
            this.pnlContenitore = new Panel();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pctClose)).BeginInit();
            this.panel5.SuspendLayout();
            this.pnlAppuntamento.SuspendLayout();
            ((ISupportInitialize)(this.pctParecipanti)).BeginInit();
            ((ISupportInitialize)(this.pctElimina)).BeginInit();
            ((ISupportInitialize)(this.pctRepeat)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlOrario.SuspendLayout();
            ((ISupportInitialize)(this.pctModifica)).BeginInit();
            this.pnlContenitore.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInserisciNuovoAppuntamento
            // 
            this.btnInserisciNuovoAppuntamento.BackColor = SystemColors.Control;
            this.btnInserisciNuovoAppuntamento.BackgroundColor = SystemColors.Control;
            this.btnInserisciNuovoAppuntamento.BorderColor = Color.YellowGreen;
            this.btnInserisciNuovoAppuntamento.BorderRadius = 15;
            this.btnInserisciNuovoAppuntamento.BorderSize = 3;
            this.btnInserisciNuovoAppuntamento.FlatAppearance.BorderSize = 0;
            this.btnInserisciNuovoAppuntamento.FlatStyle = FlatStyle.Flat;
            this.btnInserisciNuovoAppuntamento.ForeColor = Color.Black;
            this.btnInserisciNuovoAppuntamento.Image = ((Image)(resources.GetObject("btnInserisciNuovoAppuntamento.Image")));
            this.btnInserisciNuovoAppuntamento.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnInserisciNuovoAppuntamento.Location = new Point(487, 6);
            this.btnInserisciNuovoAppuntamento.Name = "btnInserisciNuovoAppuntamento";
            this.btnInserisciNuovoAppuntamento.Size = new Size(244, 40);
            this.btnInserisciNuovoAppuntamento.TabIndex = 128;
            this.btnInserisciNuovoAppuntamento.Text = "Inserisci Nuovo Appuntamento";
            this.btnInserisciNuovoAppuntamento.TextColor = Color.Black;
            this.btnInserisciNuovoAppuntamento.UseVisualStyleBackColor = false;
            this.btnInserisciNuovoAppuntamento.Click += new EventHandler(this.btnInserisciNuovoAppuntamento_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(36, 32, 41);
            this.panel4.Dock = DockStyle.Right;
            this.panel4.Location = new Point(739, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(5, 594);
            this.panel4.TabIndex = 133;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(36, 32, 41);
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(5, 594);
            this.panel3.TabIndex = 132;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(36, 32, 41);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 619);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(744, 5);
            this.panel2.TabIndex = 131;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(36, 32, 41);
            this.panel1.Controls.Add(this.lblVa);
            this.panel1.Controls.Add(this.lblElimina);
            this.panel1.Controls.Add(this.pctClose);
            this.panel1.Controls.Add(this.lblAppuntamento);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(744, 25);
            this.panel1.TabIndex = 130;
            // 
            // lblVa
            // 
            this.lblVa.AutoSize = true;
            this.lblVa.ForeColor = SystemColors.ButtonFace;
            this.lblVa.Location = new Point(453, 6);
            this.lblVa.Name = "lblVa";
            this.lblVa.Size = new Size(64, 14);
            this.lblVa.TabIndex = 14;
            this.lblVa.Text = "Creato da";
            // 
            // lblElimina
            // 
            this.lblElimina.AutoSize = true;
            this.lblElimina.ForeColor = SystemColors.ButtonFace;
            this.lblElimina.Location = new Point(643, 6);
            this.lblElimina.Name = "lblElimina";
            this.lblElimina.Size = new Size(49, 14);
            this.lblElimina.TabIndex = 13;
            this.lblElimina.Text = "Elimina";
            // 
            // pctClose
            // 
            this.pctClose.Cursor = Cursors.Hand;
            this.pctClose.Dock = DockStyle.Right;
            this.pctClose.Image = ((Image)(resources.GetObject("pctClose.Image")));
            this.pctClose.ImageLocation = "";
            this.pctClose.InitialImage = null;
            this.pctClose.Location = new Point(714, 0);
            this.pctClose.Name = "pctClose";
            this.pctClose.Size = new Size(30, 25);
            this.pctClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pctClose.TabIndex = 12;
            this.pctClose.TabStop = false;
            this.pctClose.Click += new EventHandler(this.pctClose_Click);
            // 
            // lblAppuntamento
            // 
            this.lblAppuntamento.AutoSize = true;
            this.lblAppuntamento.ForeColor = SystemColors.ButtonFace;
            this.lblAppuntamento.Location = new Point(9, 7);
            this.lblAppuntamento.Name = "lblAppuntamento";
            this.lblAppuntamento.Size = new Size(121, 14);
            this.lblAppuntamento.TabIndex = 0;
            this.lblAppuntamento.Text = "Appuntamenti Del : ";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnInserisciNuovoAppuntamento);
            this.panel5.Dock = DockStyle.Bottom;
            this.panel5.Location = new Point(5, 564);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(734, 55);
            this.panel5.TabIndex = 134;
            // 
            // pnlAppuntamento
            // 
            this.pnlAppuntamento.Controls.Add(this.lblNumeroPartecipanti);
            this.pnlAppuntamento.Controls.Add(this.pctParecipanti);
            this.pnlAppuntamento.Controls.Add(this.pctElimina);
            this.pnlAppuntamento.Controls.Add(this.pctRepeat);
            this.pnlAppuntamento.Controls.Add(this.lblDa);
            this.pnlAppuntamento.Controls.Add(this.pictureBox1);
            this.pnlAppuntamento.Controls.Add(this.lblLuogo);
            this.pnlAppuntamento.Controls.Add(this.lblNomeAppuntamento);
            this.pnlAppuntamento.Controls.Add(this.pnlOrario);
            this.pnlAppuntamento.Dock = DockStyle.Top;
            this.pnlAppuntamento.Location = new Point(0, 0);
            this.pnlAppuntamento.Name = "pnlAppuntamento";
            this.pnlAppuntamento.Size = new Size(734, 85);
            this.pnlAppuntamento.TabIndex = 135;
            // 
            // lblNumeroPartecipanti
            // 
            this.lblNumeroPartecipanti.AutoSize = true;
            this.lblNumeroPartecipanti.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Italic, GraphicsUnit.Point);
            this.lblNumeroPartecipanti.Location = new Point(175, 68);
            this.lblNumeroPartecipanti.Name = "lblNumeroPartecipanti";
            this.lblNumeroPartecipanti.Size = new Size(143, 15);
            this.lblNumeroPartecipanti.TabIndex = 128;
            this.lblNumeroPartecipanti.Text = "Numero Partecipanti";
            // 
            // pctParecipanti
            // 
            this.pctParecipanti.BackgroundImage = Resources.users_24px;
            this.pctParecipanti.BackgroundImageLayout = ImageLayout.Stretch;
            this.pctParecipanti.Cursor = Cursors.Hand;
            this.pctParecipanti.Location = new Point(154, 65);
            this.pctParecipanti.Name = "pctParecipanti";
            this.pctParecipanti.Size = new Size(20, 20);
            this.pctParecipanti.TabIndex = 127;
            this.pctParecipanti.TabStop = false;
            this.pctParecipanti.Click += new EventHandler(this.pctParecipanti_Click);
            // 
            // pctElimina
            // 
            this.pctElimina.Cursor = Cursors.Hand;
            this.pctElimina.Image = Resources.Delete_30px;
            this.pctElimina.Location = new Point(647, 25);
            this.pctElimina.Name = "pctElimina";
            this.pctElimina.Size = new Size(30, 30);
            this.pctElimina.TabIndex = 126;
            this.pctElimina.TabStop = false;
            this.pctElimina.Click += new EventHandler(this.SelezionaEliminazione);
            // 
            // pctRepeat
            // 
            this.pctRepeat.BackgroundImage = Resources.repeat_26px;
            this.pctRepeat.BackgroundImageLayout = ImageLayout.Stretch;
            this.pctRepeat.Cursor = Cursors.Hand;
            this.pctRepeat.Location = new Point(714, 65);
            this.pctRepeat.Name = "pctRepeat";
            this.pctRepeat.Size = new Size(20, 20);
            this.pctRepeat.TabIndex = 125;
            this.pctRepeat.TabStop = false;
            this.pctRepeat.Click += new EventHandler(this.Ripeti);
            // 
            // lblDa
            // 
            this.lblDa.AutoSize = true;
            this.lblDa.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Italic, GraphicsUnit.Point);
            this.lblDa.Location = new Point(446, 36);
            this.lblDa.Name = "lblDa";
            this.lblDa.Size = new Size(144, 14);
            this.lblDa.TabIndex = 2;
            this.lblDa.Text = "info@azienda.example";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(133, 45);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(20, 20);
            this.pictureBox1.TabIndex = 123;
            this.pictureBox1.TabStop = false;
            // 
            // lblLuogo
            // 
            this.lblLuogo.AutoSize = true;
            this.lblLuogo.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Italic, GraphicsUnit.Point);
            this.lblLuogo.Location = new Point(153, 48);
            this.lblLuogo.Name = "lblLuogo";
            this.lblLuogo.Size = new Size(143, 15);
            this.lblLuogo.TabIndex = 3;
            this.lblLuogo.Text = "Appuntamento Nome";
            // 
            // lblNomeAppuntamento
            // 
            this.lblNomeAppuntamento.AutoSize = true;
            this.lblNomeAppuntamento.Font = new Font("Arial Rounded MT Bold", 14.25F, FontStyle.Italic, GraphicsUnit.Point);
            this.lblNomeAppuntamento.Location = new Point(136, 21);
            this.lblNomeAppuntamento.Name = "lblNomeAppuntamento";
            this.lblNomeAppuntamento.Size = new Size(203, 22);
            this.lblNomeAppuntamento.TabIndex = 1;
            this.lblNomeAppuntamento.Text = "Appuntamento Nome";
            // 
            // pnlOrario
            // 
            this.pnlOrario.Controls.Add(this.pctModifica);
            this.pnlOrario.Controls.Add(this.lblOraInizio1);
            this.pnlOrario.Controls.Add(this.label1);
            this.pnlOrario.Controls.Add(this.lblOraFine1);
            this.pnlOrario.Controls.Add(this.pnlColore);
            this.pnlOrario.Dock = DockStyle.Left;
            this.pnlOrario.Location = new Point(0, 0);
            this.pnlOrario.Name = "pnlOrario";
            this.pnlOrario.Size = new Size(130, 85);
            this.pnlOrario.TabIndex = 0;
            // 
            // pctModifica
            // 
            this.pctModifica.BackgroundImage = Resources.edit_20px;
            this.pctModifica.BackgroundImageLayout = ImageLayout.Stretch;
            this.pctModifica.Cursor = Cursors.Hand;
            this.pctModifica.Location = new Point(12, 65);
            this.pctModifica.Name = "pctModifica";
            this.pctModifica.Size = new Size(20, 20);
            this.pctModifica.TabIndex = 124;
            this.pctModifica.TabStop = false;
            this.pctModifica.Click += new EventHandler(this.pctModifica_Click);
            // 
            // lblOraInizio1
            // 
            this.lblOraInizio1.AutoSize = true;
            this.lblOraInizio1.Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Italic, GraphicsUnit.Point);
            this.lblOraInizio1.Location = new Point(43, 21);
            this.lblOraInizio1.Name = "lblOraInizio1";
            this.lblOraInizio1.Size = new Size(49, 17);
            this.lblOraInizio1.TabIndex = 1;
            this.lblOraInizio1.Text = "10:30";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.label1.ForeColor = Color.FromArgb(192, 0, 0);
            this.label1.Location = new Point(29, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "_________";
            // 
            // lblOraFine1
            // 
            this.lblOraFine1.AutoSize = true;
            this.lblOraFine1.Font = new Font("Arial Rounded MT Bold", 11.25F, FontStyle.Italic, GraphicsUnit.Point);
            this.lblOraFine1.Location = new Point(42, 53);
            this.lblOraFine1.Name = "lblOraFine1";
            this.lblOraFine1.Size = new Size(49, 17);
            this.lblOraFine1.TabIndex = 2;
            this.lblOraFine1.Text = "11:00";
            // 
            // pnlColore
            // 
            this.pnlColore.BackColor = Color.FromArgb(192, 0, 0);
            this.pnlColore.Dock = DockStyle.Left;
            this.pnlColore.Location = new Point(0, 0);
            this.pnlColore.Name = "pnlColore";
            this.pnlColore.Size = new Size(11, 85);
            this.pnlColore.TabIndex = 0;
            // 
            // pnlContenitore
            // 
            this.pnlContenitore.AutoScroll = true;
            this.pnlContenitore.Controls.Add(this.pnlAppuntamento);
            this.pnlContenitore.Dock = DockStyle.Fill;
            this.pnlContenitore.Location = new Point(5, 25);
            this.pnlContenitore.Name = "pnlContenitore";
            this.pnlContenitore.Size = new Size(734, 539);
            this.pnlContenitore.TabIndex = 136;
            // 
            // frmPlanningVisualizzazione
            // 
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(744, 624);
            this.Controls.Add(this.pnlContenitore);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Arial Rounded MT Bold", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPlanningVisualizzazione";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Planning";
            this.Load += new EventHandler(this.frmPlanningVisualizzazione_Load);
            this.KeyUp += new KeyEventHandler(this.frmPlanningVisualizzazione_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pctClose)).EndInit();
            this.panel5.ResumeLayout(false);
            this.pnlAppuntamento.ResumeLayout(false);
            this.pnlAppuntamento.PerformLayout();
            ((ISupportInitialize)(this.pctParecipanti)).EndInit();
            ((ISupportInitialize)(this.pctElimina)).EndInit();
            ((ISupportInitialize)(this.pctRepeat)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlOrario.ResumeLayout(false);
            this.pnlOrario.PerformLayout();
            ((ISupportInitialize)(this.pctModifica)).EndInit();
            this.pnlContenitore.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
