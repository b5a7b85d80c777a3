/*
 * Lists supplier invoice loads, or kit loads when caricoKit is set, on top of frmRicercaBase. Each
 * record opens in frmCaricoFattura, and deletions go through ServiceCaricoFatturaOld. The
 * caricoKit flag is fixed at construction: it picks the list query, is passed on to the detail
 * form and keeps the XML import disabled in kit mode. Importing an electronic invoice hands the
 * chosen path to ImportazioneXMLFatturaElettronica and then reloads the list.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Carico Fattura Fornitore (o Carico Kit): elenco (qryCaricoFattura / qryCaricoFatturaKit), nuovo/apri nel dettaglio
    /// frmCaricoFattura, elimina (testa, righe e altri dati gestionali), CSV e XML, importazione della fattura elettronica XML del fornitore
    /// </summary>
    public partial class frmCaricoFatturaRic : frmRicercaBase
    {
        private readonly bool caricoKit;

        public frmCaricoFatturaRic(Form frmChiamante, bool frmRichiamato, bool caricoKit)
            : base(frmChiamante, frmRichiamato, caricoKit ? "Ricerca (Carico Kit)" : "Ricerca (Carico Fattura Fornitore)", "FornTesta", "NumeroProgressivo",
                   "NumeroProgressivo", "NumeroDocumento", "CodiceFornitore")
        {
            this.caricoKit = caricoKit;
            // InitializeComponent inserts the import button at position 3 of the inherited
            // toolStrip, which the base constructor has already built by this point.
            InitializeComponent();
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(caricoKit ? queryCore.qryCaricoFatturaKit() : queryCore.qryCaricoFattura());

        protected override bool HaDettaglio => true;

        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmCaricoFattura(codice, false, nuovo, caricoKit);

        protected override bool EliminaCodici(string[] codici)
        {
            var serviceCaricoFattura = new ServiceCaricoFatturaOld();
            // The delete call sits left of && so every code is attempted even after an earlier
            // failure. The result is true only if each call returned "ok", and true for an empty
            // array.
            return codici.Aggregate(true, (esito, codice) => serviceCaricoFattura.eliminaRecordFattura(codice) == "ok" && esito);
        }

        protected override void AbilitaDisabilitaBottoni(bool valore)
        {
            base.AbilitaDisabilitaBottoni(valore);
            // The import button takes the opposite of valore, and in kit mode it stays disabled
            // whatever valore is.
            btnImportaXML.Enabled = !valore && !caricoKit;
        }

        // Importa la fattura elettronica (FatturaPA XML) ricevuta dal fornitore: testa, righe, fornitore e articoli mancanti
        private void btnImportaXML_Click(object sender, EventArgs e)
        {
            if (!btnImportaXML.Enabled || opFileXML.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ImportaFatturaXML(opFileXML.FileName);
        }

        public void ImportaFatturaXML(string percorsoFile)
        {
            try
            {
                new ImportazioneXMLFatturaElettronica().ImportazioneXML(percorsoFile);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), true);
                RJMessageBox.Show("Errore nell'importazione della fattura XML", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The reload runs after both a success and a logged failure, so the list shows
            // whatever the import left in the database.
            Ricarica();
        }
    }
}
