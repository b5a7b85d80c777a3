/*
 * Turns a supplier invoice, identified by its NumeroProgressivo in FornTesta and FornMovim, into
 * either a customer transport document (DDTTesta/DDTMovim) or a self-invoice
 * (CliFatTesta/CliFatMovim). Both exports follow the same sequence. They get a new document number
 * from the matching service, fill its header, and insert one row per supplier line. They then
 * recompute taxable amount and VAT with the shared QueryCore template and write them into the
 * header. When a step throws, the error is logged, the header and rows under the new number are
 * deleted, and an empty string is returned instead of the number.
 */
#nullable disable
using CustomMessageBox;
using KeyContab_V6.Model.Service.ViewModel;
using KeyContab_V6.Model.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace KeyContab_V6.Model.Service;

public class ServiceEsportazioneFattFornitore
{
    /// <summary>
    /// Set once in the constructor: AccessoDbSQL when GlobalObject.Database is "SQL", otherwise
    /// AccessoDbAccess. Every read, write and rollback delete of both exports goes through it.
    /// </summary>
    private readonly IAccessoDB Db;
    private readonly ServiceGestisciEccezione serviceGestisciEccezione = new();
    private readonly Utility utility = new();

    /// <summary>
    /// Metodo per poter chiamare le query sul database senza creare la stringa di connesione, il dataAdapter e il DataTable
    /// </summary>
    private readonly QueryCore queryCore = new();

