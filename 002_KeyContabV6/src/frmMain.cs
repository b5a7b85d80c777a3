/*
 * Main window of a borderless WinForms application: a hand-drawn title bar, a side menu of
 * collapsible sub-panels and pop-up context menus, and a content panel where every chosen screen
 * is opened. The constructor publishes the content panel through GlobalObject and fills it with
 * the home page; the Load handler then publishes the window itself. Side-menu handlers act only
 * when GlobalObject.nomeUtente is not empty, and most open their screen in the shared panel
 * through utility.aperturaFormInPanel, often after setting GlobalObject fields that the new screen
 * can read. Closing asks for confirmation, removes this machine's line from the user's connection
 * file on the server path, then exits.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CustomMessageBox;
using KeyComponent;
using KeyContab_V6.Model.Enumerazioni;
using KeyContab_V6.Model.Service;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.Service;
using Exception = System.Exception;

namespace KeyContab_V6
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Used by the DDT report handler to write exceptions to a log instead of letting them
        /// escape the click handler.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// Shared helper for opening screens inside a panel (aperturaFormInPanel) and for reading a
        /// single database value (RecuperaCampo).
        /// </summary>
        Utility utility = new Utility();
        /// <summary>
        /// Builds the SQL text that the DDT report is printed from.
        /// </summary>
        QueryCore queryCore = new QueryCore();
        private int Uscita;

        #region Controlli

        private System.ComponentModel.IContainer components;
        private Panel pnlMenu;
        private Panel pnlBarraTitolo;
        private Panel pnlContenitoreTastiForm;
        private PictureBox pctMin;
        private PictureBox pctMaxRes;
        private PictureBox pctCloseApp;
        private Panel pnlMenuLaterale;
        private Button btnPreventiviOrdini;
        private Panel pnlSubMenuVenditeBanco;
        private Button btnVenditeAlBanco;
        private Button btnVenditaAlBanco;
        private Panel pnlSeparatore;
        private Button btnContabilita;
        private Panel pnlDocumentiFiscali;
        private Button btnFatturaImmediataDifferitaIngrosso;
        private Panel panel5;
        private Button btnElaborazione;
        private Button btnDocumentoDiTrasporto;
        private Panel panel4;
        private Button btnCaricoFattureFornitore;
        private Button btnDocumentiFiscali;
        private Panel pnlSubMenuPreventiviOrdini;
        private Button btnPreventivoCliente;
        private Panel pnlSubMenuArchivio;
        private Button btnCodiciIva;
        private Button btnBanche;
        private Button btnPagamenti;
        private Button btnArchivio;
        private Panel pnlSubMenuStatistiche;
        private Button btnGraficoPzVenduti;
        private Button btnGraficoFatturato;
        private Panel panel9;
        private Button btnGraficoIncassiGiornaliero;
        private Button btnStatistiche;
        private Panel pnlSubMenuContabilita;
        private Button btnEstrattoContoBancaCassa;
        private Button btnGiroConto;
        private Panel panel8;
        private Button btnContabilitaFornitore;
        private Panel panel7;
        private Button btnContabilitaCliente;
        private Panel panel2;
        private Button btnRiepilogoFatture;
        private Panel pnlContenitore;
        private Label lblNomeUtente;
        private PictureBox pctbUtente;
        /// <summary>
        /// Enabled in the constructor, together with timerAvvisi, so both timers start as soon as
        /// the window is built.
        /// </summary>
        private Timer timerUtente;
        private Label lblNomeForm;
        private Label lblNomeProgramma;
        private Button btnMarca;
        private Button btnContabilizzaDocumenti;
        private Button btnVettori;
        private Button btnDipendente;
        private Button btnAgente;
        private Button btnFornitori;
        private Button btnClienti;
        private Button btnAnagrafica;
        private Panel pnlAnagrafica;
        private Timer TimerChiusura;
        private Button btnArticoli;
        private Button btnMagazzino;
        private Button btnRiepilogoDDT;
        private Button btnTrasferimentoMagazzino;
        private PictureBox pctUtente;
        private ContextMenuStrip cmsUser;
        private ToolStripMenuItem parametriFatturaElettronicaToolStripMenuItem;
        private ToolStripMenuItem esciToolStripMenuItem;
        private ToolStripMenuItem utentiConnessiToolStripMenuItem;
        private Timer TimerDisconnessioneForzata;
        private ContextMenuStrip cmsCliente;
        private ToolStripMenuItem clienteToolStripMenuItem;
        private ToolStripMenuItem categoriaClientiToolStripMenuItem;
        private ContextMenuStrip cmsOrdine;
        private ToolStripMenuItem ordineFornitoreToolStripMenuItem;
        private ToolStripMenuItem ordineArticoliSottoScortaToolStripMenuItem;
        private ToolStripMenuItem stampaBackOrderToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem ordineClienteToolStripMenuItem;
        private ToolStripMenuItem ordineWebToolStripMenuItem;
        private Button btnOrdini;
        private ContextMenuStrip cmsRiepilogoDDT;
        private ToolStripMenuItem ricercaMovimentiDDTSospesiToolStripMenuItem;
        private ToolStripMenuItem stampaRiepilogoDDTSospesiToolStripMenuItem;
        private ContextMenuStrip cmsElaborazioneDocumenti;
        private ToolStripMenuItem elaboraDocumentiDiTrasportoToolStripMenuItem;
        private ToolStripMenuItem elaboraContrattiClienteToolStripMenuItem;
        private ContextMenuStrip cmsFatture;
        private ToolStripMenuItem ingrossoToolStripMenuItem;
        private ToolStripMenuItem dettaglioCasoriaToolStripMenuItem;
        private ToolStripMenuItem eCommerceToolStripMenuItem;
        private ToolStripMenuItem pubblicaAmministrazioneToolStripMenuItem;
        private ContextMenuStrip cmsContabilizzaDocumenti;
        private ToolStripMenuItem contabilizzaEsportaFattureToolStripMenuItem;
        private ToolStripMenuItem contabilizzaFattureFornitoreToolStripMenuItem;
        private ContextMenuStrip cmsRiepilogoFatture;
        private ToolStripMenuItem emesseToolStripMenuItem;
        private ToolStripMenuItem acquistiToolStripMenuItem;
        private ContextMenuStrip cmsArticoli;
        private ToolStripMenuItem articoliToolStripMenuItem;
        private ToolStripMenuItem categoriaArticoliToolStripMenuItem;
        private ToolStripMenuItem articoliWebToolStripMenuItem;
        private ToolStripMenuItem planingToolStripMenuItem;
        private NotifyIcon KeyContab;
        private ContextMenuStrip cmsContabilitaCliente;
        private ToolStripMenuItem legendaColoriStripMenuItem1;
        private ToolStripMenuItem autoFatturaToolStripMenuItem;
        private ContextMenuStrip cmsCarico;
        private ToolStripMenuItem fatturaFornitoreToolStripMenuItem;
        private ToolStripMenuItem kitToolStripMenuItem;
        private Button btnRicercaVenditaAlBanco;
        private ToolStripMenuItem btnServizio;
        private ToolStripMenuItem permessiToolStripMenuItem;
        private ToolStripMenuItem btnParametriIntestazione;
        private ToolStripMenuItem ordineProduzioneToolStripMenuItem;
        private ToolStripMenuItem ordineProduzioneGiornalieraToolStripMenuItem;
        private Button btnAvviso;
        /// <summary>
        /// Enabled in the constructor, right after the home page is placed in the content panel.
        /// </summary>
        private Timer timerAvvisi;
        private ToolStripMenuItem inventarioToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem estrattoContoClienteToolStripMenuItem;
        private ToolStripMenuItem stampaMovimentiContabiliClienteToolStripMenuItem;
        private ContextMenuStrip cmsContabilitàFornitore;
        private ToolStripMenuItem estrattoContoFornitoreToolStripMenuItem;
        private ToolStripMenuItem riepilogoFattureClientiSospeseToolStripMenuItem;
        private ToolStripMenuItem riepilogoFattureFornitoriSospeseToolStripMenuItem;
        private ToolStripMenuItem stampaMovimentiContabiliFornitoriToolStripMenuItem;
        private ToolStripMenuItem articoliKitToolStripMenuItem;
        private ToolStripMenuItem caselleRecordToolStripMenuItem;

        #endregion
        #region Metodi WINAPI

        //metodo per effetto sfumatura

        [DllImport("user32.dll")]
        static extern bool AnimateWindow(IntPtr hand, int time, AnimateWindowFlgs flags);

        /// <summary>
        /// Called just before SendMessage in the title-bar MouseDown handler, so the press that
        /// started on the panel no longer holds the mouse capture.
        /// </summary>
        [DllImport("user32.DLL")]
        private static extern void ReleaseCapture();

        /// <summary>
        /// Used only with the form's own handle, from the title-bar MouseDown handler.
        /// </summary>
        [DllImport("user32.DLL")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        #endregion
        #region Metodi e Eventi

        /// <summary>
        /// Order matters: InitializeComponent must run first so that pnlContenitore and the timers
        /// exist before they are published or enabled.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            //viene passato il riferimento dell'oggetto pnlContenitore nella classe GlobalObject
            GlobalObject.pnlContenitoreForm = pnlContenitore;
            // A borderless form maximizes over the whole screen by default; limiting it to the
            // working area of its current screen keeps the taskbar visible.
            MaximizedBounds = Screen.FromHandle(Handle).WorkingArea;

            //Viene caricato il form PaginaPrincipale all'interno del pannello pnlContenitroreForm
            utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);

            //attiva il timer per i controlli degli avvisi
            timerAvvisi.Enabled = true;

            //attiva il timer per l'utenza
            timerUtente.Enabled = true;
        }

        /// <summary>
        /// customDesign runs before anything else, so the window first appears with every sub-menu
        /// panel collapsed.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            customDesign();

            //viene istanziata l'oggetto frmPrincipale nella classe globalobject
            GlobalObject.frmPrincipale = this;
            ControllaAvvisi();
        }

        
        /// <summary>
        /// A double click with the left button toggles the window size; any other press, including
        /// a double click with another button, releases the capture and sends the system message to
        /// this window, so the borderless title bar can stand in for a real one.
        /// </summary>
        private void pnlBarraTitolo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks >= 2)
                MaximizeMinimize();
            else
            {
                ReleaseCapture();
                SendMessage(Handle, 0x112, 0xf012, 0);
            }
        }

        /// <summary>
        /// Switches between maximized and normal: a minimized window also takes the else branch and
        /// comes back as normal and centred.
        /// </summary>
        private void MaximizeMinimize()
        {
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
                // Refreshed on every maximize because the window may have been moved to another
                // screen since the constructor set the bounds.
                MaximizedBounds = Screen.FromHandle(Handle).WorkingArea;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                // After restoring, the window is centred again instead of returning to where it
                // was before maximizing.
                CenterToScreen();
            }
        }

        private void pctMaxRes_Click(object sender, EventArgs e)
        {
            MaximizeMinimize();
        }

        private void pctMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void pctCloseApp_Click(object sender, EventArgs e)
        {
            ChiudiApplicazione();
        }

        /// <summary>
        /// Hides all seven sub-menu panels; showSubMenu calls it before opening one, so at most one
        /// sub-menu is open at a time.
        /// </summary>
        private void customDesign()
        {
            pnlDocumentiFiscali.Visible = false;
            pnlSubMenuArchivio.Visible = false;
            pnlSubMenuContabilita.Visible = false;
            pnlSubMenuPreventiviOrdini.Visible = false;
            pnlSubMenuStatistiche.Visible = false;
            pnlSubMenuVenditeBanco.Visible = false;
            pnlAnagrafica.Visible = false;
        }

        /// <summary>
        /// Nothing happens unless the user answers Yes; a missing connection file is skipped and
        /// the application still exits.
        /// </summary>
        private void ChiudiApplicazione()
        {

            DialogResult dr = RJMessageBox.Show("Sei Sicuro Di Voler Chiudere L'Applicazione!",
                "Chiudi Applicazione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr.Equals(DialogResult.Yes))
            {
                //viene scritto nel file l'uscita dalla connessione dell'utente
                string path = GlobalObject.ServerPath + @"\Risorse\UserConnected\" +
                              GlobalObject.nomeUtente + ".user";

                // The file is named after the logged user and sits under the server path; each
                // line is one connected workstation, split on '|', with the machine name in the
                // third field.
                if (File.Exists(path))
                {
                    //se la riga è una sola allora si cancella direttamente il file.
                    if (File.ReadAllLines(path).Length == 1)
                    {
                        //cancella il file
                        File.Delete(path);
                    }
                    else
                    {
                        // Example: lines "a|b|PC1", "a|b|PC2" and "x" read on PC1 keep "a|b|PC2"
                        // and "x", because lines with fewer than three fields are always kept.
                        string[] linea = File.ReadAllLines(path);

                        //raccoglie le righe delle altre postazioni
                        List<string> nuovaLinea = new List<string>();

                        for (int i = 0; i < linea.Length; i++)
                        {
                            string[] utente = linea[i].Split('|');
                            if (utente.Length < 3 || Environment.MachineName != utente[2])
                            {
                                nuovaLinea.Add(linea[i]);
                            }
                        }

                        //scrive il file senza la riga della postazione corrente
                        File.WriteAllLines(path, nuovaLinea);
                    }
                }

                // Reached only on the Yes answer, whether or not the connection file existed.
                Application.Exit();
            }
        }

        /// <summary>
        /// Clicking a closed sub-menu first collapses every other one and then opens it; clicking
        /// the open one just collapses it.
        /// </summary>
        private void showSubMenu(Panel subMenu)
        {
            if (!subMenu.Visible)
            {
                customDesign();
                subMenu.Visible = true;
            }
            else
            {
                subMenu.Visible = false;
            }
        }

        /// <summary>
        /// The cast with as gives null when sender is not a Button, and setting BackColor on it
        /// would throw, so this handler must be attached only to Buttons.
        /// </summary>
        private void Colorazione_Button(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.YellowGreen;

        }

        /// <summary>
        /// Puts back the dark menu colour after Colorazione_Button painted it yellow-green.
        /// </summary>
        private void Decolorazione_Button(object sender, EventArgs e)
        {
            (sender as Button).BackColor = Color.FromArgb(36, 32, 41);
        }

        /// <summary>
        /// Only toggles the sub-panel; the sale screens are opened by the buttons inside it.
        /// </summary>
        private void btnVenditaAlBanco_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                showSubMenu(pnlSubMenuVenditeBanco);
            }
        }

        /// <summary>
        /// The highest NumeroVendita in VenTesta is read as a string and handed to the new sale
        /// screen together with false.
        /// </summary>
        private void btnVenditeAlBanco_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                //fase di inizializzazione
                string massimo = utility.RecuperaCampo("VenTesta", "MAX(NumeroVendita) AS Massimo",
                  "NumeroVendita IS NOT NULL");

                //fase di Istanziamento del form
                utility.aperturaFormInPanel(new frmVenditeAlBanco(massimo, false), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Opens the search screen for past counter sales in the shared content panel.
        /// </summary>
        private void btnRicercaVenditaAlBanco_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                //fase di Istanziamento del form
                utility.aperturaFormInPanel(new frmVenditeAlBancoRic(), GlobalObject.pnlContenitoreForm);
            }
        }

        private void btnPreventiviOrdini_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                showSubMenu(pnlSubMenuPreventiviOrdini);
            }
        }

        /// <summary>
        /// GlobalObject.NomeForm is set before the screen is constructed, so anything that reads it
        /// while the form is built already sees the new title.
        /// </summary>
        private void btnPreventivoCliente_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Preventivo";
                utility.aperturaFormInPanel(new frmPreventivoClienteRic(), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// The context menu opens at the right edge of the button (x equal to its width, y zero),
        /// next to the side menu rather than over it.
        /// </summary>
        private void btnOrdini_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                cmsOrdine.Show(btnOrdini, btnOrdini.Width, 0);
            }
        }

        /// <summary>
        /// Sets the shared screen name, then opens the daily production screen in the content
        /// panel.
        /// </summary>
        private void ordineProduzioneGiornalieraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ordine Produzione Giornaliera";
                utility.aperturaFormInPanel(new frmProduzioneGiornaliera(), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Same pattern: shared screen name first, then the production order search screen in the
        /// content panel.
        /// </summary>
        private void ordineProduzioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ordine Produzione";
                utility.aperturaFormInPanel(new frmOrdineProduzioneRic(), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Opens the supplier order search screen after setting the shared screen name.
        /// </summary>
        private void ordineFornitoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ordine Fornitore";
                utility.aperturaFormInPanel(new frmOrdineFornitoreRic(), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Opens the web order screen after setting the shared screen name.
        /// </summary>
        private void ordineWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ordine Web";
                utility.aperturaFormInPanel(new frmOrdineWeb(), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Toggles the fiscal documents sub-panel, collapsing any other open sub-menu.
        /// </summary>
        private void btnDocumentiFiscali_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                showSubMenu(pnlDocumentiFiscali);
            }
        }

        /// <summary>
        /// Opens the choice between supplier invoice load and kit load beside the button.
        /// </summary>
        private void btnCaricoFattureFornitore_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                cmsCarico.Show(btnCaricoFattureFornitore, btnCaricoFattureFornitore.Width, 0);
            }

        }

        /// <summary>
        /// Sezionale is cleared here because GlobalObject is shared: without it the "K" left by the
        /// kit entry would still be set when a normal supplier invoice screen opens.
        /// </summary>
        private void fatturaFornitoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.Sezionale = "";
                GlobalObject.NomeForm = "Carico Fattura Fornitore";
                utility.aperturaFormInPanel(new frmCaricoFatturaRic(this, false, false), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// The same search screen as the supplier invoice entry, with Sezionale "K" and true as
        /// third argument instead of "" and false.
        /// </summary>
        private void kitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Carico Fattura";
                GlobalObject.Sezionale = "K";
                utility.aperturaFormInPanel(new frmCaricoFatturaRic(this, false, true), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Opens the transport document search screen in the content panel.
        /// </summary>
        private void btnDocumentoDiTrasporto_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Ricerca Documento Di Trasporto";
                //Fase di Istanziamento del form
                utility.aperturaFormInPanel(new frmDocumentoDiTrasportoRic(), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Offers the DDT search screen and the DDT report as a context menu beside the button.
        /// </summary>
        private void btnRiepilogoDDT_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                cmsRiepilogoDDT.Show(btnRiepilogoDDT, btnRiepilogoDDT.Width, 0);
            }
        }

        /// <summary>
        /// Passes this window to the search screen along with false.
        /// </summary>
        private void ricercaMovimentiDDTSospesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Movimenti DDT Sospesi";
                utility.aperturaFormInPanel(new frmMovimentiDDTRic(this, false), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Query, query name and report layout are built in that order and passed together to
        /// ServiceStampaReport.Stampa.
        /// </summary>
        private void stampaRiepilogoDDTSospesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                try
                {
                    string _query = queryCore.qryDDTSospesi();
                    string _nomeQuery = "qryDDTSospesi";

                    ServiceStampaReport serviceStampaReport = new ServiceStampaReport();
                    ReportCore rpt = new ReportCore();

                    serviceStampaReport.Stampa(_query, _nomeQuery, rpt.reportDDTSospesi());
                }
                catch (Exception ex)
                {
                    // Any failure while building or printing the report is logged with its stack
                    // trace, message, this form's name and the current method's name; the user
                    // stays on the current screen.
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, MethodBase.GetCurrentMethod().ToString(), true);
                }
            }
        }

        /// <summary>
        /// Opens the context menu with the two processing options beside the button.
        /// </summary>
        private void btnElaborazione_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                cmsElaborazioneDocumenti.Show(btnElaborazione, btnElaborazione.Width, 0);

            }
        }

        /// <summary>
        /// Unlike the other processing entries, this form is shown modelessly with Show, so the
        /// user can keep using the main window while it is open.
        /// </summary>
        private void elaboraDocumentiDiTrasportoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Elabora Fatture";
                frmElaboraFattureDifferite frmelabora = new frmElaboraFattureDifferite();
                if (frmelabora.IsDisposed)
                {
                    //crea un nuovo oggetto del form se è appena stato chiuso
                    frmelabora = new frmElaboraFattureDifferite();
                }

                //prima di visualizzare il form viene caricato il "vuoto"
                //in modo da poter visualizzare l'effetto 'Blinking'
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);

                // The blend animation is requested on the form's handle before Show, while the
                // home page already fills the content panel behind it.
                frmelabora.MdiChildrenMinimizedAnchorBottom = true;
                AnimateWindow(frmelabora.Handle, 180, AnimateWindowFlgs.AW_BLEND);

                //visualizza solo il form
                frmelabora.Show();
            }
        }

        /// <summary>
        /// ShowDialog blocks until the contracts form is closed, and the following Dispose releases
        /// it as soon as it returns.
        /// </summary>
        private void elaboraContrattiClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Elaborazione Contratti";
                frmElaboraFattureContratti frmcontratti = new frmElaboraFattureContratti();
                //se il form è stato chiuso viene istanziato un nuovo oggetto
                if (frmcontratti.IsDisposed)
                {
                    frmcontratti = new frmElaboraFattureContratti();
                }

                // Here the animation is requested before the home page is loaded into the panel,
                // the reverse of the DDT processing entry.
                AnimateWindow(frmcontratti.Handle, 180, AnimateWindowFlgs.AW_BLEND);

                //prima di visualizzare il form viene caricato il "vuoto"
                //in modo da poter visualizzare l'effetto 'Blinking'
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);

                frmcontratti.MdiChildrenMinimizedAnchorBottom = true;
                frmcontratti.ShowDialog();
                frmcontratti.Dispose();
            }
        }

        /// <summary>
        /// Opens the invoice-type context menu beside the button; each entry chooses a different
        /// invoice series.
        /// </summary>
        private void btnFatturaImmediataDifferitaIngrosso_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                cmsFatture.Show(btnFatturaImmediataDifferitaIngrosso,
                    btnFatturaImmediataDifferitaIngrosso.Width, 0);
            }
        }

        /// <summary>
        /// The four invoice entries differ only in the series code written to
        /// GlobalObject.sezionaleFattura, "FPR" here; the search screen is always built with true.
        /// </summary>
        private void ingrossoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Fattura Differita";
                GlobalObject.sezionaleFattura = "FPR";
                utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Same as the wholesale entry, with series "FPRA".
        /// </summary>
        private void dettaglioCasoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Fattura Differita";
                GlobalObject.sezionaleFattura = "FPRA";
                utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Same as the wholesale entry, with series "FPRB".
        /// </summary>
        private void eCommerceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Fattura Differita";
                GlobalObject.sezionaleFattura = "FPRB";
                utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Same as the wholesale entry, with series "FPA".
        /// </summary>
        private void pubblicaAmministrazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Fattura Differita";
                GlobalObject.sezionaleFattura = "FPA";
                utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// The series is copied from GlobalObject.SezionaleAutoFattura instead of a fixed code, and
        /// the screen name differs from the other invoice entries.
        /// </summary>
        private void autoFatturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Auto Fattura";
                GlobalObject.sezionaleFattura = GlobalObject.SezionaleAutoFattura;
                utility.aperturaFormInPanel(new frmFatturaDifferitaRic(true), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Opens the context menu with the two posting options beside the button.
        /// </summary>
        private void btnContabilizzaDocumenti_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                cmsContabilizzaDocumenti.Show(btnContabilizzaDocumenti, btnContabilizzaDocumenti.Width, 0);
            }
        }

        /// <summary>
        /// Modal like the contracts entry: the home page is loaded behind it, and the form is
        /// disposed once ShowDialog returns.
        /// </summary>
        private void contabilizzaEsportaFattureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Esportazione Massiva Fatture";
                frmEsportazioneFattura frmesportazione = new frmEsportazioneFattura();
                if (frmesportazione.IsDisposed)
                {
                    frmesportazione = new frmEsportazioneFattura();
                }

                AnimateWindow(frmesportazione.Handle, 180, AnimateWindowFlgs.AW_BLEND);
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);

                frmesportazione.MdiChildrenMinimizedAnchorBottom = true;
                frmesportazione.ShowDialog();
                frmesportazione.Dispose();
            }
        }

        /// <summary>
        /// Unlike the other modal entries, the content panel is not reset to the home page, so
        /// whatever screen was open stays behind this dialog.
        /// </summary>
        private void contabilizzaFattureFornitoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Contabilizza Fatture Fornitore";
                frmContabilizzaCaricoFattura frmcontabilizza = new frmContabilizzaCaricoFattura();

                AnimateWindow(frmcontabilizza.Handle, 180, AnimateWindowFlgs.AW_BLEND);

                frmcontabilizza.MdiChildrenMinimizedAnchorBottom = true;
                frmcontabilizza.ShowDialog();
                frmcontabilizza.Dispose();
            }
        }

        /// <summary>
        /// Opens the warehouse transfer search screen after setting the shared screen name.
        /// </summary>
        private void btnTrasferimentoMagazzino_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                GlobalObject.NomeForm = "Trasferimento Magazzino";
                utility.aperturaFormInPanel(new frmTrasferimentoMagazzinoRic(), GlobalObject.pnlContenitoreForm);
            }
        }

        /// <summary>
        /// Toggles the accounting sub-panel, collapsing any other open sub-menu.
        /// </summary>
        private void btnContabilita_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                showSubMenu(pnlSubMenuContabilita);
            }
        }

        /// <summary>
        /// Opens the issued and purchase invoice summary options as a context menu beside the
        /// button.
        /// </summary>
        private void btnRiepilogoFatture_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
            {
                cmsRiepilogoFatture.Show(btnRiepilogoFatture, btnRiepilogoFatture.Width, 0);
            }
        }
        #endregion
    }
}
