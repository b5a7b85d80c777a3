/*
 * Processes invoices from CliFatTesta in bulk, selected by a date range or by an invoice number
 * range. One path posts the invoices whose FLAGFATTURATO is not 1 through
 * ServiceFatturaElettronica, exports each one to XML, and moves an optional progress bar and
 * label. The other path only exports to XML the invoices whose flag is not 0. Problems are shown
 * to the user in message boxes, and exceptions are written to the log file and turned into a false
 * result. The database backend is picked in the constructor from GlobalObject.Database.
 */
#nullable disable
using CustomMessageBox;
using KeyContab_V6.Model.Service.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6.Model.Service;

public class ServiceEsportazioneMassivaFattura
{
    private readonly IAccessoDB Db;

    /// <summary>
    /// Dichiaro la variabile per poter richiamare i metodi di esportazione Massica
    /// </summary>
    private readonly EsportazioneXMLFatturaElettronica XmlFattura = new();

    private readonly ServiceFatturaElettronica serFatt = new();
    private readonly ServiceGestisciEccezione serviceGestisciEccezione = new();

    public ServiceEsportazioneMassivaFattura()
    {
        #region Definisco il tipo di database che devo utilizzare

        if (GlobalObject.Database == "SQL")
            Db = new AccessoDbSQL();
        else Db = new AccessoDbAccess();

        #endregion
    }

    private static string EscapeSql(string valore)
    {
        return valore?.Replace("'", "''");
    }

