using System.Data;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Scelta del tipo documento FatturaPA (F1 dalla fattura e dal carico fattura): scrive il codice nel controllo attivo del chiamante
    /// </summary>
    public class frmDocumento : frmRicercaBase
    {
        public frmDocumento(Form frmChiamante)
            : base(frmChiamante, true, "Tipo Documento", "", "Codice", "Codice", "Descrizione")
        {
        }

        protected override DataTable CaricaDati()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codice");
            dt.Columns.Add("Descrizione");
            foreach (var tipo in new FatturaElettronica.Tabelle.TipoDocumento().List)
            {
                dt.Rows.Add(tipo.Codice, tipo.Nome);
            }
            return dt;
        }

        // Le tabelle del service hanno le colonne "Codice ..." e "Descrizione ...": qui prendono i nomi dei filtri
        internal static DataTable Codici(DataTable dt)
        {
            dt.Columns[0].ColumnName = "Codice";
            dt.Columns[1].ColumnName = "Descrizione";
            return dt;
        }
    }
}
