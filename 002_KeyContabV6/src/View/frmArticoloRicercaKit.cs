/*
 * Kit search on the shared search base: rows come from the kit query, and a read-only grid under
 * the list shows the components of the selected kit. New and edit open frmArticolo without a
 * return factory, a new article is marked as a kit once its form loads, and delete goes through
 * the article service.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca degli articoli kit (qryArticoloKit) con la distinta base del kit corrente sotto la griglia;
    /// nuovo e modifica aprono frmArticolo (un nuovo articolo nasce kit)
    /// </summary>
    public class frmArticoloRicercaKit : frmRicercaBase
    {
        private readonly ServiceArticoloOld serArticolo = new ServiceArticoloOld();
        private readonly DataGridView dtgvDistintaBase;

        public frmArticoloRicercaKit(Form frmChiamante)
            : base(frmChiamante, false, "Ricerca (Articolo Kit)", "Articolo", "CodiceArticolo", "CodiceArticolo", "DescrizioneArticolo")
        {
            lunghezzaCodice = 6;
            dtgvDistintaBase = new DataGridView
            {
                Name = "dtgvDistintaBase",
                Dock = DockStyle.Bottom,
                Height = 220,
                ReadOnly = true,
                AllowUserToAddRows = false
            };
            Controls.Add(dtgvDistintaBase);
            // Every selection change queries the service again for the components of the current
            // row.
            dtgvRicerca.SelectionChanged += (s, e) => CaricaDistintaBase();
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryArticoloKit());

        /// <summary>
        /// Componenti del kit selezionato
        /// </summary>
        public void CaricaDistintaBase()
        {
            // Shows an empty table while no row is current or the code column is missing, for
            // example before the first load.
            dtgvDistintaBase.DataSource = dtgvRicerca.CurrentRow == null || !dtgvRicerca.Columns.Contains(colonnaCodice)
                ? new DataTable()
                : serArticolo.CaricaDistinaBase(Codice(dtgvRicerca.CurrentRow));
        }

        protected override bool HaDettaglio => true;

        protected override Form CreaDettaglio(string codice, bool nuovo)
        {
            var frm = new frmArticolo(codice, nuovo, false, false);
            if (nuovo)
            {
                // Deferred to Load so the Kit checkbox is checked once the form is shown.
                frm.Load += (s, e) => frm.SegnaKit();
            }
            return frm;
        }

        protected override bool EliminaCodici(string[] codici)
        {
            return serArticolo.EliminaArticoloMulti(codici);
        }
    }
}