    /// <summary>
    /// Metodo Costruttore della classe
    /// </summary>
    public ServiceEsportazioneFattFornitore()
    {
        if (GlobalObject.Database == "SQL")
        {
            Db = new AccessoDbSQL();
        }

        else
        {
            Db = new AccessoDbAccess();
        }
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. A'B becomes A''B;
    /// null passes through as null.
    /// </summary>
    private static string EscapeSql(string valore)
    {
        return valore?.Replace("'", "''");
    }

    /// <summary>
    /// Creates a DDT for CodiceCliente from the lines of supplier invoice
    /// numeroProgressivoFatturaFornitore, pricing each line from the customer's price list rather
    /// than from the supplier invoice. Returns the new DDT number, or an empty string when the DDT
    /// could not be created or a later step failed.
    /// </summary>
    public string EsportaInDDT(string numeroProgressivoFatturaFornitore, string CodiceCliente)
    {
        #region define variables

        var serviceDDT = new ServiceDocumentoDiTrasporto();
        var idTradeDoc = serviceDDT.InserisciNuovoDDT();
        // An empty number means no DDT exists yet, so there is nothing to roll back.
        if (idTradeDoc == "") return "";
        //Variabili
        var idPagamentoCliente = utility.RecuperaCampo("Cliente", "IDPagamento",
            "CodiceCliente = '" + EscapeSql(CodiceCliente) + "'");
        var listinoCliente = utility.RecuperaCampo("Cliente", "Listino", "CodiceCliente = '" + EscapeSql(CodiceCliente) + "'");
        var codiceMagazzino = utility.RecuperaCampo("FornTesta", "CodiceMagazzino",
            "NumeroProgressivo = '" + EscapeSql(numeroProgressivoFatturaFornitore) + "'");

        #endregion

        // The price list number becomes part of a column name below (Listino1, Listino2, ...), so
        // an empty value falls back to 1 and the column read is Listino1.
        if (listinoCliente == "") listinoCliente = "1"; //se il cliente non ha un listino valido allora si da listino1

        #region Inserisco Testata DDT

        var ddtTestata = new DocumentoDiTrasportoViewModel();
        ddtTestata.IDPagamento = idPagamentoCliente;
        ddtTestata.CodiceCliente = CodiceCliente;
        ddtTestata.CodiceMagazzino = codiceMagazzino;
        // The header takes the customer's payment terms and the warehouse of the supplier invoice;
        // Data is the moment of the export, not the supplier document date.
        ddtTestata.Data = DateTime.Now;

        try
        {
            Db.updateRecord<DocumentoDiTrasportoViewModel>(ddtTestata, "DDTTesta", "NumeroDDT = '" + idTradeDoc + "'");
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
            // The number already exists because InserisciNuovoDDT created it, so both the header
            // and any rows under it are removed; the same pair of deletes closes each failure
            // branch of this method.
            Db.sqlCommand("DELETE FROM DDTTesta WHERE NumeroDDT = '" + idTradeDoc + "'");
            Db.sqlCommand("DELETE FROM DDTMovim WHERE NumeroDDT = '" + idTradeDoc + "'");
            return "";
        }


        #endregion

        #region inserisco il corpo del DDT

        var dataSetFornitoreMovim = new DataTable();
        var queryRigheFornitoreMovim =
            "SELECT CodiceArticolo, Descrizione, UnitadiMisura, qtArticolo, idCodiceIva FROM dbo.FornMovim WHERE(NumeroProgressivo = '" +
            EscapeSql(numeroProgressivoFatturaFornitore) + "')";

        try
        {
            // An exception on any row aborts the whole export, and the catch also removes the rows
            // already inserted.
            foreach (DataRow rw in Db.queryToDT(queryRigheFornitoreMovim).Rows)
            {
                var DDTMovim = new DDTMovimViewModel();
                DDTMovim.NumeroDDT = idTradeDoc;
                DDTMovim.CodiceArticolo = rw.ItemArray[0].ToString();
                DDTMovim.Descrizione = rw.ItemArray[1].ToString();
                DDTMovim.UnitaDiMisura = rw.ItemArray[2].ToString();
                DDTMovim.QTArticolo = Convert.ToDouble(rw.ItemArray[3]);
                // The price comes from the Articolo column named Listino plus the list number,
                // e.g. list 2 reads Listino2; the supplier's own price is not even selected by the
                // query above.
                var prezzo = Convert.ToDouble(utility.RecuperaCampo("Articolo", "Listino" + listinoCliente,
                    "CodiceArticolo = '" + EscapeSql(DDTMovim.CodiceArticolo) + "'"));
                DDTMovim.PrezzoArticolo = prezzo;
                // e.g. 3 units at 10.5 give 31.5; no discount or VAT is applied here, VAT is
                // summed later from the stored rows.
                DDTMovim.TotaleArticolo = DDTMovim.PrezzoArticolo * DDTMovim.QTArticolo;
                DDTMovim.idCodiceIva = rw.ItemArray[4].ToString();
                Db.inserisciRecord<DDTMovimViewModel>(DDTMovim, "DDTMovim");
            }
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
            Db.sqlCommand("DELETE FROM DDTTesta WHERE NumeroDDT = '" + idTradeDoc + "'");
            Db.sqlCommand("DELETE FROM DDTMovim WHERE NumeroDDT = '" + idTradeDoc + "'");
            return "";
        }

        #endregion

        #region se tutto e andato ok allora aggiorno qta e calcolo imponibile iva
        dataSetFornitoreMovim = new DataTable();
        var qryCalcoloImponibileIva = queryCore.qryCalcoloImponibileIva();
        // The QueryCore template is filled by plain text replacement: Param1 becomes the key
        // column, PARAM the DDT number, Param2 the row table. Replace is case-sensitive, so PARAM
        // leaves Param1 and Param2 untouched.
        qryCalcoloImponibileIva = qryCalcoloImponibileIva.Replace("Param1", "NumeroDDT");
        qryCalcoloImponibileIva = qryCalcoloImponibileIva.Replace("PARAM", idTradeDoc);
        qryCalcoloImponibileIva = qryCalcoloImponibileIva.Replace("Param2", "DDTMovim");

        decimal calcoloTotale = 0;
        decimal calcoloIva = 0;

        try
        {
            foreach (DataRow rw in Db.queryToDT(qryCalcoloImponibileIva).Rows)
            {
                // Column 1 is summed as taxable amount and column 2 as VAT; a cell that cannot be
                // converted, such as DBNull, is skipped without stopping the sum.
                try
                {
                    calcoloTotale += Convert.ToDecimal(rw.ItemArray[1]);
                }
                catch (Exception) { }
                try
                {
                    calcoloIva += Convert.ToDecimal(rw.ItemArray[2]);
                }
                catch (Exception) { }
            }
            var totaliDdt = new DocumentoDiTrasportoViewModel();
            totaliDdt.Iva = Convert.ToDouble(calcoloIva);
            // The header total is taxable plus VAT, e.g. 100 and 22 give Totale 122 with Iva 22.
            totaliDdt.Totale = Convert.ToDouble(calcoloTotale + calcoloIva);
            Db.updateRecord<DocumentoDiTrasportoViewModel>(totaliDdt, "DDTTesta", "NumeroDDT = '" + idTradeDoc + "'");
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
            Db.sqlCommand("DELETE FROM DDTTesta WHERE NumeroDDT = '" + idTradeDoc + "'");
            Db.sqlCommand("DELETE FROM DDTMovim WHERE NumeroDDT = '" + idTradeDoc + "'");
            return "";
        }

        #endregion

        // Reached only when header, rows and totals were all written.
        return idTradeDoc;
    }

    /// <summary>
    /// Creates a self-invoice from supplier invoice numeroProgressivoFatturaFornitore, with the
    /// supplier as customer and the given document type and date. Each line gets a VAT code derived
    /// from the article's rate minus the supplier line's rate. Returns the new invoice number, or
    /// an empty string after rolling back on failure.
    /// </summary>
    public string EsportaInFattura(string numeroProgressivoFatturaFornitore, string TipoDocumento,
        DateTime dataFattura)
    {
        #region define variables

        //Dichiaro la classe di servizio della fattura differita per poter mettere a db la testata
        var serviceFatturaDifferita = new ServiceFatturaDifferita();
        // These two globals are set before the invoice number is requested and are not restored
        // afterwards, so code running later still sees the self-invoice sectional and this query
        // file.
        GlobalObject.sezionaleFattura = GlobalObject.SezionaleAutoFattura;
        GlobalObject.fileQryDaLeggere = "001FatturaDifferita.dll";
        // Every later update, insert and rollback delete is keyed on this number.
        var invoiceId = serviceFatturaDifferita.InserisciNuovaFattura(GlobalObject.SezionaleAutoFattura);

        #endregion

        var codMagazzino = utility.RecuperaCampo("FornTesta", "CodiceMagazzino",
            "NumeroProgressivo = '" + EscapeSql(numeroProgressivoFatturaFornitore) + "'");

        #region Inserisco Testata FATTURA

        var cliFatTesta = new CliFatTestaAutoFatturaViewModel();
        cliFatTesta.Data = dataFattura;
        cliFatTesta.EsigibilitàIVA = "I";
        cliFatTesta.CodiceMagazzino = codMagazzino;
        cliFatTesta.TipoDocumento = TipoDocumento;
        cliFatTesta.Causale = "Autofattura";
        // The supplier code from FornTesta is stored as CodiceCliente, so the self-invoice is
        // addressed to the supplier.
        cliFatTesta.CodiceCliente = utility.RecuperaCampo("FornTesta", "CodiceFornitore",
            "NumeroProgressivo = '" + EscapeSql(numeroProgressivoFatturaFornitore) + "'");
        cliFatTesta.AutoFattura = true;
        // FattCollData and FattCollIdDocumento link the self-invoice to the date and number of the
        // supplier document.
        cliFatTesta.FattCollData =
            Convert.ToDateTime(utility.RecuperaCampo("FornTesta", "DataDocumento",
                "NumeroProgressivo = '" + EscapeSql(numeroProgressivoFatturaFornitore) + "'"));
        cliFatTesta.FattCollIdDocumento =
            utility.RecuperaCampo("FornTesta", "NumeroDocumento",
                "NumeroProgressivo = '" + EscapeSql(numeroProgressivoFatturaFornitore) + "'");

        try
        {
            Db.updateRecord<CliFatTestaAutoFatturaViewModel>(cliFatTesta, "CliFatTesta", "NumeroFattura = '" + invoiceId + "'");
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
            Db.sqlCommand("DELETE FROM CliFatTesta WHERE NumeroFattura = '" + invoiceId + "'");
            Db.sqlCommand("DELETE FROM CliFatMovim WHERE NumeroFattura = '" + invoiceId + "'");
            return "";
        }

        #endregion

        #region inserisco il corpo del FATTURA

        var DataSetFornitoreMovim = new DataTable();
        string queryRighe;
        queryRighe =
            "SELECT CodiceArticolo, Descrizione, UnitadiMisura, qtArticolo, PrezzoArticolo, Sc1, Sc2, idCodiceIva, Lotto FROM dbo.FornMovim WHERE(NumeroProgressivo = '" +
            EscapeSql(numeroProgressivoFatturaFornitore) + "')";

        #region faccio la query della fornitore movim e inserisco tutte le righe dell'ordine

        try
        {
            foreach (DataRow rw in Db.queryToDT(queryRighe).Rows)
            {
                // When a self-invoice sectional is set, supplier lines without a VAT code are left
                // out of the self-invoice.
                if (rw["idCodiceIva"].ToString() == "" && GlobalObject.SezionaleAutoFattura != "")
                    continue;

                var CliFatMovim = new CliFatMovimViewModel();
                CliFatMovim.NumeroFattura = invoiceId;
                CliFatMovim.CodiceArticolo = rw["CodiceArticolo"].ToString();
                CliFatMovim.Descrizione = rw["Descrizione"].ToString();
                // The query selects UnitadiMisura; the DataRow lookup still finds it because, with
                // no exact match, column names are matched without regard to case.
                CliFatMovim.UnitaDiMisura = rw["UnitaDiMisura"].ToString();
                CliFatMovim.QTArticolo = Convert.ToDouble(rw["qtArticolo"]);
                CliFatMovim.PrezzoArticolo = Convert.ToDouble(rw["PrezzoArticolo"]);
                CliFatMovim.SC1 = Convert.ToDouble(rw["Sc1"]);
                CliFatMovim.SC2 = Convert.ToDouble(rw["Sc2"]);
                CliFatMovim.Lotto = rw["Lotto"].ToString();
                var idCodiceIvaArticolo = utility.RecuperaCampo("Articolo", "idCodiceIva",
                    $"CodiceArticolo = '{EscapeSql(rw["CodiceArticolo"].ToString())}'");
                // An article without a VAT code stops the whole export: the user is warned, the
                // header and rows already written are deleted, and an empty string is returned.
                if (idCodiceIvaArticolo == "")
                {
                    RJMessageBox.Show(
                        @"Attenzione l'articolo : " + CliFatMovim.CodiceArticolo +
                        @" Non Ha Iva inserita, Modificare l'articolo e riprova l'esportazione", @"Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Db.sqlCommand("DELETE FROM CliFatTesta WHERE NumeroFattura = '" + invoiceId + "'");
                    Db.sqlCommand("DELETE FROM CliFatMovim WHERE NumeroFattura = '" + invoiceId + "'");
                    return "";
                }

                var aliquotaIvaFornitore = Convert.ToInt32(utility.RecuperaCampo("CodiceIva", "Aliquota",
                    "idCodiceIva = '" + idCodiceIvaArticolo + "'"));
                var aliquotaIvaCliente = 0;
                int codIvaCliente;
                // If the supplier line's VAT code is not a number, TryParse leaves 0 and the rate
                // lookup uses idCodiceIva '0'.
                int.TryParse(rw["idCodiceIva"].ToString(), out codIvaCliente);
                aliquotaIvaCliente = Convert.ToInt32(utility.RecuperaCampo("CodiceIva", "Aliquota",
                    $"idCodiceIva = '{codIvaCliente}'"));
                // The self-invoice rate is the article rate minus the supplier line rate, e.g. 22
                // and 10 give 12; equal rates give 0.
                var aliquotaIvaSpettanteAlCliente = aliquotaIvaFornitore - aliquotaIvaCliente;
                var idCodiceIvaAutoFattura = utility.RecuperaCampo("CodiceIva", "idCodiceIva",
                        $"Aliquota = '{aliquotaIvaSpettanteAlCliente}'");
                // When no VAT code has that rate, one is created whose id is the rate itself, e.g.
                // id "12" described as Iva Al 12% per Autofattura; later lines with the same rate
                // then find it.
                if (idCodiceIvaAutoFattura == "")
                {
                    var ivaFattura = new CodiceIvaViewModel
                    {
                        idCodiceIva = aliquotaIvaSpettanteAlCliente.ToString(),
                        Descrizione = $"Iva Al {aliquotaIvaSpettanteAlCliente}% per Autofattura",
                        AliQuota = aliquotaIvaSpettanteAlCliente
                    };
                    Db.inserisciRecord<CodiceIvaViewModel>(ivaFattura, "CodiceIva");
                    idCodiceIvaAutoFattura = aliquotaIvaSpettanteAlCliente.ToString();
                }

                CliFatMovim.idCodiceIva = idCodiceIvaAutoFattura;
                // TotaleArticolo is price times quantity; SC1 and SC2 are stored on the line but
                // do not enter this product.
                CliFatMovim.TotaleArticolo = CliFatMovim.PrezzoArticolo * CliFatMovim.QTArticolo;
                Db.inserisciRecord<CliFatMovimViewModel>(CliFatMovim, "CliFatMovim");
            }
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
            Db.sqlCommand("DELETE FROM CliFatTesta WHERE NumeroFattura = '" + invoiceId + "'");
            Db.sqlCommand("DELETE FROM CliFatMovim WHERE NumeroFattura = '" + invoiceId + "'");
            return "";
        }

        #endregion

        #endregion

        #region aggiorno i totali della testata

        // Same template and replacements as in EsportaInDDT, here keyed on NumeroFattura over
        // CliFatMovim.
        var queryImponibileIva = queryCore.qryCalcoloImponibileIva();
        queryImponibileIva = queryImponibileIva.Replace("Param1", "NumeroFattura");
        queryImponibileIva = queryImponibileIva.Replace("PARAM", invoiceId);
        queryImponibileIva = queryImponibileIva.Replace("Param2", "CliFatMovim");


        DataSetFornitoreMovim = new DataTable();
        decimal sum = 0;
        decimal iva = 0;

        try
        {
            foreach (DataRow rw in Db.queryToDT(queryImponibileIva).Rows)
            {
                try
                {
                    sum += Convert.ToDecimal(rw.ItemArray[1]);
                }
                catch (Exception) { }
                try
                {
                    iva += Convert.ToDecimal(rw.ItemArray[2]);
                }
                catch (Exception) { }
            }
            // Totals are written through CliFatTestaViewModel, not the self-invoice view model
            // used for the header above.
            var cliFatTestaVm = new CliFatTestaViewModel();
            cliFatTestaVm.Iva = Convert.ToDouble(iva);
            cliFatTestaVm.Totale = Convert.ToDouble(sum + iva);
            Db.updateRecord<CliFatTestaViewModel>(cliFatTestaVm, "CliFatTesta", "NumeroFattura = '" + invoiceId + "'");
        }
        catch (Exception ex)
        {
            serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name,
                MethodBase.GetCurrentMethod().ToString());
            Db.sqlCommand("DELETE FROM CliFatTesta WHERE NumeroFattura = '" + invoiceId + "'");
            Db.sqlCommand("DELETE FROM CliFatMovim WHERE NumeroFattura = '" + invoiceId + "'");
            return "";
        }

        #endregion

        return invoiceId;
    }
}
