/*
 * Picker for a comune. It fills the caller's active control with the chosen row as
 * "Comune.Provincia.CAP". frmDettaglioBase points ActiveControl at a hidden box, which splits the
 * text on dots into Città, Provincia and CAP.
 */
using System.Data;
using System.Windows.Forms;

namespace KeyContab_V6.View
{
    //Scelta di un comune dall'elenco di queryCore.qryComune(): scrive "Comune.Provincia.CAP" nel controllo attivo della chiamante
    public partial class frmComune : frmRicercaBase
    {
        public frmComune(Form frmChiamante) : base(frmChiamante, true, "Ricerca Comune", "Comune", "CAP", "Comune", "Provincia", "CAP")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryComune());

        protected override void InviaDati(DataGridViewRow dtgvRiga)
        {
            DataRowView riga = (DataRowView)dtgvRiga.DataBoundItem;
            // Reads a column by name if the table has it, otherwise by position, otherwise returns
            // "". With only columns Città, Provincia and CAP, campo("Città", 0) returns the first
            // column.
            string campo(string nome, int posizione) =>
                riga.Row.Table.Columns.Contains(nome) ? riga[nome].ToString() : riga.Row.Table.Columns.Count > posizione ? riga[posizione].ToString() : "";
            string comune = riga.Row.Table.Columns.Contains("Comune") ? riga["Comune"].ToString() : campo("Città", 0);
            // A row Milano, MI, 20100 is sent as "Milano.MI.20100". The receiver needs at least
            // three parts.
            frmChiamante.ActiveControl.Text = comune + "." + campo("Provincia", 1) + "." + campo("CAP", 2);
        }
    }
}
