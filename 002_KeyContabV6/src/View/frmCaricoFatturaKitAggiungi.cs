/*
 * Adds a kit to a goods-receipt document, identified by a progressive number, together with its
 * bill-of-materials components. The button handler parses the quantity and passes the code and lot
 * to AggiungiKit. AggiungiKit checks that the article is flagged as a kit, inserts the kit row and
 * reads back its Contatore. It then inserts one negative row per component and tags each with that
 * counter. F1 on the code box opens an article search that can fill in the lot, and Escape closes
 * the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Carico Kit: aggiunge al carico il kit prodotto (quantità positiva) e ne scarica i componenti della distinta base
    /// (quantità negativa, Quantita x kit), collegati alla riga del kit da CodiceArticoloKit
    /// </summary>
    public partial class frmCaricoFatturaKitAggiungi : Form
    {
        /// <summary>
        /// Every row inserted or read is scoped to this progressive number.
        /// </summary>
        private readonly string numeroProgressivo;
        /// <summary>
        /// Only forwarded to the article search dialog.
        /// </summary>
        private readonly string magazzino;
        private readonly Service<object> serCarFat = new Service<object>();
        private readonly ServiceCaricoFatturaOld serviceCaricoFatturaOld = new ServiceCaricoFatturaOld();
        private readonly ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public frmCaricoFatturaKitAggiungi(string numeroProgressivo, string magazzino)
        {
            InitializeComponent();
            this.numeroProgressivo = numeroProgressivo;
            this.magazzino = magazzino;
        }

        /// <summary>
        /// Inserisce la riga del kit e quelle dei suoi componenti; false se il codice non è un kit o la quantità non è valida
        /// </summary>
        public bool AggiungiKit(string codiceKit, decimal quantita, string lotto)
        {
            // An empty result means no Articolo row has this code with Kit = 1. The kit check runs
            // before the quantity check.
            if (serCarFat.GetField("Articolo", "CodiceArticolo", "CodiceArticolo = @codice AND Kit = 1", new Hashtable { { "@codice", codiceKit } }).ToString() == "")
            {
                RJMessageBox.Show("L'articolo " + codiceKit + " non è un kit", "Kit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Also guards direct callers of this public method, since the button handler checks
            // only that the text parses.
            if (quantita <= 0)
            {
                RJMessageBox.Show("Quantità non valida", "Kit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                serviceCaricoFatturaOld.InserisciRigaFornMovimDaViewModel(new KitArticoloViewModel { NumeroProgressivo = numeroProgressivo, CodiceArticolo = codiceKit, QTArticolo = quantita, Lotto = lotto });
                // Takes the highest Contatore for the document as the id of the kit row just
                // inserted. This relies on each insert producing the largest counter.
                string contatoreKit = serCarFat.GetField("FornMovim", "MAX(Contatore)", "NumeroProgressivo = @numeroProgressivo", new Hashtable { { "@numeroProgressivo", numeroProgressivo } }).ToString();
                // Passes the kit's description and the Descrizione field to UpdateField for the
                // row whose Contatore matches the new counter.
                serCarFat.UpdateField("FornMovim", "Contatore = @contatore", serCarFat.GetField("Articolo", "DescrizioneArticolo", "CodiceArticolo = @codice", new Hashtable { { "@codice", codiceKit } }).ToString(), "Descrizione", new Hashtable { { "@contatore", Convert.ToInt64(contatoreKit) } });

                // An article with no components yields no rows, so only the kit row is written.
                foreach (DataRow componente in serviceCaricoFatturaOld.RecuperaKitArticolo(codiceKit).Rows)
                {
                    string codiceComponente = componente["CodiceArticoloMateriaPrima"].ToString();
                    // For example, a component needed 2 per kit, with 3 kits loaded, gets
                    // QTArticolo = 2 × 3 × −1 = −6. CodiceArticoloKit links it to the kit row's
                    // counter.
                    serviceCaricoFatturaOld.InserisciRigaFornMovimDaViewModel(new KitArticoloViewModel
                    {
                        NumeroProgressivo = numeroProgressivo,
                        CodiceArticolo = codiceComponente,
                        QTArticolo = Convert.ToDecimal(componente["Quantita"]) * quantita * -1,
                        CodiceArticoloKit = contatoreKit
                    });
                    // Same read-back as for the kit, so this runs after each component insert and
                    // before the next one.
                    string contatoreComponente = serCarFat.GetField("FornMovim", "MAX(Contatore)", "NumeroProgressivo = @numeroProgressivo", new Hashtable { { "@numeroProgressivo", numeroProgressivo } }).ToString();
                    serCarFat.UpdateField("FornMovim", "Contatore = @contatore", serCarFat.GetField("Articolo", "DescrizioneArticolo", "CodiceArticolo = @codice", new Hashtable { { "@codice", codiceComponente } }).ToString(), "Descrizione", new Hashtable { { "@contatore", Convert.ToInt64(contatoreComponente) } });
                }
                return true;
            }
            catch (Exception ex)
            {
                // Logs the stack trace and message, then reports failure through the return value
                // instead of throwing.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                return false;
            }
        }

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // A non-numeric quantity stops here, before any database access.
            if (!decimal.TryParse(txbQuantita.Text, out decimal quantita))
            {
                RJMessageBox.Show("Quantità non valida", "Kit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A blank lot box is sent as null rather than as empty text.
            if (AggiungiKit(txbCodiceKit.Text.Trim(), quantita, string.IsNullOrEmpty(txbLotto.Text) ? null : txbLotto.Text))
            {
                new Form_Alert().showAlert("Kit Aggiunto!", Form_Alert.enmType.Success);
                // The form closes only on success; on failure it stays open so the input can be
                // corrected.
                Close();
            }
        }

        private void txbCodiceKit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                var frmArticoliRic = new frmArticoloRic(this, magazzino, true) { MdiChildrenMinimizedAnchorBottom = true };
                frmArticoliRic.ShowDialog();
                // The lot box is left unchanged when the search dialog returns no lot.
                if (frmArticoliRic.Lotto != null)
                {
                    txbLotto.Text = frmArticoliRic.Lotto;
                }
            }
        }

        /// <summary>
        /// Because KeyPreview is enabled, Escape reaches this handler from whichever control has
        /// focus.
        /// </summary>
        private void frmCaricoFatturaKitAggiungi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Highlights the focused text box; txb_Leave restores white when focus leaves it.
        /// </summary>
        private void ColorazioneTxb(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.YellowGreen;
        }

        private void txb_Leave(object sender, EventArgs e)
        {
            (sender as TextBox).BackColor = Color.White;
        }
    }
}
