/*
 * Edits one article on the generic detail base and adds tabs built in code: kit bill of materials,
 * other management data with CONAI, images and statistics, plus a Listini button. Grid edits and
 * tab buttons go straight to ServiceArticoloOld, keyed by codice and the row's Contatore, so they
 * are written at once, apart from Salva. The base calls DopoCaricamento and DopoSalvataggio to
 * refill the tabs. F1 opens the matching search on the fields and on the component column.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using Microsoft.VisualBasic;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Dettaglio dell'articolo (ArticoloViewModel) con quello che offre ServiceArticoloOld: categoria, codice iva, marca e fornitore con F1,
    /// distinta base del kit, altri dati gestionali (CONAI), immagini, listini (frmListinoArticolo) e statistiche di vendita/acquisto.
    /// </summary>
    public class frmArticolo : frmDettaglioBase<ArticoloViewModel>
    {
        /// <summary>
        /// Shared by every tab: all reads and writes of the bill of materials, extra data, images
        /// and statistics go through this one instance.
        /// </summary>
        private readonly ServiceArticoloOld serArticolo = new ServiceArticoloOld();
        /// <summary>
        /// Read only in DopoCaricamento, where it makes the article code field read-only.
        /// </summary>
        private readonly bool idEsterno;
        private readonly UtilityFile utilityFile = new UtilityFile();
        private TabControl tabArticolo;
        private DataGridView dtgvDistintaBase, dtgvAltriDati, dtgvStatistiche;
        private ListBox lstImmagini;
        private PictureBox pctImmagine;
        private Label lblDescrizioneCategoria;
        /// <summary>
        /// Off-screen receiver for the article search. ScegliComponente clears it and makes it the
        /// active control, the search writes the chosen code into it, and the code is read back
        /// after the dialog closes.
        /// </summary>
        private TextBox txbChiamanteArticolo;

        /// <param name="codiceArticolo">Codice dell'articolo</param>
        /// <param name="newArt">true: articolo nuovo con il codice dato</param>
        /// <param name="idEsterno">true: il codice viene da un documento esterno (fattura importata) e non si cambia</param>
        /// <param name="daRicerca">true: alla chiusura si torna alla ricerca articoli</param>
        public frmArticolo(string codiceArticolo, bool newArt, bool idEsterno, bool daRicerca = false)
            : base("Articolo", "Articolo", codiceArticolo, newArt, daRicerca ? () => new frmArticoloRic(null, false, false, "") : (Func<Form>)null)
        {
            this.idEsterno = idEsterno;
            // Creates the category label before the TextChanged handler below, which writes to it.
            CostruisciSchede();
            AggiungiRicerca("idCategoriaArticolo", () => new frmArticoloCategoriaRic(this, true));
            AggiungiRicerca("IdCodiceIva", () => new frmCodiceIvaRic(this, true));
            AggiungiRicerca("CodiceMarca", () => new frmMarcaRic(this, true));
            AggiungiRicerca("CodiceFornitore", () => new frmFornitoreRic(this, true));
            // Each change of the category code looks up its description again, so both typing and
            // an F1 choice refresh the label.
            Campo("idCategoriaArticolo").TextChanged += (s, e) => lblDescrizioneCategoria.Text = serArticolo.recuperaDescrizioneCategoriaArticolo(Campo("idCategoriaArticolo").Text);
        }

        private void CostruisciSchede()
        {
            lblDescrizioneCategoria = new Label { Name = "lblDescrizioneCategoria", AutoSize = true };
            pnlCampi.Controls.Add(new Label { Text = "Categoria", AutoSize = true });
            pnlCampi.Controls.Add(lblDescrizioneCategoria);

            var btnListino = new ToolStripButton("Listini", null, (s, e) => ApriListino(), "btnListino");
            toolStrip.Items.Insert(1, btnListino);

            txbChiamanteArticolo = new TextBox { Name = "txbChiamanteArticolo", Width = 1, Left = -10 };
            tabArticolo = new TabControl { Dock = DockStyle.Fill, Name = "tabArticolo" };

            dtgvDistintaBase = Griglia("dtgvDistintaBase");
            // F1 in this grid calls ScegliComponente, which acts only on the component column.
            F1InGriglia(dtgvDistintaBase, ScegliComponente);
            // Each finished cell edit is written at once, using the row's Contatore, the column
            // name and the raw cell value; the extra-data grid converts the value to text first.
            dtgvDistintaBase.CellEndEdit += (s, e) =>
                serArticolo.AggiornaRigaDistintaBase(Convert.ToString(dtgvDistintaBase.Rows[e.RowIndex].Cells["Contatore"].Value),
                                                     dtgvDistintaBase.Columns[e.ColumnIndex].Name, dtgvDistintaBase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // Add and delete reload the grid so the new or removed row, with its Contatore, is
            // shown at once; delete needs a current row.
            Scheda("Distinta Base (Kit)", dtgvDistintaBase,
                   ("Aggiungi Componente", () => { serArticolo.InserisciRigaDistintaBase(codice); CaricaDistintaBase(); }),
                   ("Elimina Componente", () => { if (dtgvDistintaBase.CurrentRow != null) { serArticolo.EliminaRigaDistintaBase(Convert.ToString(dtgvDistintaBase.CurrentRow.Cells["Contatore"].Value)); CaricaDistintaBase(); } }),
                   ("Copia Distinta In...", CopiaDistinta));

            dtgvAltriDati = Griglia("dtgvAltriDati");
            dtgvAltriDati.CellEndEdit += (s, e) =>
                serArticolo.modificaAltriDatiGestionali(Convert.ToString(dtgvAltriDati.Rows[e.RowIndex].Cells["Contatore"].Value),
                                                        dtgvAltriDati.Columns[e.ColumnIndex].Name, Convert.ToString(dtgvAltriDati.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            Scheda("Altri Dati Gestionali", dtgvAltriDati,
                   ("Aggiungi Dato", () => { serArticolo.inserisciNuovoDatoArticolo(codice); CaricaAltriDati(); }),
                   ("Aggiungi CONAI", () => { serArticolo.AggiungiConai(codice); CaricaAltriDati(); }),
                   ("Elimina Dato", () => { if (dtgvAltriDati.CurrentRow != null) { serArticolo.EliminaAltriDatiGestionaliArticolo(Convert.ToString(dtgvAltriDati.CurrentRow.Cells["Contatore"].Value)); CaricaAltriDati(); } }));

            lstImmagini = new ListBox { Name = "lstImmagini", Dock = DockStyle.Left, Width = 400 };
            pctImmagine = new PictureBox { Name = "pctImmagine", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            lstImmagini.SelectedIndexChanged += (s, e) => MostraImmagine();
            var pnlImmagini = new Panel { Dock = DockStyle.Fill };
            pnlImmagini.Controls.Add(pctImmagine);
            // Docking follows reverse z-order, so the list, added last, takes its 400 pixels on
            // the left first and the picture fills the rest.
            pnlImmagini.Controls.Add(lstImmagini);
            Scheda("Immagini", pnlImmagini,
                   ("Aggiungi Immagine", AggiungiImmagine),
                   ("Elimina Immagine", () => { if (lstImmagini.SelectedItem != null && serArticolo.EliminaImmaigne(Convert.ToString(lstImmagini.SelectedItem))) CaricaImmagini(); }));

            dtgvStatistiche = Griglia("dtgvStatistiche");
            // Read-only and filled only when a button is pressed: each button replaces the
            // DataSource with another table, while Rotazione shows its two figures in a message
            // instead.
            dtgvStatistiche.ReadOnly = true;
            Scheda("Statistiche", dtgvStatistiche,
                   ("Vendite", () => dtgvStatistiche.DataSource = serArticolo.CaricaStatisticheVendita(codice)),
                   ("Acquisti", () => dtgvStatistiche.DataSource = serArticolo.CaricaStatisticheAcquisti(codice)),
                   ("Vendite Categoria", () => dtgvStatistiche.DataSource = serArticolo.CaricaGrigliaStatisticheCategoriaArticoliVenduti(codice)),
                   ("Acquisti Categoria", () => dtgvStatistiche.DataSource = serArticolo.CaricaGrigliaStatisticheCategoriaAcquistati(codice)),
                   ("Rotazione", () => RJMessageBox.Show("Media mensile dall'inizio dell'anno: " + serArticolo.RotazioneArticolo(codice) +
                                                         "\r\nUltimi 30 giorni: " + serArticolo.Ultimi30GiorniArticolo(codice), "Rotazione Articolo")));

            pnlAltro.Controls.Add(tabArticolo);
            // At Left -10 and width 1 the receiver box stays out of sight but can still take
            // focus.
            pnlAltro.Controls.Add(txbChiamanteArticolo);
        }

        private static DataGridView Griglia(string nome) =>
            new DataGridView { Name = nome, Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        /// <summary>
        /// Builds one tab page with a toolbar on top. Names drop spaces, and dots for buttons, so
        /// Copia Distinta In... becomes btnCopiaDistintaIn and Altri Dati Gestionali becomes
        /// tabAltriDatiGestionali.
        /// </summary>
        private void Scheda(string titolo, Control contenuto, params (string testo, Action azione)[] bottoni)
        {
            var pagina = new TabPage(titolo) { Name = "tab" + titolo.Replace(" ", "") };
            var barra = new ToolStrip { Dock = DockStyle.Top };
            foreach (var (testo, azione) in bottoni)
            {
                // nuovo is read at click time, so every tab action is skipped while the form is on
                // a new article.
                barra.Items.Add(new ToolStripButton(testo, null, (s, e) => { if (!nuovo) azione(); }, "btn" + testo.Replace(" ", "").Replace(".", "")));
            }
            pagina.Controls.Add(contenuto);
            // Added after the content, the toolbar docks to the top first and the content fills
            // what remains.
            pagina.Controls.Add(barra);
            tabArticolo.TabPages.Add(pagina);
        }

        /// <summary>
        /// Called by the base after a record is loaded; statistics stay empty until one of their
        /// buttons is used.
        /// </summary>
        protected override void DopoCaricamento()
        {
            if (idEsterno)
            {
                ((TextBox)Campo("CodiceArticolo")).ReadOnly = true;
            }
            CaricaDistintaBase();
            CaricaAltriDati();
            CaricaImmagini();
        }

        protected override void DopoSalvataggio()
        {
            CaricaDistintaBase();
            CaricaAltriDati();
            CaricaImmagini();
        }

        private void CaricaDistintaBase()
        {
            dtgvDistintaBase.DataSource = serArticolo.CaricaDistinaBase(codice);
            // Contatore is the key the edit handler sends to the service, and the kit code ties
            // the row to this article, so both stay read-only; the Contains check skips columns
            // the returned table lacks.
            foreach (string colonna in new[] { "Contatore", "CodiceArticoloKit" })
            {
                if (dtgvDistintaBase.Columns.Contains(colonna)) dtgvDistintaBase.Columns[colonna].ReadOnly = true;
            }
        }

        private void CaricaAltriDati()
        {
            dtgvAltriDati.DataSource = serArticolo.caricaAltriDatiGestionali(codice);
            foreach (string colonna in new[] { "Contatore", "CodiceArticolo" })
            {
                if (dtgvAltriDati.Columns.Contains(colonna)) dtgvAltriDati.Columns[colonna].ReadOnly = true;
            }
        }

        private void CaricaImmagini()
        {
            lstImmagini.Items.Clear();
            foreach (DataRow riga in serArticolo.RecuperaImmaginiArticolo(codice).Rows)
            {
                lstImmagini.Items.Add(Convert.ToString(riga["PathImmagine"]));
            }
            // The list was rebuilt with nothing selected, so the preview is cleared to match.
            pctImmagine.Image = null;
        }

        private void MostraImmagine()
        {
            string percorso = Convert.ToString(lstImmagini.SelectedItem);
            try
            {
                pctImmagine.Image = File.Exists(percorso) ? System.Drawing.Image.FromFile(percorso) : null;
            }
            catch (Exception ex)
            {
                // A file that exists but cannot be loaded is logged, and the previous image stays
                // shown.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, Name, MethodBase.GetCurrentMethod().ToString(), false);
            }
        }

        /// <summary>
        /// Copia l'immagine scelta nella cartella delle immagini degli articoli e la lega all'articolo
        /// </summary>
        private void AggiungiImmagine()
        {
            using (var dialogo = new OpenFileDialog { Filter = "Immagini|*.jpg;*.jpeg;*.png;*.bmp" })
            {
                if (dialogo.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The count is taken before the reload: an article A1 with two images gets a copy
                // named A1_3.
                string nome = codice + "_" + (lstImmagini.Items.Count + 1);
                // The returned path, not the picked file, is what gets stored for the article.
                string percorso = utilityFile.FileCopiaGenerico(dialogo.FileName, nome, "ImmaginiArticoli");
                serArticolo.InserisciImmagineArticolo(percorso, codice);
                // The first image of an article also becomes its main image.
                if (lstImmagini.Items.Count == 0)
                {
                    serArticolo.modificaImmagineArticolo(codice, percorso);
                }
                CaricaImmagini();
            }
        }

        /// <summary>
        /// Copia la distinta base dell'articolo corrente su un altro kit
        /// </summary>
        private void CopiaDistinta()
        {
            string destinazione = Interaction.InputBox("Codice dell'articolo kit su cui copiare la distinta base", "Copia Distinta Base", "");
            // Cancel in InputBox returns an empty string, so cancelling and a blank code both stop
            // here.
            if (destinazione.Trim() == "")
            {
                return;
            }
            // Reads this article's components fresh and hands them to the other service, which
            // duplicates them under the target code.
            new ServiceArticolo().DuplicaDistintaBase(destinazione.Trim(), serArticolo.CaricaDistinaBase(codice));
            RJMessageBox.Show("Distinta Base Copiata", "Copia Distinta Base", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // F1 sul componente della distinta base: ricerca articoli
        private void ScegliComponente()
        {
            // Works only on the component column; F1 elsewhere in the grid does nothing.
            if (dtgvDistintaBase.Columns[dtgvDistintaBase.CurrentCell.ColumnIndex].Name == "CodiceArticoloMateriaPrima")
            {
                DataGridViewCell cella = dtgvDistintaBase.CurrentCell;
                txbChiamanteArticolo.Text = "";
                ActiveControl = txbChiamanteArticolo;
                using (var frm = new frmArticoloRic(this, "", true) { MdiChildrenMinimizedAnchorBottom = true })
                {
                    frm.ShowDialog();
                }
                if (txbChiamanteArticolo.Text != "")
                {
                    // Setting Value in code does not raise CellEndEdit, so the change is written
                    // to the service here; an empty box means nothing was chosen.
                    cella.Value = txbChiamanteArticolo.Text;
                    serArticolo.AggiornaRigaDistintaBase(Convert.ToString(cella.OwningRow.Cells["Contatore"].Value), "CodiceArticoloMateriaPrima", txbChiamanteArticolo.Text);
                }
                ActiveControl = dtgvDistintaBase;
            }
        }

        /// <summary>Il nuovo articolo è un kit (dalla ricerca kit)</summary>
        internal void SegnaKit()
        {
            ((CheckBox)Campo("Kit")).Checked = true;
        }

        private void ApriListino()
        {
            // && binds tighter than ||, so a new article never opens the price lists. With unsaved
            // changes and Salva enabled, a Yes answer followed by a failed save stops here, while
            // a No answer opens them without saving.
            if (nuovo || Modificato && btnSalva.Enabled &&
                RJMessageBox.Show("Salvare le modifiche?", "Listini", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes) &&
                !Salva())
            {
                return;
            }
            decimal costo;
            // TryParse leaves 0 when the Costo text is not a number in the current culture, for
            // example an empty field.
            decimal.TryParse(Campo("Costo").Text, out costo);
            using (var frm = new frmListinoArticolo(codice, costo) { MdiChildrenMinimizedAnchorBottom = true })
            {
                frm.ShowDialog();
            }
            // After the price lists close the record is read again, and Modificato is reset so
            // this reload is not taken as unsaved user changes.
            CaricaRecord();
            Modificato = false;
        }
    }
}
