/*
 * Manages production orders, stored as a header row in OrdProdTesta and detail rows in
 * OrdProdMovim linked by NumeroOrdine, and copies an order into a transport document
 * (DDTTesta/DDTMovim) or an invoice (CliFatTesta/CliFatMovim). Each method builds SQL text, either
 * inline or from a QueryCore template with its placeholders replaced, and runs it through the
 * IAccessoDB chosen in the constructor. Most methods catch every exception, log it through
 * ServiceGestisciEccezione, and return the value they started with: an empty table, an empty
 * string or 0. Callers therefore detect failure from those values. Exporting relies on another
 * service to create the target header first; this class then fills that header, adds the detail
 * rows and flags the order.
 */
using KeyContab_V6.Model.ViewModel;
using KeyContab_V6.Model.Service.ViewModel;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using CustomMessageBox;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using VelvaNor.Exceptions;

namespace KeyContab_V6.Model.Service
{
    public class ServiceOrdineProduzione
    {
        private IAccessoDB Db;

        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        Utility utility = new Utility();

        QueryCore queryCore = new QueryCore();

        public ServiceOrdineProduzione()
        {
            // The accessor is fixed once per instance: the SQL Server one when
            // GlobalObject.Database equals "SQL", otherwise the Access one. Every query below goes
            // through it.
            if (GlobalObject.Database == "SQL")
                Db = new AccessoDbSQL();
            else
                Db = new AccessoDbAccess();
        }

