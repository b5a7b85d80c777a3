using CustomMessageBox;
using VelvaNor;
using VelvaNor.Exceptions;
using VelvaNor.Service;
using KeyContab_V6.Model.ExtensionClass;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    public partial class frmArticoloCategoriaRic : Form
    {
        private Form frmChiamante;
        private readonly Boolean frmRichiamato;

        //Variabili per alloggiare la locazione del mouse al momento del click destro
        private DataGridViewCellEventArgs mouseLocation;

        //Creo i riferimenti ai service per richiamare i metodi necessari
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        private UtilityFile utilityFile = new UtilityFile();
        private Utility utility = new Utility();

        private QueryCore queryCore = new QueryCore();
        private VelvaNor.Service.IService.IService<CategoriaArticoloViewModel> serArtCat = new Service<CategoriaArticoloViewModel>();
        private DataTable dtDataSource = new DataTable();

        /// <summary>
        /// COSTRUTTORE DELLA FORM
        /// </summary>
        /// <param name="FrmChiamante"> FORM SU CUI INVIARE i DATI</param>
        /// <param name="frmRichiamato">RICHIAMATO = TRUE E ENABLE SU FALSE X IL CHIAMANTE</param>
        public frmArticoloCategoriaRic(Form FrmChiamante, Boolean frmRichiamato = false)
        {
            this.frmChiamante = new Form();
            this.frmChiamante = FrmChiamante;
            this.frmRichiamato = frmRichiamato;

            InitializeComponent();
        }

        /// <summary>
        /// Bottone chiudi form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChiudiForm_Click(object sender, EventArgs e)
        {
            chiudiForm();
        }

        /// <summary>
        /// Logica x la chiusura della form
        /// </summary>
        private void chiudiForm()
        {
            if (!frmRichiamato)
            {
                utility.aperturaFormInPanel(new frmPaginaPrincipale(), GlobalObject.pnlContenitoreForm);
                Dispose();
            }
            else
            {
                frmChiamante.Enabled = true;
                Dispose();
            }
        }

        /// <summary>
        /// Ricarica Categoria Articoli
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRicarica_Click(object sender, EventArgs e)
        {
            ricaricaCategoriaArticoli();
        }

        /// <summary>
        /// Pulisce i filtri di ricerca
        /// </summary>
        private void PulisciTextBox()
        {
            txbFiltriDescrizione.Text = "";
            txbFiltriIdCategoriaArticolo.Text = "";
        }

        /// <summary>
        /// Ricarica Categoria Articoli
        /// </summary>
        private void ricaricaCategoriaArticoli()
        {
            try
            {
                dtDataSource = serArtCat.GetAll(queryCore.qryCategoriaArticoloRic());
                dtgvCategoriaArticolo.DataSource = dtDataSource;
                dtgvCategoriaArticolo.formattazioneGriglia();
                PulisciTextBox();
                txbFiltriDescrizione.Focus();
            }
            //Gestisco l'eccezione del database non presente
            catch (DatabaseNonPresenteException ex)
            {
                RJMessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message,
                                                       Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Abilita-disabilita i bottoni x togliere la possbilità di inserimento/elimina
        /// </summary>
        /// <param name="valore"></param>
        private void AbilitaDisabilitaBottoni(Boolean valore)
        {
            btnNuovo.Enabled = !valore;
            btnElimina.Enabled = !valore;
            btnEsportaCSV.Enabled = !valore;
        }

        /// <summary>
        /// Caricamento della form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmArticoloCategoriaRic_Load(object sender, EventArgs e)
        {
            //Gestisco l'abilitazione dei bottoni
            AbilitaDisabilitaBottoni(frmRichiamato);

            //Carico le categorie
            ricaricaCategoriaArticoli();

            //Se è stata richiamata da un'altra form uso il menu di selezione
            if (frmRichiamato)
            {
                //Assegno il menu strip di selezione delle categorie
                dtgvCategoriaArticolo.ContextMenuStrip = cmsSeleziona;
            }
            else
            {
                //Assegno il menu strip di modifica/eliminazione delle categorie
                dtgvCategoriaArticolo.ContextMenuStrip = cmsInfo;
            }

            new CaricaPermessi().controlloPermessiFormRicerca(btnNuovo, btnElimina, btnEsportaCSV, base.Name);

            //Setto il focus sulla Descrizione
            txbFiltriDescrizione.Focus();
        }

        /// <summary>
        /// Invio dati
        /// </summary>
        public void selezionaDati()
        {
            //Controllo se ho selezionato qualcosa
            if (dtgvCategoriaArticolo.CurrentRow != null)
            {
                //Invio i dati
                if (frmRichiamato)
                {
                    frmChiamante.Enabled = true;
                    frmChiamante.ActiveControl.Text = dtgvCategoriaArticolo.CurrentRow.Cells[0].Value.ToString();
                }
                else
                {
                    //Invio i dati
                    utility.aperturaFormInPanel(new frmArticoloCategoria(dtgvCategoriaArticolo.CurrentRow.Cells[0].Value.ToString(), false), GlobalObject.pnlContenitoreForm);
                }

                //Chiudo la form
                Dispose();
            }
        }

        /// <summary>
        /// Bottone esporta CSV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEsportaCSV_Click(object sender, EventArgs e)
        {
            EsportaCSV();
        }

        /// <summary>
        /// Esporta in CSV
        /// </summary>
        private void EsportaCSV()
        {
            //Esporto in CSV
            utilityFile.FileDatatableToCSV(dtgvCategoriaArticolo, "ArticoloCategoria.csv", false);
            RJMessageBox.Show("Il File ArticoloCategoria.csv" +
                              " è stato Storato Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Bottone Elimina
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnElimina_Click(object sender, EventArgs e)
        {
            Elimina();
        }

        //Logica di Eliminazione
        private void Elimina()
        {
            //controllo ke la grid non sia vuota
            if (dtgvCategoriaArticolo.CurrentRow != null)
            {
                DataGridViewSelectedRowCollection drc = dtgvCategoriaArticolo.SelectedRows;
                //Mi assicuro che abbia selezionato qualcosa
                if (drc.Count == 0)
                {
                    //Caso in cui non ha selezionato nulla
                    RJMessageBox.Show("Nessuna Riga Selezionata!", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Delete x id
                if (RJMessageBox.Show("Sei Sicuro Di Voler Eliminare Le categorie selezionate?", "Elimina",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Information)
                    .Equals(DialogResult.Yes))
                {
                    string cond = "";

                    for (int i = 0; i < drc.Count; i++)
                    {
                        //Confronto Sulle Varie ID
                        cond += dtgvCategoriaArticolo.Columns["idCategoriaArticolo"].Name +
                                " = '" +
                                drc[i].Cells["idCategoriaArticolo"].Value.ToString().Replace("'", "''") + "' OR ";
                    }

                    //Elimino l'ultimo simboli OR
                    cond = cond.Substring(0, cond.Length - 3);

                    if (serArtCat.Delete("ArticoloCategoria", cond) == false)
                    {
                        RJMessageBox.Show("Errore nell'eliminazione della categoria!", "Warning",
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        RJMessageBox.Show("Categorie Eliminate", "Elimina",
                                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                //ricarico la griglia
                ricaricaCategoriaArticoli();

                //Se la datagrid non è vuota deseleziono la cella corrente
                if (dtgvCategoriaArticolo.CurrentCell != null)
                    dtgvCategoriaArticolo.CurrentCell.Selected = false;

            }
        }

        /// <summary>
        /// Bottone Nuovo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNuovo_Click(object sender, EventArgs e)
        {
            Nuovo();
        }

        //Logica del Nuovo
        private void Nuovo()
        {
            var codice = "";

            try
            {
                // Incremento progressivo in base alla tabella per Codice Articolo Categoria
                codice = serArtCat.IncrementaProgressivo("idCategoriaArticolo", "ArticoloCategoria", 4, "");

                // Apertura form su panel
                utility.aperturaFormInPanel(new frmArticoloCategoria(codice, true), GlobalObject.pnlContenitoreForm);

                //Distruggo la form
                Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message,
                                                       Name, MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        /// <summary>
        /// Tasti scorciatoia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmArticoloCategoriaRic_KeyUp(object sender, KeyEventArgs e)
        {
            //Tasti di scelta rapida
            if (e.KeyCode.Equals(Keys.F2) && !frmRichiamato && btnNuovo.Enabled)
                Nuovo();

            if (e.KeyCode.Equals(Keys.F10) && !frmRichiamato && btnElimina.Enabled)
                Elimina();

            if (e.KeyCode.Equals(Keys.F11) && btnEsportaCSV.Enabled)
                EsportaCSV();

            if (e.KeyCode.Equals(Keys.F6))
                ricaricaCategoriaArticoli();

            if (e.KeyCode.Equals(Keys.Escape))
                chiudiForm();

            if (e.KeyCode.Equals(Keys.Down))
                dtgvCategoriaArticolo.Select();
        }

        //FILTRI DI RICERCA DINAMICA
        private void txbFiltri_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = System.Drawing.Color.YellowGreen;
        }

        private void txbFiltri_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Seleziono i dati nella griglia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvCategoriaArticolo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            selezionaDati();
        }

        /// <summary>
        /// Logica dei filtri
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txbFiltri_TextChanged(object sender, EventArgs e)
        {
            dtDataSource.DefaultView.RowFilter = generaFiltro();
        }

        /// <summary>
        /// Metodo che mi genera il filtro
        /// </summary>
        /// <returns></returns>
        private string generaFiltro()
        {
            // Stringa Contenente il FIltro
            string filEsteso = "";
            bool filtroTrovato = false;

            //Scorro i controlli dei filtri
            foreach (Control CurControl in pnlFiltri.Controls)
            {
                if (CurControl is TextBox || CurControl is CheckBox)
                {
                    // Ricavo il filtro sul controllo corrente
                    filEsteso += utility.generaFiltro(CurControl, ref filtroTrovato, Name);
                }
            }

            return filEsteso;
        }

        /// <summary>
        /// Seleziono i dati nella jdl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgvCategoriaArticolo_KeyUp_1(object sender, KeyEventArgs e)
        {
            //Controllo se ho premuto il tasto invio la selezione dei dati
            if (e.KeyCode.Equals(Keys.Enter))
            {
                selezionaDati();
            }
        }

        /// <summary>
        /// Prelevo la locazione al momento del click destro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LocazioneMouse(object sender, DataGridViewCellEventArgs e)
        {
            mouseLocation = e;
        }

        /// <summary>
        /// Menù contestuale modifica
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modificaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //controllo ke la grid non sia vuota
            if (dtgvCategoriaArticolo.CurrentRow != null && mouseLocation.RowIndex > -1)
            {
                utility.aperturaFormInPanel(new frmArticoloCategoria(dtgvCategoriaArticolo.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString(), false), GlobalObject.pnlContenitoreForm);

                //Chiudo la form
                Dispose();
            }
        }

        /// <summary>
        /// Menù contestuale elimina
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //controllo ke la grid non sia vuota
            if (dtgvCategoriaArticolo.CurrentRow != null && mouseLocation.RowIndex > -1)
            {
                if (RJMessageBox.Show("Sei Sicuro di Voler Eliminare il Record? ", "Elimina",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    try
                    {
                        if (serArtCat.Delete("ArticoloCategoria", "idCategoriaArticolo = '" +
                            dtgvCategoriaArticolo.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString().Replace("'", "''") + "'"))
                        {
                            RJMessageBox.Show("Categoria Articolo Eliminata!", "Info",
                                              MessageBoxButtons.OK, MessageBoxIcon.Information);

                            //ricarico la griglia
                            ricaricaCategoriaArticoli();

                            //Se la datagrid non è vuota deseleziono la cella corrente
                            if (dtgvCategoriaArticolo.CurrentCell != null)
                                dtgvCategoriaArticolo.CurrentCell.Selected = false;
                        }
                        else
                        {
                            RJMessageBox.Show("Eliminazione Record Fallita");
                        }
                    }
                    catch (Exception ex)
                    {
                        serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt",
                                                               ex.Message, Name,
                                                               MethodBase.GetCurrentMethod().ToString(), true);
                    }
                }
            }
        }

        /// <summary>
        /// Menù contestuale seleziona dati
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selezionaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //controllo ke la grid non sia vuota e gestisco se clicco sull'header
            if (dtgvCategoriaArticolo.CurrentRow != null && mouseLocation.RowIndex > -1)
            {
                frmChiamante.Enabled = true;
                frmChiamante.ActiveControl.Text = dtgvCategoriaArticolo.Rows[mouseLocation.RowIndex].Cells[0].Value.ToString();

                Dispose();
            }
        }

        /// <summary>
        /// Bottone di stampa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable dtSource = dtDataSource;
            dtSource.DefaultView.RowFilter = generaFiltro();
            dtSource = dtDataSource.DefaultView.ToTable();
            //Creo il dataset e le tabelle
            DataSet ds = new DataSet();
            ds.Tables.Add(dtSource);
            ds.Tables[0].TableName = "ArticoloCategoria";

            try
            {
                // Creo un servizio per la gestione della stampa
                ServiceStampaReport serStampa = new ServiceStampaReport();

                // Creo il servizio con la logica per stampare in base al filtro di ricerca
                ReportCore report = new ReportCore();

                // Avvio la stampa con il report selezionato in base ai filtri di ricerca
                serStampa.StampaMultiDataTable(ds, report.reportArticoloCategoria(), true);

                // Cancello il dataset
                ds.Dispose();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt",
                                                ex.Message, Name,
                                                MethodBase.GetCurrentMethod().ToString(), true);
            }
        }

        private void btnImportaXML_Click(object sender, EventArgs e)
        {
            utilityFile.EsportaXmlXsd("ArticoloCategoria", (dtgvCategoriaArticolo.DataSource as DataTable).Copy(), false);
        }
    }
}
