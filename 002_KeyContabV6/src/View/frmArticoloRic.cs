using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca articoli: archivio (qryArticolo), inventario (qryInventario / qryInventarioMagazzino) o, con un magazzino,
    /// articoli con la loro esistenza nel magazzino (qryArticoloMagazzino1); il magazzino si cambia dalla tendina.
    /// Richiamata dai documenti (F1) scrive il codice scelto nel controllo attivo del chiamante e, se la griglia ha il lotto, lo rende in Lotto.
    /// </summary>
    public class frmArticoloRic : frmRicercaBase
    {
        private readonly bool inventario;
        private string magazzino;
        private readonly ServiceArticoloOld serArticolo = new ServiceArticoloOld();
        private ComboBox cmbMagazzino;

        /// <summary>Lotto della riga scelta (null se non scelta o senza lotto)</summary>
        public string Lotto { get; set; }

        /// <summary>
        /// Archivio (frmRichiamato = false), inventario (inventario = true) o selezione (frmRichiamato = true)
        /// </summary>
        public frmArticoloRic(Form frmChiamante, bool frmRichiamato, bool inventario, string magazzino)
            : base(frmChiamante, frmRichiamato, inventario ? "Inventario" : "Ricerca (Articolo)", "Articolo", "CodiceArticolo", "CodiceArticolo", "DescrizioneArticolo", "Categoria")
        {
            this.inventario = inventario;
            this.magazzino = magazzino ?? "";
            lunghezzaCodice = 6;
            AggiungiMagazzino();
        }

        /// <summary>
        /// Selezione dai documenti con l'esistenza nel magazzino del documento
        /// </summary>
        public frmArticoloRic(Form frmChiamante, string magazzino, bool Abilitazione)
            : this(frmChiamante, Abilitazione, false, magazzino)
        {
        }

        private void AggiungiMagazzino()
        {
            int x = pnlFiltri.Controls.OfType<TextBox>().Max(t => t.Right) + 12;
            pnlFiltri.Controls.Add(new Label { Text = "Magazzino", Location = new Point(x, 4), AutoSize = true });
            cmbMagazzino = new ComboBox { Name = "cmbMagazzino", Location = new Point(x, 19), Width = 158, DropDownStyle = ComboBoxStyle.DropDownList };
            pnlFiltri.Controls.Add(cmbMagazzino);
            Load += (s, e) =>
            {
                var magazzini = serArticolo.caricaMagazzino().Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Descrizione"])).ToList();
                magazzini.Insert(0, "");
                if (!magazzini.Contains(magazzino))
                {
                    magazzini.Add(magazzino);
                }
                cmbMagazzino.DataSource = magazzini;
                cmbMagazzino.SelectedItem = magazzino;
                cmbMagazzino.SelectedIndexChanged += (s1, e1) =>
                {
                    magazzino = Convert.ToString(cmbMagazzino.SelectedItem);
                    Ricarica();
                };
            };
        }

        protected override DataTable CaricaDati()
        {
            if (inventario)
            {
                return magazzino == ""
                    ? serTabella.GetAll(queryCore.qryInventario())
                    : serTabella.GetAll(queryCore.qryInventarioMagazzino().Replace("DESCRIZIONEMAGAZZINO", magazzino.Replace("'", "''")));
            }
            if (magazzino != "")
            {
                return serArticolo.CaricaGrigliaArticoliMagazzino(magazzino);
            }
            return serArticolo.recuperoArticolo("", true);
        }

        protected override bool HaDettaglio => true;

        protected override string NomeReport() => inventario ? new ReportCore().reportInventario() : null;

        protected override Form CreaDettaglio(string codice, bool nuovo) => new frmArticolo(codice, nuovo, false, true);

        protected override bool EliminaCodici(string[] codici)
        {
            // elimina anche la distinta base dei kit
            return serArticolo.EliminaArticoloMulti(codici);
        }

        protected override void InviaDati(DataGridViewRow riga)
        {
            base.InviaDati(riga);
            if (dtgvRicerca.Columns.Contains("Lotto"))
            {
                Lotto = Convert.ToString(riga.Cells["Lotto"].Value);
            }
        }
    }
}