        public DataTable caricaGrigliaOrdineProduzione()
        {
            DataTable dtOrdProdTesta = new DataTable();
            try
            {
                dtOrdProdTesta = Db.queryToDT(queryCore.qryOrdineProduzione());
            }
            catch (DatabaseNonPresenteException)
            {
                // A missing database is the only failure passed on to the caller, as a new
                // exception instance. Every other error is logged, and the empty table created
                // above is returned.
                throw new VelvaNor.Exceptions.DatabaseNonPresenteException();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return dtOrdProdTesta;
        }

        public string InserisciNuovoOrdine()
        {
            string numeroOrdine = "";
            // The new number is the highest stored NumeroOrdine plus one.
            string query = "SELECT Max(NumeroOrdine) As MaxOrdine FROM OrdProdTesta";
            try
            {
                numeroOrdine = Db.stringQueryLastID(query);
                // An empty result is read as 0, so the first order gets number 1.
                if (numeroOrdine == "")
                {
                    numeroOrdine = "0";
                }

                // If the stored maximum is not a whole number, Convert.ToInt32 throws and the
                // catch returns an empty string.
                int intNumOrdine = Convert.ToInt32(numeroOrdine) + 1;
                // utility.aggiungiZero receives the incremented value and a width of 4 before the
                // value is used as the key.
                numeroOrdine = utility.aggiungiZero(Convert.ToString(intNumOrdine), 4);

                // Today's date in the current culture's short format, cut to at most 10
                // characters, is stored as text in the Data column.
                string data = DateTime.Now.ToShortDateString();
                data = data.Substring(0, Math.Min(10, data.Length));

                string queryInsert = $"INSERT INTO OrdProdTesta (NumeroOrdine, Data) VALUES ('{numeroOrdine}', '{data}')";
                Db.sqlCommand(queryInsert);

            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
                // An empty return tells the caller that no order number is available.
                numeroOrdine = "";
            }

            return numeroOrdine;
        }

        public void EliminaOrdineProduzioneMulti(string[] numeroOrdine)
        {
            string where = "";

            // Each pass appends "NumeroOrdine = 'x' OR " with single quotes doubled, and the
            // trailing four characters " OR " are cut off below. For ["0001","0002"] the condition
            // becomes NumeroOrdine = '0001' OR NumeroOrdine = '0002'.
            for (int i = 0; i < numeroOrdine.Length; i++)
            {
                where += $"{"NumeroOrdine = '"}{numeroOrdine[i]?.Replace("'", "''")}{"'"}{" OR "}";
            }

            try
            {
                // Headers are deleted before details, and if the first DELETE throws the second
                // does not run. An empty array leaves where empty, so Substring with length -4
                // throws inside the try and is only logged.
                Db.sqlCommand($"DELETE FROM OrdProdTesta WHERE {where.Substring(0, where.Length - 4)}");
                Db.sqlCommand($"DELETE FROM OrdProdMovim WHERE {where.Substring(0, where.Length - 4)}");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        public void EliminaOrdineProduzione(string numeroOrdine)
        {
            string delTesta = $"{"DELETE FROM OrdProdTesta WHERE NumeroOrdine = '"}{numeroOrdine?.Replace("'", "''")}{"'"}";
            string delMov = $"{"DELETE FROM OrdProdMovim WHERE NumeroOrdine = '"}{numeroOrdine?.Replace("'", "''")}{"'"}";
            try
            {
                // Header first, then details. A failure on the header DELETE skips the detail
                // DELETE.
                Db.sqlCommand(delTesta);
                Db.sqlCommand(delMov);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        public DataTable caricaGrigliaMovimentiOrdine(string NumeroOrdine)
        {
            DataTable dtOrdProdMovim = new DataTable();
            // The template's @param1 is replaced as plain text by the quote-doubled order number,
            // which sits inside a string literal in the resulting SQL.
            string query = queryCore.qryCaricaGrigliaOrdProdMovim().Replace("@param1", NumeroOrdine?.Replace("'", "''"));

            try
            {
                dtOrdProdMovim = Db.queryToDT(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return dtOrdProdMovim;
        }

        public DataTable caricaOrdineCorrente(string numOrdine)
        {
            // Uses the same template as RecuperaEsportazioneCorrente, but here errors are logged
            // and produce an empty table instead of propagating.
            string query = queryCore.qryOrdineProduzioneGET().Replace("@param1", numOrdine?.Replace("'", "''"));

            DataTable dtOrdProdTesta = new DataTable();

            try
            {
                dtOrdProdTesta = Db.queryToDT(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return dtOrdProdTesta;
        }

        public DataTable recuperaDatiCliente(string CodiceCliente)
        {
            DataTable dtDatiCliente = new DataTable();
            // A client code with no match yields zero rows. A failure yields a table with no
            // columns at all.
            string query = $"{"SELECT NomeSocietà, IndFatturazione, NumeroCivico, CAP, Città, Provincia, Paese, PartitaIva, CodiceFiscale, NumTelefonico, email, IDPagamento FROM Cliente WHERE CodiceCliente = '"}{CodiceCliente?.Replace("'", "''")}{"'"}";
            try
            {
                dtDatiCliente = Db.queryToDT(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
            return dtDatiCliente;
        }

        /* Modifica un ordine di produzione in intestazione
        * @param    ordineProduzioneViewModel classe Model del viewModel dell'ordine di produzione
        */
        public int ModificaOrdineProduzione(OrdineProduzioneViewModel ordineProduzioneViewModel)
        {
            // Stays 0 when the update throws. Otherwise it holds what updateRecord returns for the
            // header row matched by NumeroOrdine.
            int avvenutoConSuccesso = 0;

            try
            {
                avvenutoConSuccesso = Db.updateRecord<OrdineProduzioneViewModel>(ordineProduzioneViewModel, "OrdProdTesta", $"{"NumeroOrdine = '"}{ordineProduzioneViewModel.NumeroOrdine?.Replace("'", "''")}{"'"}");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return avvenutoConSuccesso;
        }

        public void InserisciNuovoDettaglioOrdine(string NumeroOrdine)
        {
            try
            {
                // Adds a detail row carrying only the order number. The update and delete methods
                // below address detail rows by their numeric Contatore, not by NumeroOrdine.
                Db.sqlCommand($"{"INSERT INTO OrdProdMovim (NumeroOrdine) VALUES ('"}{NumeroOrdine?.Replace("'", "''")}{"')"}");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        public void ModificaCorpoOrdineProduzione(string contatore, string nomeColonna, object value)
        {
            try
            {
                // long.Parse makes a non-numeric Contatore throw inside the try, so it is only
                // logged. The parsed number is written unquoted into the condition. Column name
                // and value go to updateField unchanged.
                Db.updateField(value, "OrdProdMovim", nomeColonna, "Contatore = " + long.Parse(contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        public void AggiornaGrigliaDaArticoloSelezionato(string Contatore, ArticoloRichiamatoViewModel artRichiamato)
        {
            try
            {
                // Writes the fields of the recalled article into the single detail row selected by
                // the parsed Contatore.
                Db.updateRecord<ArticoloRichiamatoViewModel>(artRichiamato, "OrdProdMovim", "Contatore = " + long.Parse(Contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        public void EliminaRigaCorpoOrdine(string Contatore)
        {
            try
            {
                // Deletes one detail row. Parsing Contatore first keeps the condition numeric, and
                // a bad value ends in the log with nothing deleted.
                Db.sqlCommand("DELETE FROM OrdProdMovim WHERE Contatore = " + long.Parse(Contatore));
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        public DataTable recuperaTotaleArticoli(string NumeroOrdine)
        {
            DataTable dtTotTestata = new DataTable();
            // The shared totals template is adapted by three case-sensitive replacements: Param1
            // becomes the key column, Param2 the detail table, and PARAM the quote-doubled order
            // number.
            string cmd = queryCore.qryCalcoloImponibileIva();
            cmd = cmd.Replace("Param1", "NumeroOrdine");
            cmd = cmd.Replace("Param2", "OrdProdMovim");
            cmd = cmd.Replace("PARAM", NumeroOrdine?.Replace("'", "''"));

            try
            {
                dtTotTestata = Db.queryToDT(cmd);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return dtTotTestata;
        }

        public DataTable RecuperaEsportazioneCorrente(string numeroOrdine)
        {
            // There is no try/catch here, so database errors reach the caller instead of being
            // logged.
            string cmd =  queryCore.qryOrdineProduzioneGET();
            cmd = cmd.Replace("@param1", numeroOrdine?.Replace("'", "''"));
            return Db.queryToDT(cmd); ;
        }

       

        /// <summary>
        /// Produces semicolon-separated text: column names on the first line, then one line per row
        /// using each value's ToString, written as is with no quoting.
        /// </summary>
        public void DatatableToCsv(DataTable dt,String nomeFile)
        {
            var sb = new System.Text.StringBuilder();

            IEnumerable<string> headerNames = dt.Columns.Cast<DataColumn>().Select(column => column.ColumnName);
            sb.AppendLine(string.Join(";", headerNames));



            foreach (DataRow row in dt.Rows)
            {
                IEnumerable<string> fields = row.ItemArray.Select(field => field.ToString());
                sb.AppendLine(string.Join(";", fields));
            }
            
            // Writes nomeFile.csv to the current user's Desktop, replacing any file with that
            // name; File.WriteAllText uses UTF-8 without a byte order mark. A write error is not
            // caught, so the confirmation below only appears after a successful write.
            File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\"+ nomeFile + ".csv", sb.ToString());
            RJMessageBox.Show("Il file " + nomeFile + ".csv con successo",
                "SUCCESSO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        public DataTable CaricaComboMagazzino()
        {
            // Loads the warehouse list for a combo box; a failure gives an empty table with no
            // columns.
            DataTable dt = new DataTable();
            string query = queryCore.qryMagazzino();

            try
            {
                dt = Db.queryToDT(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return dt;
        }

        //Cancella le righe selezionate
        public void EliminaRigaCorpoOrdineMulti(string[] contatoreCorpoPreventivo)
        {
            string idCodFatt = "";

            // Builds the same OR chain as EliminaOrdineProduzioneMulti, but on Contatore, with
            // each value written as a quoted string.
            for (int i = 0; i < contatoreCorpoPreventivo.Length; i++)
            {
                idCodFatt += $"{"Contatore = '"}{ contatoreCorpoPreventivo[i]?.Replace("'", "''")}{"'"}{" OR "}";
            }

            try
            {
                // An empty array makes Substring throw inside the try, so nothing is deleted and
                // the error is only logged.
                Db.sqlCommand($"DELETE FROM OrdProdMovim WHERE {idCodFatt.Substring(0, idCodFatt.Length - 4)}");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
        }

        public string EsportaOrdineInDDT(OrdineProduzioneViewModel ordineProduzioneViewModel, DataTable dtMovimentiOrdineProduzione)
        {
            ServiceDocumentoDiTrasporto serviceDocumentoDiTrasporto = new ServiceDocumentoDiTrasporto();
            // ServiceDocumentoDiTrasporto creates the DDT header and returns its number. An empty
            // string means that step failed, and the export stops before writing anything.
            string numeroDDT = serviceDocumentoDiTrasporto.InserisciNuovoDDT();
            if (numeroDDT == "") return "";

            // Copies the order's header fields, which updateRecord then writes onto the DDT header
            // row just created.
            PreventivoInDDTViewModel preventivoInDDTViewModel = new PreventivoInDDTViewModel();
            preventivoInDDTViewModel.Natura = ordineProduzioneViewModel.Natura;
            preventivoInDDTViewModel.Totale = ordineProduzioneViewModel.Totale;
            preventivoInDDTViewModel.CodiceCliente = ordineProduzioneViewModel.CodiceCliente;
            preventivoInDDTViewModel.CodiceAgente = ordineProduzioneViewModel.CodiceAgente;
            preventivoInDDTViewModel.IDPagamento = ordineProduzioneViewModel.IDPagamento;
            preventivoInDDTViewModel.Data = ordineProduzioneViewModel.Data;
            preventivoInDDTViewModel.Iva = ordineProduzioneViewModel.Iva;
            preventivoInDDTViewModel.CodiceMagazzino = ordineProduzioneViewModel.CodiceMagazzino;

            try
            {
                Db.updateRecord<PreventivoInDDTViewModel>(preventivoInDDTViewModel, "DDTTesta", $"{"NumeroDDT = '"}{numeroDDT?.Replace("'", "''")}{"'"}");

                // Detail columns are read by position: 2 code, 3 description, 4 and 5 period
                // dates, then 6 to 13 unit, quantity, price, two discounts, line total, nature and
                // VAT code. The passed table must keep this column order.
                foreach (DataRow row in dtMovimentiOrdineProduzione.Rows)
                {
                    DDTMovimViewModel ddtMovim = new DDTMovimViewModel();
                    ddtMovim.NumeroDDT = numeroDDT;
                    ddtMovim.CodiceArticolo = row.ItemArray[2].ToString();
                    ddtMovim.Descrizione = row.ItemArray[3].ToString();

                    try
                    {
                        // A value that cannot be converted, such as DBNull, is skipped and the
                        // date keeps its default.
                        ddtMovim.DataInizioPeriodo = Convert.ToDateTime(row.ItemArray[4]);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        ddtMovim.DataFinePeriodo = Convert.ToDateTime(row.ItemArray[5]);
                    }
                    catch (Exception)
                    {
                    }
                    ddtMovim.UnitaDiMisura = row.ItemArray[6].ToString();
                    ddtMovim.QTArticolo = Convert.ToDouble(row.ItemArray[7]);
                    ddtMovim.PrezzoArticolo = Convert.ToDouble(row.ItemArray[8]);
                    ddtMovim.SC1 = Convert.ToDouble(row.ItemArray[9]);
                    ddtMovim.SC2 = Convert.ToDouble(row.ItemArray[10]);
                    ddtMovim.TotaleArticolo = Convert.ToDouble(row.ItemArray[11]);
                    ddtMovim.Natura = row.ItemArray[12].ToString();
                    ddtMovim.idCodiceIva = row.ItemArray[13].ToString();

                    Db.inserisciRecord<DDTMovimViewModel>(ddtMovim, "DDTMovim");
                }

                //Aggiorna il flag DDT nell'ordine di produzione
                Db.sqlCommand($"{"UPDATE OrdProdTesta SET FlagDDT = '1' WHERE NumeroOrdine = '"}{ordineProduzioneViewModel.NumeroOrdine?.Replace("'", "''")}{"'"}");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
                // On any failure, the DDT details and header with this number are deleted (details
                // first) and an empty string is returned. The order flag is not set, because its
                // UPDATE never ran.
                try
                {
                    Db.sqlCommand($"{"DELETE FROM DDTMovim WHERE NumeroDDT = '"}{numeroDDT?.Replace("'", "''")}{"'"}");
                    Db.sqlCommand($"{"DELETE FROM DDTTesta WHERE NumeroDDT = '"}{numeroDDT?.Replace("'", "''")}{"'"}");
                }
                catch (Exception exDel)
                {
                    serviceGestisciEccezione.FileScriviLog(exDel.StackTrace, "log", ".txt", exDel.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
                }
                numeroDDT = "";
            }

            return numeroDDT;
        }

        public string EsportaOrdineInFattura(OrdineProduzioneViewModel ordineProduzioneViewModel, DataTable dtMovimentiOrdineProduzione, string tipoDocumento, string sezionale)
        {
            ServiceFatturaDifferita serviceFatturaDifferita = new ServiceFatturaDifferita();
            // The number returned by InserisciNuovaFattura is used without an emptiness check. On
            // failure the error is logged, no rows are removed, and the same number is still
            // returned.
            string numFat = serviceFatturaDifferita.InserisciNuovaFattura(sezionale);

            PreventivoInFatturaViewModel preventivoInFatturaViewModel = new PreventivoInFatturaViewModel();
            preventivoInFatturaViewModel.Natura = ordineProduzioneViewModel.Natura;
            preventivoInFatturaViewModel.CodiceAgente = ordineProduzioneViewModel.CodiceAgente;
            preventivoInFatturaViewModel.TipoDocumento = tipoDocumento;
            preventivoInFatturaViewModel.Iva = ordineProduzioneViewModel.Iva;
            preventivoInFatturaViewModel.CodiceMagazzino = ordineProduzioneViewModel.CodiceMagazzino;
            preventivoInFatturaViewModel.CodiceCliente = ordineProduzioneViewModel.CodiceCliente;
            preventivoInFatturaViewModel.IDPagamento = ordineProduzioneViewModel.IDPagamento;
            preventivoInFatturaViewModel.Totale = ordineProduzioneViewModel.Totale;

            try
            {
                Db.updateRecord<PreventivoInFatturaViewModel>(preventivoInFatturaViewModel, "CliFatTesta", $"{"NumeroFattura = '"}{numFat?.Replace("'", "''")}{"'"}");

                // Invoice rows use a different column layout from the DDT export, with no period
                // dates: index 4 is the unit and columns 2 to 11 run from code to VAT code.
                foreach (DataRow row in dtMovimentiOrdineProduzione.Rows)
                {

                    CliFatMovimViewModel cliFatMovimViewModel = new CliFatMovimViewModel();
                    cliFatMovimViewModel.NumeroFattura = numFat;
                    cliFatMovimViewModel.CodiceArticolo = row.ItemArray[2].ToString().Replace("'", "''");
                    cliFatMovimViewModel.Descrizione = row.ItemArray[3].ToString().Replace("'", "''"); ;
                    cliFatMovimViewModel.UnitaDiMisura = row.ItemArray[4].ToString();
                    cliFatMovimViewModel.QTArticolo = Convert.ToDouble(row.ItemArray[5]);
                    cliFatMovimViewModel.PrezzoArticolo = Convert.ToDouble(row.ItemArray[6]);
                    cliFatMovimViewModel.SC1 = Convert.ToDouble(row.ItemArray[7]);
                    cliFatMovimViewModel.SC2 = Convert.ToDouble(row.ItemArray[8]);
                    cliFatMovimViewModel.TotaleArticolo = Convert.ToDouble(row.ItemArray[9]);
                    cliFatMovimViewModel.Natura = row.ItemArray[10].ToString();
                    cliFatMovimViewModel.idCodiceIva = row.ItemArray[11].ToString();

                    Db.inserisciRecord<CliFatMovimViewModel>(cliFatMovimViewModel, "CliFatMovim");
                }

                // Marks the order as invoiced only after every invoice row has been inserted.
                Db.sqlCommand($"{"UPDATE OrdProdTesta SET FlagFatturato = '1' WHERE NumeroOrdine = '"}{ordineProduzioneViewModel.NumeroOrdine?.Replace("'", "''")}{"'"}");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }
            return numFat;
        }

        public DataTable caricaGrigliaMacchina()
        {
            // Reads every machine row with a dbo schema prefix and no error handling, so
            // exceptions reach the caller.
            string strQuery = "SELECT * FROM dbo.Macchina";
            return Db.queryToDT(strQuery);
        }

        public string recuperaDescrizioneMacchina(string codiceMacchina)
        {
            string descrizioneMacchina = "";

            try
            {
                 // recuperaCampo receives table, column and condition. If it throws, the
                 // description stays empty.
                 descrizioneMacchina = Db.recuperaCampo("Macchina", "Descrizione", "CodiceMacchina = '" + codiceMacchina?.Replace("'", "''") +"'");
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, this.GetType().Name, MethodBase.GetCurrentMethod().ToString());
            }

            return descrizioneMacchina;
        }

        public DataSet RecuperaDatiProduzioneGiornaliera(string data)
        {
            string dataSql = data?.Replace("'", "''");
            // Concatenates three statements into one text for queryToDS: the day's orders, then
            // the detail template twice, with the fixed codes "0001" and "0002" as @param1 and the
            // same date as @param2.
            string cmd = queryCore.qryOrdProdGiornaliera().Replace("@param1",dataSql);
            cmd += queryCore.qryDettaglioOrdProd().Replace("@param1", "0001").Replace("@param2", dataSql);
            cmd += queryCore.qryDettaglioOrdProd().Replace("@param1", "0002").Replace("@param2", dataSql);
            return Db.queryToDS(cmd); ;
        }

        public string RecuperaProgressivo(string numeroOrdine, bool precedente)
        {
            string strNumeroOrdine = "";
            try
            {
                // When precedente is true it looks for the nearest lower order number, otherwise
                // the nearest higher one. The input is compared as an N'...' string literal, while
                // MAX or MIN runs on the INT conversion of the stored numbers.
                if (precedente)
                {
                    strNumeroOrdine = Db.recuperaCampo("SELECT MAX(CONVERT(INT, NumeroOrdine)) AS NumeroOrdine FROM  dbo.OrdProdTesta WHERE (NumeroOrdine < N'" + numeroOrdine?.Replace("'", "''") + "')");
                }
                else
                {
                    strNumeroOrdine = Db.recuperaCampo("SELECT MIN(CONVERT(INT, NumeroOrdine)) AS NumeroOrdine FROM  dbo.OrdProdTesta WHERE (NumeroOrdine > N'" + numeroOrdine?.Replace("'", "''") + "')");
                }
            }
            catch (Exception)
            {
                
            }
            return strNumeroOrdine;
        }
    }
}
