using CustomMessageBox;
using KeyContab_V6.Model.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelvaNor;
using VelvaNor.Service;
using VelvaNor.Service.IService;

namespace KeyContab_V6.View
{
    //Base comune delle schede delle anagrafiche (fornitore, agente, vettore, categoria cliente): una casella per ogni
    //proprietà del ViewModel, caricamento dalla query GET di QueryCore, salvataggio con Service<T> dopo
    //Utility.validazioneDati, F1 sul CAP apre frmComune e sulla Natura frmNatura.
    public class frmAnagraficaDettaglioBase<T> : Form where T : new()
    {
        protected IService<T> _service = new Service<T>();
        protected Utility utility = new Utility();
        protected QueryCore queryCore = new QueryCore();
        protected ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        protected bool nuovo;
        protected bool Modificato;
        protected readonly Dictionary<string, Control> caselle = new Dictionary<string, Control>();

        protected ToolStrip tlsMenu = new ToolStrip();
        protected ToolStripButton btnEdit = new ToolStripButton("F7 = Modifica");
        protected ToolStripButton btnSave = new ToolStripButton("F5 = Salva");
        protected ToolStripButton btnClosing = new ToolStripButton("Esc = Chiudi");
        protected TabControl tabDettaglio = new TabControl();
        protected TabPage tabAnagrafica = new TabPage("Anagrafica");
        protected TextBox txbChiamanteComune = new TextBox();

        protected virtual string Tabella => "";
        protected virtual string CampoCodice => "";
        protected virtual string QueryGET() => "";
        protected virtual Form ApriRicerca() => null;
        //schede in più (listini, articoli preferiti...)
        protected virtual void AggiungiSchede() { }

        public frmAnagraficaDettaglioBase() : this("", false)
        {
        }

        public frmAnagraficaDettaglioBase(string codice, bool nuovo)
        {
            this.nuovo = nuovo;
            InitializeComponent();
            caselle[CampoCodice].Text = codice;
            if (!nuovo)
                caricaCorrente();
            abilitaDisabilitaBottoni(!nuovo);
            abilitaDisabilitaTesti(nuovo);
            Modificato = false;
        }

        private void InitializeComponent()
        {
            tlsMenu.Items.AddRange(new ToolStripItem[] { btnEdit, btnSave, btnClosing });
            btnEdit.Name = "btnEdit"; btnEdit.Click += (s, e) => Modifica();
            btnSave.Name = "btnSave"; btnSave.Click += (s, e) => Salva();
            btnClosing.Name = "btnClosing"; btnClosing.Click += (s, e) => Chiudi();
            tabDettaglio.Dock = DockStyle.Fill;
            tabDettaglio.Name = "tabDettaglio";
            tabAnagrafica.Name = "tabAnagrafica";
            tabAnagrafica.AutoScroll = true;
            tabDettaglio.TabPages.Add(tabAnagrafica);
            txbChiamanteComune.Name = "txbChiamanteComune";
            txbChiamanteComune.Visible = false;
            txbChiamanteComune.TextChanged += txbChiamanteComune_TextChanged;
            tabAnagrafica.Controls.Add(txbChiamanteComune);

            var proprietà = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            for (int i = 0; i < proprietà.Length; i++)
            {
                var p = proprietà[i];
                int colonna = i < (proprietà.Length + 1) / 2 ? 0 : 1;
                int riga = colonna == 0 ? i : i - (proprietà.Length + 1) / 2;
                tabAnagrafica.Controls.Add(new Label { Text = p.Name, Location = new Point(10 + colonna * 450, 13 + riga * 30), Size = new Size(140, 18) });
                Control casella;
                if (p.PropertyType == typeof(bool) || p.PropertyType == typeof(bool?))
                    casella = new CheckBox { Location = new Point(155 + colonna * 450, 10 + riga * 30), Size = new Size(30, 23) };
                else
                    casella = new TextBox { Location = new Point(155 + colonna * 450, 10 + riga * 30), Size = new Size(p.Name == "Annotazioni" ? 280 : 220, 23) };
                casella.Name = "txb" + p.Name;
                if (casella is TextBox t)
                {
                    t.TextChanged += (s, e) => Modificato = true;
                    t.Enter += (s, e) => t.BackColor = Color.YellowGreen;
                    t.Leave += (s, e) => t.BackColor = SystemColors.Control;
                }
                else
                    ((CheckBox)casella).CheckedChanged += (s, e) => Modificato = true;
                casella.KeyUp += casella_KeyUp;
                caselle[p.Name] = casella;
                tabAnagrafica.Controls.Add(casella);
            }
            caselle[CampoCodice].Enabled = false;
            AggiungiSchede();
            Controls.Add(tabDettaglio);
            Controls.Add(tlsMenu);
            ClientSize = new Size(920, 520);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            KeyUp += frmAnagraficaDettaglioBase_KeyUp;
            Load += (s, e) =>
            {
                new CaricaPermessi().controlloPermessiFormDettaglio(btnEdit, btnSave, btnEdit, Name);
                if (nuovo)
                    caselle.Values.FirstOrDefault(c => c.Enabled)?.Focus();
            };
        }

