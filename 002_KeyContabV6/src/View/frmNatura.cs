using System.Data;
using System.Windows.Forms;
using FatturaElettronica.Tabelle;

namespace KeyContab_V6.View
{
    //Scelta della natura dell'operazione (tabella della fattura elettronica): scrive il codice nel controllo attivo della chiamante
    public partial class frmNatura : frmRicercaBase
    {
        public frmNatura(Form frmChiamante) : base(frmChiamante, true, "Natura", "Natura", "Codice", "Codice", "Nome")
        {
        }

        protected override DataTable CaricaDati()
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
