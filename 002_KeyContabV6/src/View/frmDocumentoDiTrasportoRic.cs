using System;
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Documento Di Trasporto: elenco (qryDocumentoTrasporto), nuovo/apri nel dettaglio frmDocumentoDiTrasporto,
    /// elimina (testa, righe e altri dati gestionali), CSV e XML, duplicazione del DDT scelto (frmDuplicazioneDDT)
    /// </summary>
    public partial class frmDocumentoDiTrasportoRic : frmRicercaBase
    {
        private readonly ServiceDocumentoDiTrasporto serDDT = new ServiceDocumentoDiTrasporto();

        // "DocumentiDiTrasporto" dà il nome ai file esportati: nuovo ed elimina passano dal servizio dei DDT
        public frmDocumentoDiTrasportoRic()
            : base(null, false, "Ricerca (Documento Di Trasporto)", "DocumentiDiTrasporto", "NumeroDDT",
                   "NumeroDDT", "CodiceCliente")
        {
            InitializeComponent();
        }

        protected override DataTable CaricaDati() => serDDT.caricaGrigliaDocumentoDiTrasporto();

        protected override bool HaDettaglio => true;

        protected override string NuovoCodice() => serDDT.InserisciNuovoDDT();

        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmDocumentoDiTrasporto(codice, nuovo, false);

        protected override bool EliminaCodici(string[] codici)
        {
            foreach (string codice in codici)
            {
                serDDT.EliminaDDT(codice);
            }
            return true;
        }

        private void btnDuplica_Click(object sender, EventArgs e)
        {
            if (dtgvRicerca.CurrentRow != null)
            {
                frmDuplicazioneDDT frmDuplicazione = new frmDuplicazioneDDT(Codice(dtgvRicerca.CurrentRow));
                frmDuplicazione.ShowDialog();
                Ricarica();
            }
        }
    }
}
