using System.Diagnostics;
using KeyContab_V6.Model.Enumerazioni;
using System.Runtime.InteropServices;
using VelvaNor;
using CustomMessageBox;
using KeyContab_V6.View;
using VelvaNor.Service;
using KeyContab_V6_Oblevel.Models.Services;

namespace KeyContab_V6_Oblevel.View;

public partial class frmMain : Form
{
    #region DECLARE ELEMENT

    //ULTILITY
    Utility utility = new Utility();
    //SERVIZI
    ServiceOblevel serviceOblevel = new ServiceOblevel();
    //FILE UTILITY
    UtilityFile utilityFile = new UtilityFile();
    
    int Uscita;
    #endregion

    #region EXTERN DLL

    [DllImport("user32.dll")]
    private static extern bool AnimateWindow(IntPtr hand, int time, AnimateWindowFlgs flags);
    #endregion

    #region CONSTRUCTORS
    public frmMain()
    {
        InitializeComponent();

        GlobalObject.pnlContenitoreForm = pnlContenitore;
        MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;
        utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
    }


    #endregion

    #region METHODS

    [DllImport("user32.DLL", CharSet = CharSet.Auto)]
    private static extern void ReleaseCapture();
    [DllImport("user32.DLL", CharSet = CharSet.Auto)]
    private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