    /// <summary>
    /// Filtro "Data" reads DataDal and DataAl as dates; any other value uses them as bounds of
    /// NumeroFattura. Each selected invoice is posted with RegistraFattura and exported with
    /// EsportaFatturaXML only if posting succeeded. Returns true once the loop ends; returns false
    /// when a bound is empty, nothing matched, the user stopped, or an exception was logged.
    /// </summary>
    public bool ContabilizzaEdEsportaFattura(EsportazioneMassivaViewModel esportazioneDTO, string Filtro,
        ProgressBar progress = null, Label lbl = null)
    {
        if (esportazioneDTO.DataDal != "" && esportazioneDTO.DataAl != "")
        {
            if (lbl != null) lbl.Text = "0%";
            var QueryGetFatture = "";
            if (Filtro == "Data")
            {
                var DataSelezioneInferioreSQL = Convert.ToDateTime(esportazioneDTO.DataDal);
                var DataSelezioneSuperioreSQL = Convert.ToDateTime(esportazioneDTO.DataAl);
                // The parsed dates are rebuilt as year/month/day text for the SQL CONVERT, and
                // both bounds are inclusive.
                QueryGetFatture =
                    $"SELECT CliFatTesta.NumeroFattura " +
                    $"FROM CliFatTesta " +
                    $"WHERE (((CliFatTesta.FLAGFATTURATO) <> 1) AND (CliFatTesta.Data >= CONVERT(DATETIME, '{DataSelezioneInferioreSQL.Year}/{DataSelezioneInferioreSQL.Month}/{DataSelezioneInferioreSQL.Day}', 102)) And (CliFatTesta.Data <= CONVERT(DATETIME, '{DataSelezioneSuperioreSQL.Year}/{DataSelezioneSuperioreSQL.Month}/{DataSelezioneSuperioreSQL.Day}', 102)))";
            }
            else
            {
                QueryGetFatture =
                    $"SELECT CliFatTesta.NumeroFattura FROM CliFatTesta WHERE(((CliFatTesta.FLAGFATTURATO) <> 1) AND((CliFatTesta.NumeroFattura) >= '{EscapeSql(esportazioneDTO.DataDal)}' And (CliFatTesta.NumeroFattura)<='{EscapeSql(esportazioneDTO.DataAl)}'))";
            }

            var dataSetFattureDL = new DataTable();
            try
            {
                dataSetFattureDL = Db.queryToDT(QueryGetFatture);
                if (dataSetFattureDL.Rows.Count > 0)
                {
                    var totale = dataSetFattureDL.Rows.Count;
                    var elaborate = 0;
                    foreach (DataRow rw in dataSetFattureDL.Rows)
                    {
                        if (serFatt.RegistraFattura(rw.ItemArray[0].ToString()))
                        {
                            // A true result from EsportaFatturaXML is treated as an export error:
                            // the user is told, but the loop goes on and the method can still
                            // return true.
                            if (XmlFattura.EsportaFatturaXML(rw.ItemArray[0].ToString()))
                                RJMessageBox.Show(
                                    @"Errore nella Fattura " + rw.ItemArray[0].ToString() + @", e Non è Stata Esportata",
                                    @"Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            var result = RJMessageBox.Show(
                                @"Errore Nella Contabilizzazione Della Fattura " + rw.ItemArray[0].ToString() +
                                @", Continuare Con le Prossime Fatture?", @"Errore Contabilizzazione",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            // No stops the run and resets the progress display; Yes moves on to
                            // the next invoice.
                            if (result == DialogResult.No)
                            {
                                if (progress != null) progress.Value = 0;
                                if (lbl != null) lbl.Text = @"0%";
                                return false;
                            }
                        }

                        elaborate++;
                        // Each step is the difference of two integer percentages, so the
                        // increments add up to exactly 100: with 3 invoices the steps are 33, 33
                        // and 34.
                        progress?.Increment(elaborate * 100 / totale - (elaborate - 1) * 100 / totale);
                        if (lbl != null && progress != null) lbl.Text = progress.Value + @"%";
                    }

                    return true;
                }

                RJMessageBox.Show(@"Nessuna Fattura Da Contabilizzare", @"Info", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                    MethodBase.GetCurrentMethod().ToString());
                return false;
            }
        }

        return false;
    }

    /// <summary>
    /// Metodo per poter andare a prendere tutte le fatture e in fase di inserimento viene generato un file XML per poterle importare nel software,
    /// </summary>
    /// <returns>True o False per errore</returns>
    public bool EsportaFattureXML(EsportazioneMassivaViewModel esporazioneDTO, string Filtro)
    {
        // Unlike the posting method, this selects invoices whose FLAGFATTURATO is not 0. In the
        // Data case the bounds go into the query as the text received, without date parsing.
        var QueryGetFatture = "";
        if (Filtro == "Data")
            QueryGetFatture =
                $"SELECT CliFatTesta.NumeroFattura FROM CliFatTesta WHERE(((CliFatTesta.FLAGFATTURATO) <> 0) AND ((CliFatTesta.Data) >= '{EscapeSql(esporazioneDTO.DataDal)}' AND (CliFatTesta.Data) <= '{EscapeSql(esporazioneDTO.DataAl)}'))";
        else
            QueryGetFatture =
                $"SELECT CliFatTesta.NumeroFattura FROM CliFatTesta WHERE(((CliFatTesta.FLAGFATTURATO) <> 0) AND ((CliFatTesta.NumeroFattura) >= '{EscapeSql(esporazioneDTO.DataDal)}' AND (CliFatTesta.NumeroFattura) <= '{EscapeSql(esporazioneDTO.DataAl)}'))";

        var dataSetFattureDL = new DataTable();
        try
        {
            dataSetFattureDL = Db.queryToDT(QueryGetFatture);
            if (dataSetFattureDL.Rows.Count > 0)
            {
                // The first invoice whose export returns true ends the method with false; invoices
                // before it stay exported.
                foreach (DataRow rw in dataSetFattureDL.Rows)
                    if (XmlFattura.EsportaFatturaXML(rw.ItemArray[0].ToString()))
                    {
                        RJMessageBox.Show(@"Errore nella Fattura " + rw.ItemArray[0].ToString() + @", e Non è Stata Esportata",
                            @"Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                RJMessageBox.Show(
                    @"Fatture Dal : " + esporazioneDTO.DataDal + @" Al " + esporazioneDTO.DataAl +
                    @" Esportate con Successo", @"Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
            return false;
        }

        // Also reached when no invoice matched, which returns true with no message.
        return true;
    }
}