        private void casella_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F1 || !(sender as Control).Enabled)
                return;
            string nome = (sender as Control).Name.Substring(3);
            if (nome == "CAP" || nome == "Città" || nome == "Provincia")
            {
                ActiveControl = txbChiamanteComune;
                frmComune frm = new frmComune(this);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();
            }
            if (nome == "Natura")
            {
                frmNatura frm = new frmNatura(this);
                frm.MdiChildrenMinimizedAnchorBottom = true;
                frm.ShowDialog();
            }
        }

        //frmComune restituisce "Città.Provincia.CAP"
        private void txbChiamanteComune_TextChanged(object sender, EventArgs e)
        {
            if (txbChiamanteComune.Text == "")
                return;
            string[] parti = txbChiamanteComune.Text.Split('.');
            if (caselle.ContainsKey("Città")) caselle["Città"].Text = parti[0];
            if (caselle.ContainsKey("Provincia") && parti.Length > 1) caselle["Provincia"].Text = parti[1];
            if (caselle.ContainsKey("CAP") && parti.Length > 2) caselle["CAP"].Text = parti[2];
            txbChiamanteComune.Text = "";
        }

        private void frmAnagraficaDettaglioBase_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && btnSave.Enabled) Salva();
            if (e.KeyCode == Keys.F7 && btnEdit.Enabled) Modifica();
            if (e.KeyCode == Keys.Escape) Chiudi();
        }

        protected void caricaCorrente()
        {
            try
            {
                DataRow riga = _service.Get(QueryGET(), CampoCodice + " = '" + caselle[CampoCodice].Text.Replace("'", "''") + "'");
                if (riga == null)
                    return;
                foreach (var c in caselle)
                {
                    if (c.Key == CampoCodice || !riga.Table.Columns.Contains(c.Key))
                        continue;
                    if (c.Value is CheckBox chk)
                        chk.Checked = riga[c.Key] != DBNull.Value && Convert.ToBoolean(riga[c.Key]);
                    else
                        c.Value.Text = riga[c.Key].ToString();
                }
                Modificato = false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        protected T PopolaViewModel()
        {
            T model = new T();
            foreach (var p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Control c = caselle[p.Name];
                if (c is CheckBox chk)
                {
                    p.SetValue(model, chk.Checked);
                    continue;
                }
                string testo = p.Name == CampoCodice ? c.Text : c.Text.Trim().ToUpper();
                if (testo == "")
                    continue;
                Type tipo = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                try
                {
                    p.SetValue(model, tipo == typeof(string) || tipo == typeof(object) ? testo : Convert.ChangeType(testo, tipo));
                }
                catch (Exception)
                {
                }
            }
            return model;
        }

        protected void Modifica()
        {
            abilitaDisabilitaBottoni(false);
            abilitaDisabilitaTesti(true);
        }

        protected bool Salva()
        {
            try
            {
                T model = PopolaViewModel();
                if (!utility.validazioneDati(model))
                    return false;
                if (nuovo)
                {
                    if (!_service.Create(model, Tabella))
                    {
                        RJMessageBox.Show("Errore nell'inserimento!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    nuovo = false;
                }
                else if (!_service.Update(model, Tabella))
                {
                    RJMessageBox.Show("Errore Durante la modifica", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                Modificato = false;
                abilitaDisabilitaBottoni(true);
                abilitaDisabilitaTesti(false);
                tabDettaglio.Focus();
                new Form_Alert().showAlert("Salvataggio Effettuato", Form_Alert.enmType.Success);
                return true;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString());
                return false;
            }
        }

        protected void Chiudi()
        {
            if (Modificato && btnSave.Enabled)
                if (RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    Salva();
            utility.aperturaFormInPanel(ApriRicerca(), GlobalObject.pnlContenitoreForm);
            Dispose();
        }

        protected void abilitaDisabilitaBottoni(bool valore)
        {
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;
        }

        protected void abilitaDisabilitaTesti(bool valore)
        {
            foreach (var c in caselle)
                if (c.Key != CampoCodice)
                    c.Value.Enabled = valore;
        }
    }
}
