using CustomMessageBox;
using KeyContab_V6_Ixvolin.Model.ViewModel;
using VelvaNor;
using VelvaNor.ExtensionClass;
using VelvaNor.Service;
using VelvaNor.Service.IService;
using System.Data;

namespace KeyContab_V6.View
{
    /// Form for viewing and editing the details of an employee.
    public partial class frmDipendente : Form

    {
        private readonly string codiceDipendente;
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        private readonly IService<DipendenteViewModel> _service = new Service<DipendenteViewModel>();
        private Utility utility = new Utility();
        private Model.Service.QueryCore queryCore = new Model.Service.QueryCore();
        private bool nuovoDipendente;
        private bool Modificato;

        /// <summary>
        /// Constructor for creating an instance of the frmDipendente form.
        /// </summary>
        /// <param name="codiceDipendente">The codiceDipendente parameter is a string that represents the Dipendente code.</param>
        /// <param name="NuovoDipendente">The "NuovoDipendente" parameter is a boolean value that indicates whether a new employee
        /// is being created or an existing one is being edited: true
        /// if a new employee is being created, and false if an existing employee is being edited.
        /// </param>
        public frmDipendente(string codiceDipendente, bool NuovoDipendente = false)
        {
            InitializeComponent();
            this.codiceDipendente = codiceDipendente;
            nuovoDipendente = NuovoDipendente;
            txbCodiceDipendente.Text = this.codiceDipendente;
            abilitaDisabilitaBottoni(!NuovoDipendente);
            abilitaDisabilitaTesti(NuovoDipendente);
        }

        /// <summary>
        /// The function retrieves the details of the current employee from the database and populates the form
        /// with the retrieved data.
        /// </summary>
        private void CaricaDipendenteCorrente()
        {
            try
            {
                DataRow dtDipendenteCorrente = _service.Get(queryCore.qryDipendenteGET(), "CodiceDipendente = '" + txbCodiceDipendente.Text.Replace("'", "''") + "'");

                if (dtDipendenteCorrente == null)
                    return;

                popolaTextBoxFromDipendenteCorrente(dtDipendenteCorrente);
                Modificato = false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString());
                return;

            }
        }

