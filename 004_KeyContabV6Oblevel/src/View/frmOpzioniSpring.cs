/*
 * Impostazioni della connessione al database del gestionale (ESOLVER): server, catalogo e, con
 * l'autenticazione SQL, utente e password, salvati in ServerPath\Risorse\OptionsSpringSQL.xml, il file
 * da cui OptionsSpringViewModel.ConnectionString() ricava la stringa "server*utente*password*catalogo".
 */
using CustomMessageBox;
using KeyContab_V6_Oblevel.Models.ViewModels;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6_Oblevel.View
{
    public partial class frmOpzioniSpring : Form
    {
        /// <summary>
        /// utilityFile both reads the options file in Load and writes it in Salva, so both use the
        /// same folder and name; utility only checks the model before it is written.
        /// </summary>
        UtilityFile utilityFile = new UtilityFile();
        Utility utility = new Utility();

        public frmOpzioniSpring()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fields are filled here, not in the constructor, so the boxes show the saved values
        /// each time the form opens.
        /// </summary>
        private void frmOpzioniSpring_Load(object sender, EventArgs e)
        {
            OptionsSpringViewModel opzioni = utilityFile.DeserializeXMLFileToObject<OptionsSpringViewModel>(GlobalObject.ServerPath + "\\Risorse", "OptionsSpringSQL");
            // When no options are returned, the boxes keep their designer state: empty text and
            // the checkbox unchecked.
            if (opzioni != null)
            {
                txbServer.Text = opzioni.nameSer;
                txbCatalogo.Text = opzioni.Catalog;
                chkAuthSql.Checked = opzioni.AuthSql;
                txbUtente.Text = opzioni.utenteDB;
                txbPassword.Text = opzioni.passwordDB;
            }
            // This call is needed even after setting Checked, because assigning false to an
            // already unchecked box raises no CheckedChanged. Without it, user and password would
            // stay enabled for a saved Windows login.
            AbilitaCredenziali();
        }

        /// <summary>
        /// All five fields are copied even when the credential boxes are disabled. A disabled box
        /// keeps its text, so user and password are saved with AuthSql false as well.
        /// </summary>
        private OptionsSpringViewModel PopolaModel()
        {
            return new OptionsSpringViewModel
            {
                nameSer = txbServer.Text,
                Catalog = txbCatalogo.Text,
                AuthSql = chkAuthSql.Checked,
                utenteDB = txbUtente.Text,
                passwordDB = txbPassword.Text
            };
        }

        private void chkAuthSql_CheckedChanged(object sender, EventArgs e)
        {
            AbilitaCredenziali();
        }

        //Utente e password servono solo con l'autenticazione SQL
        private void AbilitaCredenziali()
        {
            txbUtente.Enabled = chkAuthSql.Checked;
            txbPassword.Enabled = chkAuthSql.Checked;
        }

        private void btnSalva_Click(object sender, EventArgs e)
        {
            OptionsSpringViewModel opzioni = PopolaModel();
            // When validation fails, nothing is written and the form stays open with its input.
            if (utility.validazioneDati(opzioni))
            {
                // This overwrites the same file that Load reads, so the next opening shows these
                // values.
                utilityFile.FileXMLfromDTO<OptionsSpringViewModel>(opzioni, GlobalObject.ServerPath + "\\Risorse", "OptionsSpringSQL");
                RJMessageBox.Show("Configurazione salvata con successo", "SUCCESSO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }
    }
}
