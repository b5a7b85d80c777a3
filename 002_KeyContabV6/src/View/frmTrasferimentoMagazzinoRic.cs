using System.Data;
using System.Linq;
using System.Windows.Forms;
using KeyContab_V6.Model.Service;

namespace KeyContab_V6.View
{
    /// <summary>
    /// Ricerca Trasferimenti di Magazzino: elenco (qryTrasferimentoMagazzino), nuovo/modifica in frmTrasferimentoMagazzino, elimina, CSV e XML
    /// </summary>
    public class frmTrasferimentoMagazzinoRic : frmRicercaBase
    {
        public frmTrasferimentoMagazzinoRic()
            : base(null, false, "Ricerca (Trasferimento Magazzino)", "TrasferimentoMagazzino", "Contatore", "CodiceMagazzino", "CodiceMagazzinoDestinazione")
        {
        }

        protected override DataTable CaricaDati() => serTabella.GetAll(queryCore.qryTrasferimentoMagazzino());

        protected override bool HaDettaglio => true;

        // il contatore del nuovo trasferimento lo assegna il database
        protected override string NuovoCodice() => null;

        // il dettaglio lavora sulla riga dell'elenco
        protected override Form CreaDettaglio(string codice, bool nuovo) =>
            new frmTrasferimentoMagazzino(nuovo ? null : dtDataSource.Rows.Cast<DataRow>().First(riga => riga["Contatore"].ToString() == codice));

        protected override bool EliminaCodici(string[] codici) =>
            serTabella.Delete(nomeTabella, string.Join(" OR ", codici.Select(c => "Contatore = " + long.Parse(c))));
    }
}
