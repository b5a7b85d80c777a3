using CustomMessageBox;
using KeyContab_V6.Model;
using KeyContab_V6.Model.Enumerazioni;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Service;
using System.Diagnostics;
using System.Reflection;

namespace KeyContab_V6
{
    public partial class frmMain : Form
    {
        #region [-MenuUtile-]
        #region [-Menu Stampe-]

        private void emesseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                frmOpzioniStampaFattureEmesse newFrm = new frmOpzioniStampaFattureEmesse();
                if (newFrm.IsDisposed)
                    newFrm = new frmOpzioniStampaFattureEmesse();
                AnimateWindow(newFrm.Handle, 180, AnimateWindowFlgs.AW_BLEND);
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
                newFrm.MdiChildrenMinimizedAnchorBottom = true;
                newFrm.ShowDialog();
                newFrm.Dispose();
            }
        }

        private void acquistiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                frmOpzioniStampaFattureAcquisto newFrm = new frmOpzioniStampaFattureAcquisto();
                if (newFrm.IsDisposed)
                    newFrm = new frmOpzioniStampaFattureAcquisto();
                AnimateWindow(newFrm.Handle, 180, AnimateWindowFlgs.AW_BLEND);
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
                newFrm.MdiChildrenMinimizedAnchorBottom = true;
                newFrm.ShowDialog();
                newFrm.Dispose();
            }
        }
        #endregion

        #region [-Contabilità Cliente Menu-]
        private void btnContabilitaCliente_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                this.cmsContabilitaCliente.Show(this.btnContabilitaCliente, this.btnContabilitaCliente.Width, 15);
            }

        }
        private void estrattoContoClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                utility.aperturaFormInPanel(new frmEstrattoContoCliente(), GlobalObject.pnlContenitoreForm);
            }
        }

        private void riepilogoFattureClientiSospesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
                try
                {
                    string query = queryCore.qryClientiSospesi();
                    string nomeTabella = "SospesiCliente";
                    ServiceStampaReport ssr = new ServiceStampaReport();
                    ReportCore report = new ReportCore();
                    ssr.Stampa(query, nomeTabella, report.reportRiepilogoCrediti());
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod()!.ToString()!, true);
                }
            }
        }
        private void stampaMovimentiContabiliClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                using frmOpzioniStampaContabilita newFrm = new frmOpzioniStampaContabilita(false);
                newFrm.MdiChildrenMinimizedAnchorBottom = true;
                newFrm.ShowDialog();
            }
        }
        #endregion

        #region [-Contabilità Fornitore Menu-]
        private void btnContabilitaFornitore_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                this.cmsContabilitàFornitore.Show(this.btnContabilitaFornitore, this.btnContabilitaFornitore.Width, 15);
            }

        }
        private void estrattoContoFornitoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                utility.aperturaFormInPanel(new frmEstrattoContoFornitore(), GlobalObject.pnlContenitoreForm);
            }
        }

        private void riepilogoFattureFornitoriSospeseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                try
                {
                    string query = queryCore.qryRiepilogoDebiti();
                    string nomeTabella = "RiepilogoDebiti";
                    ServiceStampaReport ssr = new ServiceStampaReport();
                    ReportCore report = new ReportCore();
                    ssr.Stampa(query, nomeTabella, report.reportRiepilogoDebiti());
                }
                catch (Exception ex)
                {
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod()!.ToString()!, true);
                }

            }
        }
        private void stampaMovimentiContabiliFornitoriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                using frmOpzioniStampaContabilita newFrm = new frmOpzioniStampaContabilita(true);
                newFrm.MdiChildrenMinimizedAnchorBottom = true;
                newFrm.ShowDialog();
            }
        }
        #endregion

        #region [-Bottoni Generici-]
        #region [-Giro Conto-]
        private void btnGiroConto_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Giro Conto";
                utility.aperturaFormInPanel(new frmGiroContoRic(this), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Estratto Conto-]

        private void btnEstrattoContoBancaCassa_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                utility.aperturaFormInPanel(new frmEstrattoContoBanca(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Statistiche-]
        private void btnStatistiche_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                showSubMenu(pnlSubMenuStatistiche);
            }
        }

        private void btnGraficoFatturato_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Grafico Fatturato Annuale";
                utility.aperturaFormInPanel(new frmGraphFatturato(), GlobalObject.pnlContenitoreForm);
            }
        }

        private void btnGraficoIncassiGiornaliero_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Grafico Incassi Giornalieri";
                utility.aperturaFormInPanel(new frmGraphIncasso(), GlobalObject.pnlContenitoreForm);
            }
        }

        private void btnGraficoPzVenduti_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Grafico Incassi Pz Venduti";
                utility.aperturaFormInPanel(new frmGraphPzVenduti(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Avviso-]
        private void btnAvviso_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                utility.aperturaFormInPanel(new frmAvvisoRic(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion

        #region [-Menu Archivio/Ricerche-]
        private void btnArchivio_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                showSubMenu(pnlSubMenuArchivio);
            }
        }

        #region [-Magazzino-]
        private void btnMagazzino_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Magazzino";
                utility.aperturaFormInPanel(new frmMagazzinoRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Codici Iva-]
        private void btnCodiciIva_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Codice Iva";
                utility.aperturaFormInPanel(new frmCodiceIvaRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Pagamenti-]
        private void btnPagamenti_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Pagamenti";
                utility.aperturaFormInPanel(new frmPagamentoRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Bache-]

        private void btnBanche_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Banca";
                utility.aperturaFormInPanel(new frmBancaRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Marca-]
        private void btnMarca_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Marca";
                utility.aperturaFormInPanel(new frmMarcaRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Articoli-]

        private void btnArticoli_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                this.cmsArticoli.Show(this.btnArticoli, this.btnArticoli.Width, 0);
            }
        }

        private void articoliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Articolo";
                utility.aperturaFormInPanel(new frmArticoloRic(this, false, false, ""), GlobalObject.pnlContenitoreForm);
            }
        }

        private void categoriaArticoliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Categoria Articolo";
                utility.aperturaFormInPanel(new frmArticoloCategoriaRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }

        private void articoliKitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Articolo Kit";
                utility.aperturaFormInPanel(new frmArticoloRicercaKit(this), GlobalObject.pnlContenitoreForm);
            }
        }

        private void articoliWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Articoli Web";
                utility.aperturaFormInPanel(new frmArticoloWebRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }

        private void inventarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Inventario";
                utility.aperturaFormInPanel(new frmArticoloRic(this, false, true, ""), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion

        #endregion
        #region [-Menu Anagrafiche-]
        private void btnAnagrafica_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                showSubMenu(pnlAnagrafica);
            }
        }

        #region [-Clienti-]

        private void btnClienti_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                this.cmsCliente.Show(this.btnClienti, this.btnClienti.Width, 0);
            }
        }

        private void clienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Cliente";
                utility.aperturaFormInPanel(new frmClienteRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }

        private void categoriaClientiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Categoria Cliente";
                utility.aperturaFormInPanel(new frmClienteCategoriaRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Fornitori-]
        private void btnFornitori_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Fornitore";
                utility.aperturaFormInPanel(new frmFornitoreRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Agenti-]
        private void btnAgente_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Agente";
                utility.aperturaFormInPanel(new frmAgenteRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Dipendenti-]
        private void btnDipendente_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Dipendenti";
                utility.aperturaFormInPanel(new frmDipendenteRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Vettori-]
        private void btnVettori_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Vettori";
                utility.aperturaFormInPanel(new frmVettoriRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }

        #endregion
        #endregion
        #endregion

        #region [-Utility-]
        private void pctUtente_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                this.cmsUser.Show(this.pctUtente, this.pctUtente.Width, 37);
            }
        }
        #region [-Parametri-]
        private void btnParametriIntestazione_Click(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Parametri Intestazione";
                utility.aperturaFormInPanel(new frmParametriIntestazione(), GlobalObject.pnlContenitoreForm);
            }
        }
        private void parametriFatturaElettronicaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Parametri Fattura Elettronica";
                utility.aperturaFormInPanel(new frmParametriFatturaElettronica(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Livello Utente-]
        private void pctbUtente_DoubleClick(object sender, EventArgs e)
        {
#if DEBUG
            GlobalObject.livelloUtente = (int)GlobalObject.Livelli.amministratore;
#endif
        }
        #endregion
        #region [-colori-]
        private void legendaColoriStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                frmLegendaColori newFrm = new frmLegendaColori();
                newFrm.Show();
            }
        }
        #endregion
        #region [-planig-]

        private void planingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Planning Mensile";
                utility.aperturaFormInPanel(new frmPlanning(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-Utenti-]

        private void utentiConnessiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Utenti Connessi";
                utility.aperturaFormInPanel(new frmUtentiConnessi(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-logout-]
        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logOut();
        }
        #endregion
        #region [-menu servizio-]
        private void btnServizio_Click(object sender, EventArgs e)
        {
            if (GlobalObject.livelloUtente == (int)GlobalObject.Livelli.amministratore)
            {
                using frmServizio formlog = new frmServizio();
                formlog.MdiChildrenMinimizedAnchorBottom = true;
                formlog.ShowDialog();
            }
        }
        #endregion
        #region [-Permessi-]
        private void permessiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalObject.livelloUtente == (int)GlobalObject.Livelli.amministratore)
            {
                GlobalObject.NomeForm = "Permessi";
                utility.aperturaFormInPanel(new frmPermessiForm(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #endregion
        #endregion

        private void KeyContab_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Maximized || WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Minimized;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        #region [-Funzioni Timer-]
        private void timerUtente_Tick(object sender, EventArgs e)
        {
            lblNomeUtente.Text = GlobalObject.nomeUtente + " Livello Utente: " + GlobalObject.livelloUtente + " Azienda: " + GlobalObject.NomeAzienda + ", Anno Selezionato: " + GlobalObject.AnnoSelezionato;
            lblNomeForm.Text = GlobalObject.NomeForm;
            if (File.Exists(GlobalObject.ServerPath + "\\Risorse\\exit.dll"))
            {
                if (Uscita == 0)
                {
                    Uscita = 1;
                    TimerChiusura.Enabled = true;
                    TimerChiusura.Start();
                    RJMessageBox.Show("Attenzione il Software sarà Chiuso Fra 1 minuto per Manutenzione, Si Prega di salvare ciò che si stava facendo per non perdere Dati.", "MANUTENZIONE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            if (!File.Exists(GlobalObject.ServerPath + "\\Risorse\\UserConnected\\" + GlobalObject.nomeUtente + ".user"))
            {
                if (Uscita == 0)
                {
                    Uscita = 1;
                    KeyContab.Text = "Chiusura Software";
                    KeyContab.Visible = true;
                    KeyContab.BalloonTipText = "Un' Altro Utente ha loggato con il Tuo Account a breve verrai Disconnesso!";
                    KeyContab.BalloonTipTitle = "Disconnessione In Corso";
                    KeyContab.ShowBalloonTip(1500);
                    TimerDisconnessioneForzata.Enabled = true;
                }
            }


        }
        private void TimerChiusura_Tick(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void TimerDisconnessioneForzata_Tick(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void timerAvvisi_Tick(object sender, EventArgs e)
        {
            ControllaAvvisi();
        }
        #endregion
        #region [-Exit-]
        private void logOut()
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                DialogResult dialogResult = RJMessageBox.Show("Sei Sicuro Di Voler Uscire?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult.Equals(DialogResult.Yes))
                {
                    Process.Start(new ProcessStartInfo("KeyContab_V6_Login.exe"));
                    File.Delete(GlobalObject.ServerPath + "\\Risorse\\UserConnected\\" + GlobalObject.nomeUtente + ".user");
                    Application.Exit();
                }
            }
        }
        #endregion
        #region [-Controllo Avviso-]
        private void ControllaAvvisi()
        {
            ServiceAvviso sa = new ServiceAvviso();
            int numeroAvvisi = sa.MostraAvviso(Name, Environment.MachineName, GlobalObject.nomeUtente, GlobalObject.livelloUtente);
            if (numeroAvvisi > 0)
            {
                this.btnAvviso.BackColor = Color.FromArgb(247, 194, 31);
                this.btnAvviso.Text = $"Avvisi Disponibili : {numeroAvvisi}";
            }
            else
            {
                this.btnAvviso.Text = " Nessun Avviso";
                this.btnAvviso.BackColor = Color.FromArgb(59, 95, 40);
            }
        }
        #endregion
        #region [-Caselle Record-]
        private void caselleRecordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalObject.livelloUtente >= 8)
            {
                utility.aperturaFormInPanel(new frmCaselleRecord(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion
        #region [-gestione login-]
        private void utentiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalObject.livelloUtente >= 8)
            {
                utility.aperturaFormInPanel(new frmAmministrazioneUtenti(), GlobalObject.pnlContenitoreForm);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