    private void pnlBarraTitolo_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left && e.Clicks >= 2)
        {
            MaximizeMinimize();
            return;
        }

        ReleaseCapture();
        SendMessage(Handle, 0x112, 0xf012, 0);
    }

    private void MaximizeMinimize()
    {
        if (WindowState == FormWindowState.Normal)
        {
            WindowState = FormWindowState.Maximized;
            MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;
        }
        else
        {
            WindowState = FormWindowState.Normal;
            CenterToScreen();
        }
    }

    private void frmMain_Load(object sender, EventArgs e)
    {
        this.customDesign();

        GlobalObject.frmPrincipale = this;
    }

    private void customDesign()
    {
        pnlSubMenuArchivio.Visible = false;
    }

    private void pctCloseApp_Click(object sender, EventArgs e)
    {
        var chiudi = RJMessageBox.Show("Sei Sicuro Di Voler Chiudere L'Applicazione!", "Chiudi Applicazione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (chiudi.Equals(DialogResult.Yes))
        {
            this.Close();
        }
    }
    private void ChiudiApplicazione()
    {
        var chiudi = RJMessageBox.Show("Sei Sicuro Di Voler Chiudere L'Applicazione!", "Chiudi Applicazione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (chiudi.Equals(DialogResult.Yes))
        {

            string percorso = GlobalObject.ServerPath + @"\Risorse\UserConnected\" + GlobalObject.nomeUtente + ".User";
            //Se contiene solo un rigo andiamo a cancellare il file
            if (File.Exists(percorso))
            {
                if (File.ReadAllLines(percorso).Length == 1)
                {
                    File.Delete(percorso);
                }
                else
                {
                    string[] righi = File.ReadAllLines(percorso);
                    //Togliamo una riga che si riferisce al nostro access point
                    List<string> nuovoRighi = new List<string>();

                    for (int i = 0; i < righi.Length; i++)
                    {
                        string[] campi = righi[i].Split('|');
                        if (Environment.MachineName != campi[2])
                        {
                            nuovoRighi.Add(righi[i]);
                        }
                    }

                    File.WriteAllLines(percorso, nuovoRighi);
                }
            }
            Application.Exit();
        }
    }
    private void pctMaxRes_Click(object sender, EventArgs e)
    {
        MaximizeMinimize();
    }

    private void pctMin_Click(object sender, EventArgs e)
    {
        this.WindowState = FormWindowState.Minimized;
    }


    private void showSubMenu(Panel subMenu = null)
    {
        if (!subMenu.Visible)
        {
            this.customDesign();
            subMenu.Visible = true;
        }
        else
        {
            subMenu.Visible = false;
        }
    }

    private void timerUtente_Tick(object sender, EventArgs e)
    {
        lblNomeUtente.Text = GlobalObject.nomeUtente + " Livello Utente: " + GlobalObject.livelloUtente + " "
            + "Azienda: " + GlobalObject.NomeAzienda + ", Anno Selezionato: " + GlobalObject.AnnoSelezionato;
        lblNomeForm.Text = GlobalObject.NomeForm;

        if (File.Exists(GlobalObject.ServerPath + @"\Risorse\exit.dll") && Uscita == 0)
        {
            Uscita = 1;
            TimerChiusura.Enabled = true;
            TimerChiusura.Start();
            RJMessageBox.Show("Attenzione il Software sarà Chiuso Fra 3 minuti per Manutenzione, Si Prega di salvare ciò che si stava facendo per non perdere Dati."
            , "MANUTENZIONE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //File dell'utente tolto (accesso forzato da un'altra postazione): disconnessione dopo l'avviso
        if (!File.Exists(GlobalObject.ServerPath + @"\Risorse\UserConnected\" + GlobalObject.nomeUtente + ".user") && Uscita == 0)
        {
            Uscita = 1;
            KeyContab.Text = "Chiusura Software";
            KeyContab.BalloonTipText = "Un' Altro Utente ha loggato con il Tuo Account a breve verrai Disconnesso!";
            KeyContab.BalloonTipTitle = "Disconnessione In Corso";
            KeyContab.ShowBalloonTip(1500);
            TimerDisconnessioneForzata.Enabled = true;
        }
    }


    private void logOut()
    {
        if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
        {
            var pulsanteCliccato = RJMessageBox.Show("Sei Sicuro Di Voler Uscire?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (pulsanteCliccato.Equals(DialogResult.Yes))
            {
                Process.Start(new ProcessStartInfo("KeyContab_V6_Login.exe"));
                File.Delete(GlobalObject.ServerPath + @"\Risorse\UserConnected\" + GlobalObject.nomeUtente + ".user");
                Application.Exit();
            }
        }
    }

    private void pctbUtente_DoubleClick(object sender, EventArgs e)
    {
#if DEBUG
        GlobalObject.livelloUtente = (int)GlobalObject.Livelli.amministratore;
#endif
    }

    private void TimerChiusura_Tick(object sender, EventArgs e)
    {
        Application.Exit();
    }

    private void pctUtente_Click(object sender, EventArgs e)
    {
        cmsUser.Show(pctUtente, pctUtente.Width, 37);
    }

    private void utentiConnessiToolStripMenuItem_Click(object sender, EventArgs e)
    {
        //Per avere l'utente loggato
        if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
        {
            GlobalObject.NomeForm = "Utenti Connessi";
            utility.aperturaFormInPanel(new frmUtentiConnessi(), GlobalObject.pnlContenitoreForm);
        }
    }

    private void TimerDisconnessioneForzata_Tick(object sender, EventArgs e)
    {
        Application.Exit();
    }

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

    private void btnLogout_Click(object sender, EventArgs e)
    {
        //Per avere l'utente loggato
        if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
        {
            logOut();
        }
    }
    
    private void btnImpostazioniSpring_Click(object sender, EventArgs e)
    {
        new frmOpzioniSpring{MdiChildrenMinimizedAnchorBottom = true}.ShowDialog();
    }

    private void utentiToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (GlobalObject.livelloUtente == (int)GlobalObject.Livelli.amministratore)
        {
            GlobalObject.NomeForm = "Utenti";
            utility.aperturaFormInPanel(new frmAmministrazioneUtenti(), GlobalObject.pnlContenitoreForm);
        }
    }

    private void permessiToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (GlobalObject.livelloUtente == (int)GlobalObject.Livelli.amministratore)
        {
            GlobalObject.NomeForm = "Permessi";
            utility.aperturaFormInPanel(new frmPermessiForm(), GlobalObject.pnlContenitoreForm);
        }
    }

    private void btnImportazione_Click(object sender, EventArgs e)
    {
        if (serviceOblevel.ImportaSuNostroDB())
            RJMessageBox.Show("Dati importati correttamente sul database SQL", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void btnArchivio_Click(object sender, EventArgs e)
    {
        //Per avere l'utente loggato
        if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
        {
            showSubMenu(pnlSubMenuArchivio);
        }
    }

    private void btnFase_Click(object sender, EventArgs e)
    {
        //Per avere l'utente loggato
        if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
        {
            GlobalObject.NomeForm = "Fasi";
            utility.aperturaFormInPanel(new frmFaseRic(this, false), GlobalObject.pnlContenitoreForm);
        }
    }

    private void impostazioniMailToolStripMenuItem_Click(object sender, EventArgs e)
    {
        //Per avere l'utente loggato
        if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
        {
            var apriImpostazioni = new frmOpzioniMailInvio();
            apriImpostazioni.MdiChildrenMinimizedAnchorBottom = true;
            apriImpostazioni.ShowDialog();
        }
    }

    private void btnEsportaXML_Click(object sender, EventArgs e)
    {
        var percorsi = utilityFile.DeserializeXMLFileToObject<KeyContab_V6_Oblevel.Models.ViewModels.OpzioniPercorsiViewModel>(GlobalObject.ServerPath + "\\Risorse", "OpzioniPercorsi");
        if (percorsi != null)
        {
            if (!string.IsNullOrEmpty(percorsi.PathExportXML))
            {
                var datiOrdini = serviceOblevel.CaricaGrigliaFase(true);
                if (datiOrdini.Rows.Count > 0)
                {
                    for (var i = 0; i < datiOrdini.Rows.Count; i++)
                    {
                        KeyContab_V6_Oblevel.Models.ViewModels.RPOrderGenerator odp = new KeyContab_V6_Oblevel.Models.ViewModels.RPOrderGenerator();
                        odp.Ordine = odp.PopolaDTO(datiOrdini.Rows[i]);
                        var nomeFile = @"Elaborato_" + DateTime.Now.Day + DateTime.Now.Month + DateTime.Now.Year + @"_" + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + DateTime.Now.Millisecond;
                        utilityFile.FileXMLfromDTO<KeyContab_V6_Oblevel.Models.ViewModels.RPOrderGenerator>(odp, percorsi.PathExportXML, nomeFile);
                        serviceOblevel.UpdateEsportazione(datiOrdini.Rows[i]["Contatore"].ToString());
                    }

                    RJMessageBox.Show("Esportazione effettuta con successo", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    RJMessageBox.Show("Non ci sono dati da esportare", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                ConfiguraPercorsi();
            }
        }
        else
        {
            ConfiguraPercorsi();
        }
    }

    private void btnImportaXML_Click(object sender, EventArgs e)
    {
        var percorsi = utilityFile.DeserializeXMLFileToObject<KeyContab_V6_Oblevel.Models.ViewModels.OpzioniPercorsiViewModel>(GlobalObject.ServerPath + "\\Risorse", "OpzioniPercorsi");
        if (percorsi != null)
        {
            if (!string.IsNullOrEmpty(percorsi.PathImportXML))
            {
                var elementi = Directory.GetFiles(percorsi.PathImportXML);
                if (elementi.Length != 0) {
                    for (var f = 0; f < elementi.Length; f++)
                    {
                        var nomeFile = elementi[f].Split(@"\").Last().Replace(".xml","");
                        var obj = utilityFile.DeserializeXMLFileToObject<KeyContab_V6_Oblevel.Models.ViewModels.SheetFeedback>(percorsi.PathImportXML, nomeFile);
                        for (var i = 0; i < obj.PartFeedbackList.Count; i++)
                        {
                            if(!string.IsNullOrEmpty(obj.PartFeedbackList[i].Order))
                            {
                                var responso = serviceOblevel.AggiornaTempi(obj.PartFeedbackList[i]);
                                if (responso)
                                {
                                    var conatoreOrdine = utility.RecuperaCampo("Fase", "Contatore", @"Num_ODP = '" + obj.PartFeedbackList[i].Order.Replace("'", "''") + @"'");
                                    var codiceArticolo = utility.RecuperaCampo("Fase", "CodArt", @"Num_ODP = '" + obj.PartFeedbackList[i].Order.Replace("'", "''") + @"'");
                                    var Quantita = utility.RecuperaCampo("Fase", "Quantita", @"Num_ODP = '" + obj.PartFeedbackList[i].Order.Replace("'", "''") + @"'");
                                    var datetime = DateTime.Now.ToString("d").Replace("/","");
                                    var datoCSV = "TipoRecord;Data;Contatore;NumeroOrdineProduzione;CodiceArticolo;Quantita";
                                    datoCSV = datoCSV + "\n" + "TES;" + datetime + @";" + conatoreOrdine + @";" + obj.PartFeedbackList[i].Order + @";" + codiceArticolo + @";" + Quantita;

                                    File.WriteAllText(percorsi.PathExportCSV + @"\AVP_" + obj.PartFeedbackList[i].Order + ".csv", datoCSV);
                                }
                            }
                            
                        }

                        RJMessageBox.Show("Importazione effettuata con successo", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    RJMessageBox.Show("Non ci sono dati da importare", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                ConfiguraPercorsi();
            }
        }
        else
        {
            ConfiguraPercorsi();
        }
    }

    private void ConfiguraPercorsi()
    {
        RJMessageBox.Show("Configura i percorsi", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        var formpercorsi = new frmOpzioniPercorsi();
        formpercorsi.MdiChildrenMinimizedAnchorBottom = true;
        formpercorsi.ShowDialog();
    }

    private void impostazioniPercorsiToolStripMenuItem_Click(object sender, EventArgs e)
    {
        //Per avere l'utente loggato
        if (!string.IsNullOrEmpty(GlobalObject.nomeUtente))
        {
            var apriImpostazioni = new frmOpzioniPercorsi();
            apriImpostazioni.MdiChildrenMinimizedAnchorBottom = true;
            apriImpostazioni.ShowDialog();
        }
    }
    #endregion
}
