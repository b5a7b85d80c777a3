using System.Data;
using System.Windows.Forms;
using FatturaElettronica.Tabelle;

namespace KeyContab_V6.View
{
    //Scelta della natura dell'operazione (tabella della fattura elettronica): scrive il codice nel controllo attivo della chiamante
    public partial class frmNatura : frmAnagraficaRicBase
    {
        public frmNatura(Form frmChiamante) : base(frmChiamante, true)
        {
            Name = "frmNatura";
            Text = "Natura";
        }

        protected override string Tabella => "Natura";
        protected override string CampoCodice => "Codice";

        protected override DataTable CaricaElenco()
        {
            DataTable elenco = new DataTable();
            elenco.Columns.Add("Codice");
            elenco.Columns.Add("Nome");
            foreach (Natura natura in new Natura().List)
                elenco.Rows.Add(natura.Codice, natura.Nome);
            return elenco;
        }
    }
}
