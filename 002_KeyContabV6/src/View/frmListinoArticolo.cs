/*
 * Edits the three price lists of one article, given its code and its purchase price. On Load,
 * CaricaListini fills the boxes from the stored lists. CalcolaDaCategoria overwrites them with the
 * purchase price raised by the category markups. Salva parses the boxes and writes them back. The
 * txbListino array links these three steps: index i always means list i+1. The form is built in
 * code, and KeyPreview lets F3 save and Escape close from any control.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CustomMessageBox;
using KeyContab_V6.Model.Service;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Listini dell'articolo a partire dal prezzo d'acquisto: i tre listini si scrivono o si ricalcolano
    /// con i ricarichi (%) della categoria dell'articolo, e si salvano con ServiceArticoloOld.AggiornaListinoArticolo
    /// </summary>
    public class frmListinoArticolo : Form
    {
        private readonly string codiceArticolo;
        private readonly decimal prezzoAcquisto;
        private readonly ServiceArticoloOld serArticolo = new ServiceArticoloOld();
        /// <summary>
        /// Filled by InitializeComponent; slot 0 is Listino1, and so on through slot 2.
        /// </summary>
        private readonly TextBox[] txbListino = new TextBox[3];
        private Label lblPrezzo;

        public frmListinoArticolo(string codiceArticolo, decimal prezzoAcquisto)
        {
            this.codiceArticolo = codiceArticolo;
            this.prezzoAcquisto = prezzoAcquisto;
            // Runs after the fields are set, because it already puts codiceArticolo into a label
            // text.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var barra = new ToolStrip { Dock = DockStyle.Top };
            barra.Items.Add(new ToolStripButton("F3 = Salva", null, (s, e) => Salva(), "btnSalva"));
            barra.Items.Add(new ToolStripButton("Calcola Da Categoria", null, (s, e) => CalcolaDaCategoria(), "btnCalcola"));
            barra.Items.Add(new ToolStripButton("Esc = Chiudi", null, (s, e) => Close(), "btnChiudiForm") { Alignment = ToolStripItemAlignment.Right });
            var pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            lblPrezzo = new Label { Name = "lblPrezzo", AutoSize = true };
            pnl.Controls.Add(new Label { Text = "Articolo " + codiceArticolo + " - Prezzo Acquisto", AutoSize = true });
            pnl.Controls.Add(lblPrezzo);
            for (int i = 0; i < 3; i++)
            {
                txbListino[i] = new TextBox { Name = "txbListino" + (i + 1), Width = 150 };
                pnl.Controls.Add(new Label { Text = "Listino " + (i + 1), AutoSize = true });
                pnl.Controls.Add(txbListino[i]);
            }
            Controls.Add(pnl);
            Controls.Add(barra);
            ClientSize = new Size(460, 190);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "frmListinoArticolo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Listino Articolo";
            Load += (s, e) => CaricaListini();
            KeyUp += (s, e) =>
            {
                if (e.KeyCode == Keys.F3) Salva();
                if (e.KeyCode == Keys.Escape) Close();
            };
        }

        /// <summary>
        /// Reads the first returned row by column position 0, 1 and 2, so the query must return the
        /// three lists first and in order. With no rows, the boxes stay empty.
        /// </summary>
        private void CaricaListini()
        {
            lblPrezzo.Text = prezzoAcquisto.ToString("N2");
            DataTable dt = serArticolo.RecuperaListinoArticolo(codiceArticolo);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < 3; i++)
                {
                    // A null list stays blank; otherwise it shows 2 to 4 decimals, so 12.5 shows
                    // as 12.50 and 12.34567 as 12.3457.
                    txbListino[i].Text = dt.Rows[0][i] == DBNull.Value ? "" : Convert.ToDecimal(dt.Rows[0][i]).ToString("0.00##");
                }
            }
        }

        /// <summary>
        /// Prezzo d'acquisto più il ricarico (%) della categoria per ogni listino
        /// </summary>
        public void CalcolaDaCategoria()
        {
            string categoria = new Utility().RecuperaCampo("Articolo", "idCategoriaArticolo", "CodiceArticolo = @codice", new Hashtable { { "@codice", codiceArticolo } });
            DataTable dt = serArticolo.recuperaDatiCategoriaArticoloCorrente(categoria);
            // No category row means no markups to apply, so the boxes are left untouched.
            if (dt.Rows.Count == 0)
            {
                RJMessageBox.Show("L'articolo non ha una categoria", "Listino", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int i = 0; i < 3; i++)
            {
                object ricarico = dt.Rows[0]["Listino" + (i + 1)];
                // A missing markup counts as 0%, which makes that list equal to the purchase
                // price.
                decimal percentuale = ricarico == DBNull.Value ? 0 : Convert.ToDecimal(ricarico);
                // decimal.Round rounds halves to even by default: a price of 8.30 with 15% gives
                // 9.545, which becomes 9.54.
                txbListino[i].Text = decimal.Round(prezzoAcquisto * (1 + percentuale / 100), 2).ToString("0.00");
            }
        }

        /// <summary>
        /// Returns true only when the update touched at least one row. A parse error shows a
        /// warning and returns false; zero rows affected returns false with no message.
        /// </summary>
        public bool Salva()
        {
            var listino = new ListinoArticoloViewModel();
            try
            {
                // The first box that is not a number throws, and the catch stops the save before
                // anything is written.
                listino.Listino1 = Valore(txbListino[0]);
                listino.Listino2 = Valore(txbListino[1]);
                listino.Listino3 = Valore(txbListino[2]);
            }
            catch (FormatException)
            {
                RJMessageBox.Show("Controlla i listini", "Errore Validazione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (serArticolo.AggiornaListinoArticolo(listino, codiceArticolo) > 0)
            {
                RJMessageBox.Show("Listini Salvati", "Listino", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty or blank box becomes null. Any other text is parsed with the current culture,
        /// so the decimal separator must be the system's own.
        /// </summary>
        private static decimal? Valore(TextBox txb) => txb.Text.Trim() == "" ? (decimal?)null : decimal.Parse(txb.Text.Trim(), CultureInfo.CurrentCulture);
    }
}
