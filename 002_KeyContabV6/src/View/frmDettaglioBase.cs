using CustomMessageBox;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Service;
using VelvaNor.Service.IService;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Form di dettaglio comune alle tabelle semplici: una casella per ogni proprietà del ViewModel T
    /// (la prima è la chiave), salvataggio con Utility.validazioneDati e Service&lt;T&gt; (Create per il nuovo, Update per la modifica).
    /// Chiudendo si torna alla form di ricerca (se aperta nel pannello) o al chiamante (se aperta come finestra).
    /// </summary>
    public class frmDettaglioBase<T> : Form where T : new()
    {
        protected readonly string nomeTabella;
        protected string codice;
        protected bool nuovo;
        protected bool Modificato;
        private readonly Func<Form> formRicerca;

        protected IService<T> _service;
        protected Utility utility = new Utility();
        protected ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        protected ToolStrip toolStrip;
        protected ToolStripButton btnSalva, btnChiudiForm;
        protected TableLayoutPanel pnlCampi;
        protected Panel pnlAltro;
        protected readonly PropertyInfo[] proprieta = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

        /// <param name="titolo">Testo della form</param>
        /// <param name="nomeTabella">Tabella del ViewModel</param>
        /// <param name="codice">Chiave del record</param>
        /// <param name="nuovo">true: record nuovo con il codice dato</param>
        /// <param name="formRicerca">Form di ricerca da riaprire alla chiusura (null: si chiude e basta)</param>
        public frmDettaglioBase(string titolo, string nomeTabella, string codice, bool nuovo, Func<Form> formRicerca)
        {
            this.nomeTabella = nomeTabella;
            this.codice = codice;
            this.nuovo = nuovo;
            this.formRicerca = formRicerca;
            InitializeComponent(titolo);
        }

        private void InitializeComponent(string titolo)
        {
            Font font = new Font("Arial Rounded MT Bold", 9F);
            toolStrip = new ToolStrip { Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.Professional, Name = "toolStrip" };
            btnSalva = new ToolStripButton { Name = "btnSalva", Text = "F3 = Salva", DisplayStyle = ToolStripItemDisplayStyle.Text };
            btnSalva.Click += (s, e) => Salva();
            btnChiudiForm = new ToolStripButton { Name = "btnChiudiForm", Text = "Esc = Chiudi", DisplayStyle = ToolStripItemDisplayStyle.Text, Alignment = ToolStripItemAlignment.Right };
            btnChiudiForm.Click += (s, e) => Chiudi();
            toolStrip.Items.AddRange(new ToolStripItem[] { btnSalva, btnChiudiForm });

            pnlCampi = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 4, Padding = new Padding(10), Name = "pnlCampi" };
            for (int i = 0; i < proprieta.Length; i++)
            {
                PropertyInfo p = proprieta[i];
                Type tipo = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                Control controllo;
                if (tipo == typeof(bool))
                {
                    var chk = new CheckBox { Name = "chk" + p.Name, Text = "", AutoSize = true };
                    chk.CheckedChanged += (s, e) => Modificato = true;
                    controllo = chk;
                }
                else
                {
                    var txb = new TextBox { Name = "txb" + p.Name, Width = 260, Font = font };
                    txb.TextChanged += (s, e) => Modificato = true;
                    txb.Enter += (s, e) => ((TextBox)s).BackColor = Color.YellowGreen;
                    txb.Leave += (s, e) => ((TextBox)s).BackColor = Color.White;
                    if (i == 0)
                    {
                        // la chiave si scrive solo per un record nuovo
                        txb.ReadOnly = !nuovo;
                    }
                    controllo = txb;
                }
                pnlCampi.Controls.Add(new Label { Text = p.Name, AutoSize = true, Font = font, Anchor = AnchorStyles.Left, Name = "lbl" + p.Name, UseMnemonic = false });
                pnlCampi.Controls.Add(controllo);
            }

            pnlAltro = new Panel { Dock = DockStyle.Fill, Name = "pnlAltro" };
            Controls.Add(pnlAltro);
            Controls.Add(pnlCampi);
            Controls.Add(toolStrip);
            ClientSize = new Size(1159, 653);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            // le form di dettaglio generiche prendono il nome dalla tabella (frmMagazzino, frmCodiceIva...)
            Name = GetType().IsGenericType ? "frm" + nomeTabella : GetType().Name;
            StartPosition = FormStartPosition.CenterScreen;
            Text = titolo;
            Load += frmDettaglioBase_Load;
            KeyUp += frmDettaglioBase_KeyUp;
        }

        /// <summary>
        /// F1 sulla casella della proprietà apre la ricerca data, che scrive il codice scelto nella casella (controllo attivo)
        /// </summary>
        protected void AggiungiRicerca(string nomeProprieta, Func<Form> ricerca)
        {
            Control txb = Campo(nomeProprieta);
            txb.KeyUp += (s, e) =>
            {
                if (e.KeyCode.Equals(Keys.F1) && !((TextBox)txb).ReadOnly)
                {
                    ActiveControl = txb;
                    using (Form frm = ricerca())
                    {
                        frm.MdiChildrenMinimizedAnchorBottom = true;
                        frm.ShowDialog();
                    }
                }
            };
        }

        /// <summary>
        /// F1 su CAP, Città o Provincia apre frmComune, che restituisce "Città.Provincia.CAP" nelle tre caselle
        /// </summary>
        protected void AggiungiRicercaComune()
        {
            var txbComune = new TextBox { Name = "txbChiamanteComune", Width = 1, Left = -10 };
            txbComune.TextChanged += (s, e) =>
            {
                string[] parti = txbComune.Text.Split('.');
                if (parti.Length < 3)
                {
                    return;
                }
                Campo("Città").Text = parti[0];
                Campo("Provincia").Text = parti[1];
                Campo("CAP").Text = parti[2];
                txbComune.Text = "";
            };
            pnlAltro.Controls.Add(txbComune);
            foreach (string nome in new[] { "CAP", "Città", "Provincia" })
            {
                AggiungiRicerca(nome, () => { ActiveControl = txbComune; return new frmComune(this); });
            }
        }

        /// <summary>
        /// F1 su una griglia, ferma o in modifica di una cella: chiude la modifica e richiama l'azione
        /// </summary>
        protected static void F1InGriglia(DataGridView griglia, Action azione)
        {
            KeyEventHandler f1 = (s, e) =>
            {
                if (e.KeyCode.Equals(Keys.F1) && griglia.CurrentCell != null)
                {
                    griglia.EndEdit();
                    azione();
                }
            };
            griglia.KeyUp += f1;
            griglia.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyUp -= f1;
                e.Control.KeyUp += f1;
            };
        }

        /// <summary>Il controllo di una proprietà del ViewModel (txb+Nome o chk+Nome)</summary>
        protected Control Campo(string nomeProprieta) => pnlCampi.Controls.Find("txb" + nomeProprieta, false).Concat(pnlCampi.Controls.Find("chk" + nomeProprieta, false)).First();

        private void frmDettaglioBase_Load(object sender, EventArgs e)
        {
            _service = new Service<T>();
            Campo(proprieta[0].Name).Text = codice;
            if (!nuovo)
            {
                CaricaRecord();
            }
            new CaricaPermessi().controlloPermessiFormDettaglio(new ToolStripButton(), btnSalva, new ToolStripButton(), Name);
            DopoCaricamento();
            Modificato = false;
        }

        /// <summary>Le form derivate caricano qui le loro griglie</summary>
        protected virtual void DopoCaricamento() { }

        /// <summary>Query del record (le anagrafiche usano la query GET di QueryCore)</summary>
        protected virtual string QueryRecord() => "SELECT * FROM " + nomeTabella;

        /// <summary>Testi salvati in maiuscolo (tranne la chiave), come nelle anagrafiche</summary>
        protected virtual bool InMaiuscolo => false;

        /// <summary>
        /// Carica il record corrente nei controlli
        /// </summary>
        protected void CaricaRecord()
        {
            try
            {
                DataRow riga = _service.Get(QueryRecord(), proprieta[0].Name + " = @codice", new Hashtable { { "@codice", codice } });
                if (riga == null)
                {
                    return;
                }
                foreach (PropertyInfo p in proprieta)
                {
                    object valore = riga.Table.Columns.Contains(p.Name) ? riga[p.Name] : DBNull.Value;
                    Control controllo = Campo(p.Name);
                    if (controllo is CheckBox chk)
                    {
                        chk.Checked = valore != DBNull.Value && Convert.ToBoolean(valore);
                    }
                    else
                    {
                        controllo.Text = valore == DBNull.Value ? "" : Convert.ToString(valore);
                    }
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Il ViewModel con i valori dei controlli (caselle vuote = null)
        /// </summary>
        protected T popolaViewModel()
        {
            T vm = new T();
            foreach (PropertyInfo p in proprieta)
            {
                Type tipo = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                Control controllo = Campo(p.Name);
                if (controllo is CheckBox chk)
                {
                    p.SetValue(vm, chk.Checked);
                }
                else if (controllo.Text.Trim() != "")
                {
                    string testo = InMaiuscolo && p != proprieta[0] ? controllo.Text.ToUpper() : controllo.Text;
                    p.SetValue(vm, tipo == typeof(object) ? testo : Convert.ChangeType(testo.Trim(), tipo, CultureInfo.CurrentCulture));
                }
            }
            return vm;
        }

        /// <summary>
        /// Salvataggio del record
        /// </summary>
        public bool Salva()
        {
            if (!btnSalva.Enabled)
            {
                return false;
            }
            T vm;
            try
            {
                vm = popolaViewModel();
            }
            catch (FormatException)
            {
                RJMessageBox.Show("Controlla i campi numerici", "Errore Validazione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!utility.validazioneDati(vm))
            {
                return false;
            }
            bool salvato = nuovo ? _service.Create(vm, nomeTabella) : _service.Update(vm, nomeTabella);
            if (!salvato)
            {
                RJMessageBox.Show("Salvataggio non riuscito", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            nuovo = false;
            codice = Campo(proprieta[0].Name).Text;
            ((TextBox)Campo(proprieta[0].Name)).ReadOnly = true;
            Modificato = false;
            DopoSalvataggio();
            RJMessageBox.Show("Dati Salvati", "Salva", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>Le form derivate salvano qui i dati collegati</summary>
        protected virtual void DopoSalvataggio() { }

        /// <summary>
        /// Chiusura: chiede se salvare le modifiche, poi torna alla ricerca
        /// </summary>
        public void Chiudi()
        {
            if (Modificato && btnSalva.Enabled &&
                RJMessageBox.Show("Salvare le modifiche?", "Chiudi", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes) &&
                !Salva())
            {
                return;
            }
            if (!TopLevel)
            {
                utility.aperturaFormInPanel(formRicerca?.Invoke() ?? new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
            }
            if (Modal)
                Close();
            else
                Dispose();
        }

        private void frmDettaglioBase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F3))
                Salva();

            if (e.KeyCode.Equals(Keys.Escape))
                Chiudi();
        }
    }
}