        /// <summary>
        /// The function `popolaTextBoxFromDipendenteCorrente` populates various text boxes with data from the current
        /// employee's data row.
        /// </summary>
        /// <param name="dtDipendenteCorrente">The parameter `dtDipendenteCorrente` is a `DataRow` object that represents the
        /// current row of data from a database table. It contains the data for the current employee. The function
        /// `popolaTextBoxFromDipendenteCorrente` is used to populate various text boxes in the form with the data from this
        /// data row.</param>
        private void popolaTextBoxFromDipendenteCorrente(DataRow dtDipendenteCorrente)
        {
            txbCognome.Text = dtDipendenteCorrente["Cognome"].ToString();
            txbNome.Text = dtDipendenteCorrente["Nome"].ToString();
            txbIndirizzo.Text = dtDipendenteCorrente["Indirizzo"].ToString();
            txbNumCivico.Text = dtDipendenteCorrente["NumCivico"].ToString();
            txbCitta.Text = dtDipendenteCorrente["Città"].ToString();
            txbCAP.Text = dtDipendenteCorrente["CAP"].ToString();
            txbProvincia.Text = dtDipendenteCorrente["Provincia"].ToString();
            txbPaese.Text = dtDipendenteCorrente["Paese"].ToString();
            txbCodiceFiscale.Text = dtDipendenteCorrente["CodiceFiscale"].ToString();
            txbCellulare.Text = dtDipendenteCorrente["NumTel1"].ToString();
            txbTelefono.Text = dtDipendenteCorrente["NumTel2"].ToString();
            txbEmail.Text = dtDipendenteCorrente["Email"].ToString();
            txbPec.Text = dtDipendenteCorrente["Pec"].ToString();
            txbAnnotazioni.Text = dtDipendenteCorrente["Annotazioni"].ToString();
            txbCostoDipendente.Text = dtDipendenteCorrente["CostoDipendente"].ToString().FormatTONumberDecimal();
        }
        /// <summary>
        /// The function `btnEdit_Click` calls the `Modifica` function when the button is clicked.
        /// </summary>
        /// <param name="sender">The `sender` parameter is the object that raised the event. In this case, it is the button that
        /// was clicked.</param>
        /// <param name="e">The parameter "e" is of type EventArgs. It is used to pass event data to the event handler
        /// method.</param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Modifica();
        }

        /// <summary>
        /// The function `Modifica()` disables buttons and enables text fields for editing.
        /// </summary>
        private void Modifica()
        {
            abilitaDisabilitaBottoni(false);
            abilitaDisabilitaTesti(true);
        }

        /// <summary>
        /// This function enables or disables buttons based on a given boolean value.
        /// </summary>
        /// <param name="valore">The "valore" parameter is a boolean value that determines whether the edit button is
        /// enabled. If "valore" is true, the edit button is enabled and the save button is disabled. If "valore" is false,
        /// the edit button is disabled and the save button is enabled.</param>
        private void abilitaDisabilitaBottoni(bool valore)
        {
            btnEdit.Enabled = valore;
            btnSave.Enabled = !valore;

        }
        /// <summary>
        /// This function enables or disables various text boxes based on a given boolean value.
        /// </summary>
        /// <param name="valore">The "valore" parameter is a boolean value that determines whether the textboxes should be
        /// enabled or disabled. If "valore" is true, the textboxes will be enabled. If "valore" is false, the textboxes will be
        /// disabled.</param>
        private void abilitaDisabilitaTesti(bool valore)
        {             
            txbAnnotazioni.Enabled = valore;
            txbCAP.Enabled = valore;
            txbCellulare.Enabled = valore;
            txbCitta.Enabled = valore;
            txbCodiceFiscale.Enabled = valore;
            txbEmail.Enabled = valore;
            txbPec.Enabled = valore;
            txbNome.Enabled = valore;
            txbPaese.Enabled = valore;
            txbProvincia.Enabled = valore;
            txbIndirizzo.Enabled = valore;
            txbNumCivico.Enabled = valore;
            txbCostoDipendente.Enabled = valore;
            txbCognome.Enabled = valore;
            txbTelefono.Enabled = valore;
        }
        /// <summary>
        /// The `btnSave_Click` function calls the `Salva` function to save changes.
        /// </summary>
        /// <param name="sender">The `sender` parameter is the object that triggered the event. In this case, it is the `btnSave`
        /// button.</param>
        /// <param name="e">The parameter "e" in the code is of type EventArgs. It is a parameter that is passed to the event
        /// handler functions in C#. It provides information about the event that triggered the handler.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Salva();
        }

        /// <summary>
        /// The function `Salva()` saves a new employee or the changes made to an existing employee in the database.
        /// </summary>
        private void Salva()
        {
            try
            {
                var dipendenteViewModel = new DipendenteViewModel();
                dipendenteViewModel = PopolaViewModel();

                if (utility.validazioneDati(dipendenteViewModel))
                {
                    if (nuovoDipendente)
                    {
                        if (!_service.Create(dipendenteViewModel, "Dipendente"))
                        {
                            RJMessageBox.Show("Errore nell'inserimento del dipendente!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        nuovoDipendente = false;
                    }
                    else
                    {
                        if (!_service.Update(dipendenteViewModel, "Dipendente"))
                        {
                            RJMessageBox.Show("Errore Durante la modifica", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    Modificato = false;
                    abilitaDisabilitaBottoni(true);
                    abilitaDisabilitaTesti(false);
                    lblCodiceDipendente.Focus();
                    new Form_Alert().showAlert("Salvataggio Effettuato", Form_Alert.enmType.Success);
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString());
                RJMessageBox.Show("Errore durante il salvataggio del dipendente!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// The function PopolaViewModel populates a DipendenteViewModel object with values from various text boxes and handles
        /// parsing the cost text as a double value.
        /// </summary>
        /// <returns>
        /// The method is returning an instance of the `DipendenteViewModel` class.
        /// </returns>
        private DipendenteViewModel PopolaViewModel()
        {
            var dipendenteViewModel = new DipendenteViewModel();

            dipendenteViewModel.Annotazioni = txbAnnotazioni.Text.ToUpper();
            dipendenteViewModel.CAP = txbCAP.Text.ToUpper();

            if (!txbCellulare.Text.Equals(""))
                dipendenteViewModel.NumTel1 = txbCellulare.Text.ToUpper();

            if (!txbTelefono.Text.Equals(""))
                dipendenteViewModel.NumTel2 = txbTelefono.Text.ToUpper();

            dipendenteViewModel.Città = txbCitta.Text.ToUpper();

            dipendenteViewModel.CodiceFiscale = txbCodiceFiscale.Text.ToUpper();

            dipendenteViewModel.CodiceDipendente = txbCodiceDipendente.Text.ToUpper();

            if (!txbEmail.Text.Equals(""))
                dipendenteViewModel.Email = txbEmail.Text.ToUpper();

            dipendenteViewModel.Indirizzo = txbIndirizzo.Text.ToUpper();

            dipendenteViewModel.Nome = txbNome.Text.ToUpper();
            dipendenteViewModel.Cognome = txbCognome.Text.ToUpper();

            if (!txbPec.Text.Equals(""))
                dipendenteViewModel.Pec = txbPec.Text.ToUpper();

            dipendenteViewModel.Paese = txbPaese.Text.ToUpper();
            dipendenteViewModel.NumCivico = txbNumCivico.Text.ToUpper();
            dipendenteViewModel.Provincia = txbProvincia.Text.ToUpper();
            try
            {
                dipendenteViewModel.CostoDipendente = Convert.ToDouble(txbCostoDipendente.Text);
            }
            catch (Exception)
            {
            }
            return dipendenteViewModel;
        }

        /// <summary>
        /// The frmDipendente_Load function sets the form name and controls permissions for editing and saving data.
        /// </summary>
        /// <param name="sender">The "sender" parameter is the object that triggered the event. In this case, it is the form
        /// itself.</param>
        /// <param name="e">The parameter "e" is of type EventArgs and it is used to pass event data to the event handler
        /// method.</param>
        private void frmDipendente_Load(object sender, EventArgs e)
        {
            GlobalObject.NomeForm = "Dipendente";

            if (nuovoDipendente)
                this.txbNome.Focus();
            else
                this.lblCodiceDipendente.Focus();

            CaricaPermessi caricaPermessi = new CaricaPermessi();
            caricaPermessi.controlloPermessiFormDettaglio(btnEdit, btnSave, btnPrint, this.Name);
        }

        /// <summary>
        /// The function "ChiudiForm" checks for unsaved changes and opens the employee search form in a panel before closing the
        /// current form.
        /// </summary>
        private void ChiudiForm()
        {
            if (Modificato)
                if (btnSave.Enabled)
                {
                    DialogResult result = RJMessageBox.Show("Attenzione ci sono delle modifiche effettuate non salvate, salvare prima di chiudere?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (result.Equals(DialogResult.Yes))
                    {
                        Salva();
                        if (Modificato)
                            return;
                    }
                }

            utility.aperturaFormInPanel(new frmDipendenteRic(this), GlobalObject.pnlContenitoreForm);
            this.Dispose();
        }


        /// <summary>
        /// The function "btnClosing_Click" is called when the "Closing" button is clicked, and it calls the "ChiudiForm"
        /// function to close the form.
        /// </summary>
        /// <param name="sender">The parameter "sender" is the object that triggered the event. In this case, it is the object that
        /// was clicked and caused the "btnClosing_Click" method to be executed.</param>
        /// <param name="e">The parameter "e" in the method "btnClosing_Click" is of type EventArgs. It is a parameter that is
        /// passed by the event handler and contains information about the event that occurred. In this case, it is used to
        /// handle the event when the "Click" event of the "btnClosing" control(button) is triggered.</param>
        private void btnClosing_Click(object sender, EventArgs e)
        {
            ChiudiForm();
        }

        /// <summary>
        /// The function checks for key presses on the form and performs specific actions based on the key pressed.
        /// </summary>
        /// <param name="sender">The "sender" parameter is a reference to the object that triggered the event. In this case, it would be a
        /// reference to the form or control that has focus and initiated the key press event.</param>
        /// <param name="e">The parameter "e" is of type KeyEventArgs and represents the event arguments for the KeyUp event. It
        /// contains information about the key that was pressed, such as the key code and whether any modifier keys (such as
        /// Ctrl, Alt, or Shift) were also pressed.</param>
        private void frmDipendente_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.F7) && btnEdit.Enabled == true)
            {
                Modifica();
            }

            if (e.KeyCode.Equals(Keys.F5) && btnSave.Enabled == true)
            {
                Salva();
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                ChiudiForm();
            }
        }

        /// <summary>
        /// The function checks if the F1 key is pressed and opens the municipality selection dialog.
        /// </summary>
        /// <param name="sender">The "sender" parameter is a reference to the object that triggered the event. In this case, it would
        /// be a reference to the textbox control (CAP, city or province) that initiated the KeyUp event.</param>
        /// <param name="e">The parameter "e" in the method "txbCAP_KeyUp" is of type "KeyEventArgs". It contains information
        /// about the key event that occurred, such as the key code and whether the key was pressed or released.</param>
        private void txbCAP_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                ActiveControl = txbChiamanteComCittCap;
                frmComune frmComune = new frmComune(this);
                frmComune.MdiChildrenMinimizedAnchorBottom = true;
                frmComune.ShowDialog();
                frmComune.Dispose();
            }
        }
        /// <summary>
        /// The function is an event handler for the TextChanged event of a textbox, which splits the text entered in the
        /// textbox by the dot character and assigns the resulting substrings to other textboxes.
        /// </summary>
        /// <param name="sender">The "sender" parameter is a reference to the object that raised the event. In this case, it is a
        /// reference to the textbox control "txbChiamanteComCittCap" that triggered the "TextChanged" event.</param>
        /// <param name="e">The parameter "e" in the method "txbChiamanteComCittCap_TextChanged" is of type EventArgs. It is a
        /// parameter that is passed to the event handler and contains information about the event that occurred. In this
        /// case, it is used to handle the event when the text in the "txbChiamanteComCittCap" TextBox changes.</param>
        private void txbChiamanteComCittCap_TextChanged(object sender, EventArgs e)
        {
            if (!txbChiamanteComCittCap.Text.Equals(""))
            {
                string[] stringaTM = txbChiamanteComCittCap.Text.Split('.');
                txbCitta.Text = stringaTM[0];
                txbProvincia.Text = stringaTM[1];
                txbCAP.Text = stringaTM[2];
                txbChiamanteComCittCap.Text = "";
            }
        }

        /// <summary>
        /// The function changes the background color of the sender object to YellowGreen when it receives focus.
        /// </summary>
        /// <param name="sender">The "sender" parameter is a reference to the object that triggered the event. It is typically
        /// used to determine the source of the event and perform specific actions based on that source. In this case, it is
        /// being cast to a TextBox and its BackColor property is being set to YellowGreen.</param>
        /// <param name="e">The parameter "e" is of type EventArgs and it is used to pass event data to the event handler method.
        /// It contains information about the event that occurred, such as the sender of the event and any additional data
        /// associated with the event.</param>
        private void txbNomeSocietà_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;

        }



        /// <summary>
        /// The function changes the background color of the sender object to the system default control color.
        /// </summary>
        /// <param name="sender">The "sender" parameter is a reference to the object that triggered the event. In this case, it is a
        /// reference to the TextBox control that raised the event.</param>
        /// <param name="e">The parameter "e" in the method "txbNomeSocietà_Leave" is of type EventArgs. It is a parameter that is
        /// passed to the event handler and contains information about the event that occurred. In this case, it is used to
        /// handle the event when a TextBox control loses focus.</param>
        private void txbNomeSocietà_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = SystemColors.Control;

        }

        /// <summary>
        /// The function replaces the dot with a comma in a TextBox control while editing and moves the cursor accordingly.
        /// </summary>
        /// <param name="sender">The "sender" parameter is the object that triggered the event. In this case, it is the TextBox control
        /// (txbCostoDipendente) that triggered the TextChanged event.</param>
        /// <param name="e">The parameter "e" in the method txbCostoDipendente_TextChanged is of type EventArgs. It is a
        /// parameter that is passed to the event handler when the text in the TextBox control (sender) changes. It contains
        /// information about the event that occurred, such as the type of event and any additional event data.</param>
        private void txbCostoDipendente_TextChanged(object sender, EventArgs e)
        {

            //sostituzione del punto con la virgola
            if ((sender as TextBox).Text.Contains(".") && btnSave.Enabled == true && btnEdit.Enabled == false)
            {
                (sender as TextBox).Text = (sender as TextBox).Text.Replace(".", ",");

                string[] stringaProdotto = (sender as TextBox).Text.Split(',');

                (sender as TextBox).SelectionStart = (sender as TextBox).TextLength - stringaProdotto[1].Length;
            }

        }
        /// <summary>
        /// The function changes the color of a textbox in response to the Enter event and removes the dots from its text.
        /// </summary>
        /// <param name="sender">The "sender" parameter is the object that triggered the event. In this case, it is the textbox
        /// control that the user entered into.</param>
        /// <param name="e">The parameter "e" is of type EventArgs and it is used to pass event data to the event handler method.
        /// It contains information about the event, such as the sender of the event and any additional data associated with
        /// the event.</param>
        private void txbEnterNumeric(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;

            //rimozione dei punti
            if ((sender as TextBox).Text.Contains("."))
                (sender as TextBox).Text = (sender as TextBox).Text.Replace(".", "");
        }

        private void CampoModificato(object sender, EventArgs e)
        {
            Modificato = true;
        }
        private void ColorazioneTxbRicerca(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.CornflowerBlue;

        }

        private void CaricaDipendente(object sender, EventArgs e)
        {
            if (!nuovoDipendente)
                CaricaDipendenteCorrente();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Stampa();
        }
        private void Stampa()
        {
            string qry = "Select * FROM Dipendente WHERE CodiceDipendente = '" + txbCodiceDipendente.Text.Replace("'", "''") + "'";

            string titolo = "Dipendente";

            Model.Service.ServiceStampaReport serviceStampaReport = new Model.Service.ServiceStampaReport();
            Model.Service.ReportCore reportCore = new Model.Service.ReportCore();
            serviceStampaReport.Stampa(qry, titolo, reportCore.reportDipendenteDettaglio());
        }
    }
}
