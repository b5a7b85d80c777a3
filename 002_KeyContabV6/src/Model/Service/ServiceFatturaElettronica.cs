/*
 * Looks up labels and code lists for electronic invoices and posts a customer invoice into the
 * Contab_Cli ledger. Most lookups walk the code tables of FatturaElettronica.Tabelle, whose
 * entries carry Codice and Nome. They either return the Nome of the first matching Codice or copy
 * the whole table into a two-column DataTable. A few lookups instead read the Pagamento and Banca
 * tables through the Db connection chosen in the constructor. RegistraFattura reads an invoice's
 * header, lines and payment schedule, asks the user to confirm suspicious lines, writes one ledger
 * row per instalment and then marks the invoice as invoiced. Most failures are logged through
 * serviceGestisciEccezione and become an empty or false result.
 */
using FatturaElettronica;
using FatturaElettronica.Tabelle;
using KeyContab_V6.Model;
using KeyContab_V6.Model.Service.ViewModel;
using VelvaNor;
using VelvaNor.ExtensionClass;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace KeyContab_V6.Model.Service
{
    public class ServiceFatturaElettronica
    {
        /// <summary>
        /// Database access picked once in the constructor and used by every query in the class.
        /// </summary>
        private IAccessoDB Db;
        /// <summary>
        /// Used by RegistraFattura through RecuperaCampo, which is called with a table, a column
        /// and a WHERE condition.
        /// </summary>
        private Utility utility = new Utility();
        /// <summary>
        /// Source of prebuilt query text, such as the one run by recuperaComuni.
        /// </summary>
        private QueryCore queryCore = new QueryCore();

        /// <summary>
        /// Receives every caught exception: the stack trace, message, class name and current method
        /// signature are passed to FileScriviLog.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// Picks the backend from GlobalObject.Database: exactly "SQL" gives AccessoDbSQL, and any
        /// other value, null included, gives AccessoDbAccess.
        /// </summary>
        public ServiceFatturaElettronica()
        {
            if (GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }
            else
            {
                Db = new AccessoDbAccess("");
            }
        }
        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal in the concatenated
        /// SQL. For example, L'ARTICOLO becomes L''ARTICOLO, and null comes back as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Returns the Nome of the Natura entry whose Codice equals idNatura. It returns an empty
        /// string when none matches or when the scan throws, and the exception is logged.
        /// </summary>
        public string recuperaDescrizioneNatura(string idNatura)
        {
            string DescrizioneNatura = "";
            try
            {
                foreach (Natura natura in new Natura().List)
                {
                    if (natura.Codice.Equals(idNatura))
                    {
                        DescrizioneNatura = natura.Nome;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return DescrizioneNatura;
        }
        /// <summary>
        /// Builds a table of code and description from every CausalePagamento entry, in list order.
        /// On an exception the rows added so far are kept and returned.
        /// </summary>
        public DataTable RecuperaCausaleRitenuta()
        {
            DataTable dataTable = new DataTable();
            try
            {
                dataTable.Columns.Add("Codice Causale Ritenuta");
                dataTable.Columns.Add("Descrizione Causale Ritenuta");
                foreach (CausalePagamento causalePagamento in new CausalePagamento().List)
                {
                    dataTable.Rows.Add(new object[] { causalePagamento.Codice, causalePagamento.Nome });

                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTable;
        }
        /// <summary>
        /// Same shape as RecuperaCausaleRitenuta, filled from the TipoRitenuta table.
        /// </summary>
        public DataTable RecuperaTipoRitenuta()
        {
            DataTable dataTable = new DataTable();
            try
            {
                dataTable.Columns.Add("Codice Ritenuta");
                dataTable.Columns.Add("Descrizione Ritenuta");
                foreach (TipoRitenuta ritenuta in new TipoRitenuta().List)
                {
                    dataTable.Rows.Add(new object[] { ritenuta.Codice, ritenuta.Nome });

                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTable;
        }
        /// <summary>
        /// Same shape again, filled from TipoResa; only the column names differ from the two
        /// loaders above.
        /// </summary>
        public DataTable recuperaTipoResa()
        {
            DataTable dataTable = new DataTable();
            try
            {
                dataTable.Columns.Add("Codice Resa");
                dataTable.Columns.Add("Descrizione Resa");
                foreach (TipoResa tipoResa in new TipoResa().List)
                {
                    dataTable.Rows.Add(new object[] { tipoResa.Codice, tipoResa.Nome });

                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTable;
        }
        /// <summary>
        /// Runs the qryComune text as is; an exception leaves the empty DataTable created here.
        /// </summary>
        public DataTable recuperaComuni()
        {
            DataTable dataTable = new DataTable();
            string query = this.queryCore.qryComune();
            try
            {
                dataTable = Db.queryToDT(query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return dataTable;
        }
        /// <summary>
        /// Reads Pagamento.descrizione for the given IDPagamento through stringQueryLastID. An
        /// IndexOutOfRangeException from that call counts as no match and returns an empty string
        /// without logging. Other exceptions are logged and also give an empty string.
        /// </summary>
        public string recuperaDescrizioneModalitàPagamento(string codicePagamento)
        {
            string descrizione = "";
            string str = "SELECT descrizione FROM Pagamento WHERE IDPagamento = '" + EscapeSql(codicePagamento) + "'";
            try
            {
                descrizione = Db.stringQueryLastID(str);
            }
            catch (IndexOutOfRangeException)
            {
                descrizione = "";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return descrizione;
        }
        /// <summary>
        /// Same lookup as recuperaDescrizioneModalitàPagamento, with the same empty-string results
        /// on failure.
        /// </summary>
        public string recuperoDescrizionePagamento(string IDPagamento)
        {
            string query = "SELECT Descrizione FROM Pagamento WHERE IDPagamento = '" + EscapeSql(IDPagamento) + "'";
            string risultato = "";
            try
            {
                risultato = Db.stringQueryLastID(query);
            }
            catch (IndexOutOfRangeException)
            {
                risultato = "";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return risultato;
        }
        /// <summary>
        /// Reads the Banca column of the row with this IdBanca, handling IndexOutOfRangeException
        /// and logging in the same way as the payment lookups.
        /// </summary>
        public string recuperaDescrizioneBanca(string idBanca)
        {
            string DescrizioneBanca = "";
            string Sql = "SELECT Banca FROM Banca WHERE IdBanca = '" + EscapeSql(idBanca) + "'";
            try
            {
                DescrizioneBanca = Db.stringQueryLastID(Sql);
            }
            catch (IndexOutOfRangeException)
            {
                DescrizioneBanca = "";
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return DescrizioneBanca;
        }
        /// <summary>
        /// Returns the Nome of the TipoDocumento whose Codice matches, or an empty string. There is
        /// no try/catch here, so exceptions reach the caller; RegistraFattura uses this to build
        /// the ledger description.
        /// </summary>
        public string recuperoDescrizioneDocumento(string codiceDocumento)
        {
            string DescrizioneDocumento = "";
            foreach (TipoDocumento documento in new TipoDocumento().List)
            {
                if (documento.Codice.Equals(codiceDocumento))
                {
                    DescrizioneDocumento = documento.Nome;
                    break;
                }
            }
            return DescrizioneDocumento;
        }
        /// <summary>
        /// Returns the Codice of every EsigibilitaIVA entry in list order, in an array sized from
        /// the list length.
        /// </summary>
        public string[] recuperaEsigibilitàIva()
        {
            EsigibilitaIVA esigibilitaIVA = new EsigibilitaIVA();
            string[] esigibilità = new string[esigibilitaIVA.List.Length];
            int counter = 0;
            foreach (EsigibilitaIVA esigibilitaIV in esigibilitaIVA.List)
            {
                esigibilità[counter] = esigibilitaIV.Codice;
                counter++;
            }
            return esigibilità;
        }
        /// <summary>
        /// Calls Equals on the argument, so a null EsibIva throws NullReferenceException to the
        /// caller; when nothing matches it returns an empty string.
        /// </summary>
        public string recuperaDescrizioneEsigIva(string EsibIva)
        {
            string descrizione = "";
            foreach (EsigibilitaIVA esigibilitaIVA in new EsigibilitaIVA().List)
            {
                if (EsibIva.Equals(esigibilitaIVA.Codice))
                {
                    descrizione = esigibilitaIVA.Nome;
                    return descrizione;
                }
            }

            return descrizione;
        }
        /// <summary>
        /// Uses string == rather than calling Equals on the argument, so a null tipoResa does not
        /// throw.
        /// </summary>
        public string recuperaDescrizioneResa(string tipoResa)
        {
            string descrizione = "";
            foreach (TipoResa tipoResa1 in new TipoResa().List)
            {
                if (tipoResa == tipoResa1.Codice)
                {
                    descrizione = tipoResa1.Nome;
                    return descrizione;
                }
            }
            return descrizione;
        }
        /// <summary>
        /// Returns the Nome of the TipoRitenuta with this Codice as soon as it is found. A thrown
        /// exception is logged and yields an empty string.
        /// </summary>
        public string RecuperaDescrizioneRitenuta(string idRitenuta)
        {
            string Descrizione = "";
            try
            {
                foreach (TipoRitenuta ritenuta in new TipoRitenuta().List)
                {
                    if (ritenuta.Codice.Equals(idRitenuta))
                    {
                        Descrizione = ritenuta.Nome;
                        return Descrizione;
                    }
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return Descrizione;
        }
        /// <summary>
        /// Same lookup over the CausalePagamento table.
        /// </summary>
        internal string RecuperaDescrizioneCausalePagamento(string idCausale)
        {
            string Descrizione = "";
            try
            {
                foreach (CausalePagamento causale in new CausalePagamento().List)
                {
                    if (causale.Codice.Equals(idCausale))
                    {
                        Descrizione = causale.Nome;
                        return Descrizione;
                    }
                }
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return Descrizione;
        }
        /// <summary>
        /// Only sets FlagFatturato to '1' on the matching CliFatTesta rows and posts no ledger
        /// rows. Returns true when at least one row was updated; exceptions are not caught here.
        /// </summary>
        public bool RegistraAutoFattura(string NumeroFattura)
        {
            string UpdateQuery = "UPDATE CliFatTesta SET FlagFatturato = '1' WHERE NumeroFattura = '" + EscapeSql(NumeroFattura) + "'";
            return Db.sqlCommand(UpdateQuery) > 0;

        }
        /// <summary>
        /// Returns false when the user declines a warning, when schedule or header data is missing,
        /// or on any logged exception. Returns true only after all instalment rows are inserted and
        /// the FlagFatturato update has run.
        /// </summary>
        public bool RegistraFattura(string NumeroFattura)
        {
            // The payment code comes from the invoice header. It yields both the payment
            // description, used in each row's Descrizione, and the PagamentoDettaglio schedule
            // rows.
            string idPagamento = this.utility.RecuperaCampo("CliFatTesta", "IDPagamento", "NumeroFattura = '" + EscapeSql(NumeroFattura) + "'");
            string descrizioneFattura = this.utility.RecuperaCampo("Pagamento", "Descrizione", "IDPagamento = '" + EscapeSql(idPagamento) + "'");
            string pagamentoDettaglio = "SELECT Giorni, FineMese, PiuGiorni From PagamentoDettaglio WHERE IDPagamento = '" + EscapeSql(idPagamento) + "'";
            // Column order matters: later code reads the header by index, where 1 is
            // CodiceCliente, 2 Data, 3 Totale, 4 Iva, 5 RitenutaImponibile and 6 RitenutaPerc.
            string qryCliFatTesta = "SELECT NumeroFattura, CodiceCliente, Data, Totale, Iva, RitenutaImponibile, RitenutaPerc From CliFatTesta WHERE NumeroFattura = '" + EscapeSql(NumeroFattura) + "'";
            // Line columns are read by position too: 0 is quantity, 1 description, 2 price and 3
            // article code.
            string qryCliFatMovim = "SELECT QTArticolo, Descrizione, PrezzoArticolo, CodiceArticolo FROM CliFatMovim WHERE NumeroFattura = '" + EscapeSql(NumeroFattura) + "'";
            DataTable PagamentoDettaglio = new DataTable();
            DataTable tableCliFatTesta = new DataTable();
            DataTable TableCliFatMovim = new DataTable();
            try
            {
                PagamentoDettaglio = this.Db.queryToDT(pagamentoDettaglio, false);
                tableCliFatTesta = this.Db.queryToDT(qryCliFatTesta, false);
                TableCliFatMovim = this.Db.queryToDT(qryCliFatMovim, false);
                bool verifica = true;
                // All lines are checked before anything is written, so declining a warning leaves
                // the database unchanged.
                foreach (DataRow row in TableCliFatMovim.Rows)
                {
                    // A zero quantity is detected by the field's text being exactly "0"; the user
                    // may confirm to go on.
                    if (row[0].ToString().Equals("0"))
                    {
                        if (CustomMessageBox.RJMessageBox.Show("Attenzione La Fattura: " + NumeroFattura + " Contiene L'Articolo " + row[1].ToString() + " Con Quantita 0, Continuare?", "INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation).Equals(DialogResult.No))
                        {
                            verifica = false;
                            return false;
                        }
                    }
                    // Cost comes from the Articolo table. Text that does not convert to double,
                    // such as an empty value, counts as cost 0, so the price check then only fires
                    // on negative prices.
                    string costoTesto = utility.RecuperaCampo("Articolo", "Costo", "CodiceArticolo = '" + EscapeSql(row[3].ToString()) + "'");
                    double costoArticolo = 0;
                    try
                    {
                        costoArticolo = Convert.ToDouble(costoTesto);
                    }
                    catch (Exception)
                    {
                        costoArticolo = 0;
                    }
                    // A price below cost asks for confirmation; for example, a price of 8.50
                    // against a cost of 10 shows the warning.
                    if (Convert.ToDouble(row[2].ToString()) < costoArticolo)
                    {
                        if (CustomMessageBox.RJMessageBox.Show("Attenzione La Fattura: " + NumeroFattura + " Contiene L'Articolo " + row[1].ToString() + " Con Prezzo Minore Di Quello Di Costo, Continuare?", "INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation).Equals(DialogResult.No))
                        {
                            verifica = false;
                            return false;
                        }
                    }
                }
                if (verifica)
                {

                    // Skips the invoice with a message when there are no schedule rows or the
                    // customer, total or IVA is blank, and then returns false. Rows[0] on a
                    // missing invoice throws, which the outer catch logs and turns into false.
                    if (PagamentoDettaglio.Rows.Count <= 0 || tableCliFatTesta.Rows[0].ItemArray[1].ToString() == "" || tableCliFatTesta.Rows[0].ItemArray[3].ToString() == "" || tableCliFatTesta.Rows[0].ItemArray[4].ToString() == "")
                    {
                        CustomMessageBox.RJMessageBox.Show("Per la Fattura: " + NumeroFattura + " Non è registrato un Pagamento, La Seguente Fattura Verrà Saltata", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Writes one Contab_Cli row per schedule row; i also numbers the
                        // instalment as (i + 1)/count in the description.
                        for (int i = 0; i <= PagamentoDettaglio.Rows.Count - 1; i++)
                        {
                            // Due date is the invoice date plus Giorni plus PiuGiorni, with a
                            // blank PiuGiorni counting as 0. For example, 30 and 10 add 40 days.
                            int item = Convert.ToInt32(PagamentoDettaglio.Rows[i].ItemArray[0].ToString());
                            int item2 = 0;
                            if (PagamentoDettaglio.Rows[i].ItemArray[2].ToString() != "")
                            {
                                item2 = Convert.ToInt32(PagamentoDettaglio.Rows[i].ItemArray[2].ToString());
                            }
                            DateTime dateTime = Convert.ToDateTime(tableCliFatTesta.Rows[0].ItemArray[2]);
                            dateTime = dateTime.AddDays(item + item2);
                            // FineMese is compared by its text form. When it is set, the date
                            // moves to the last day of its month, so a date on the 9th of a 30-day
                            // month becomes the 30th.
                            if (PagamentoDettaglio.Rows[i].ItemArray[1].ToString() == "True" || PagamentoDettaglio.Rows[i].ItemArray[1].ToString() == "true")
                            {
                                int day = DateTime.DaysInMonth(dateTime.Year, dateTime.Month);
                                dateTime = new DateTime(dateTime.Year, dateTime.Month, day);
                            }
                            Convert.ToDateTime(tableCliFatTesta.Rows[0].ItemArray[2]);
                            decimal num = default(decimal);
                            decimal num2 = default(decimal);
                            // Withholding equals RitenutaImponibile × RitenutaPerc / 100, so 500
                            // at 20% gives 100. That amount is subtracted from Totale before the
                            // split.
                            decimal d = Convert.ToDecimal(tableCliFatTesta.Rows[0].ItemArray[5]);
                            decimal num3 = Convert.ToDecimal(tableCliFatTesta.Rows[0].ItemArray[6]);
                            decimal num4 = d * num3 / 100.0m;
                            // The document type decides the side: TD04 posts to Avere and any
                            // other type posts to Dare, with the other side left at 0.
                            string pClifattestaTipodocumento = utility.RecuperaCampo("CliFatTesta", "TipoDocumento", "NumeroFattura = '" + EscapeSql(NumeroFattura) + "'");
                            string descrizioneNC = recuperoDescrizioneDocumento(pClifattestaTipodocumento);
                            if (pClifattestaTipodocumento == "TD04")
                            {
                                num = default(decimal);
                                num2 = Convert.ToDecimal(tableCliFatTesta.Rows[0].ItemArray[3].ToString()) - num4;
                                // Splits the amount equally, rounded to cents, and the last
                                // instalment takes the rounding remainder so the rows add up to
                                // the net amount. For example, 100 over 3 instalments gives 33.33,
                                // 33.33 and 33.34.
                                num2 = i == PagamentoDettaglio.Rows.Count - 1 ? decimal.Round(num2, 2) - decimal.Round(num2 / (decimal)PagamentoDettaglio.Rows.Count, 2) * (PagamentoDettaglio.Rows.Count - 1) : decimal.Round(num2 / (decimal)PagamentoDettaglio.Rows.Count, 2);
                            }
                            else
                            {
                                num = Convert.ToDecimal(tableCliFatTesta.Rows[0].ItemArray[3].ToString()) - num4;
                                // Same split as in the TD04 branch, applied to Dare.
                                num = i == PagamentoDettaglio.Rows.Count - 1 ? decimal.Round(num, 2) - decimal.Round(num / (decimal)PagamentoDettaglio.Rows.Count, 2) * (PagamentoDettaglio.Rows.Count - 1) : decimal.Round(num / (decimal)PagamentoDettaglio.Rows.Count, 2);
                                num2 = default(decimal);
                            }
                            Convert.ToDouble(decimal.Round(Convert.ToDecimal(Convert.ToDouble(tableCliFatTesta.Rows[0].ItemArray[4].ToString())), 2));
                            // Each row carries Flag "FC", the invoice number, the customer, the
                            // invoice date and the computed due date.
                            ContabCliViewModel contabCliViewModel = new ContabCliViewModel();
                            contabCliViewModel.NumeroFattura = NumeroFattura;
                            contabCliViewModel.CodiceCliente = tableCliFatTesta.Rows[0].ItemArray[1].ToString();
                            contabCliViewModel.Data = Convert.ToDateTime(tableCliFatTesta.Rows[0].ItemArray[2]);
                            // Descrizione joins the document type name, the total, the upper-cased
                            // payment description and the instalment number, ending for example in
                            // " - 2/3".
                            contabCliViewModel.Descrizione = descrizioneNC + $" DI € {Convert.ToDouble(tableCliFatTesta.Rows[0].ItemArray[3].ToString())}" + " - " + descrizioneFattura.ToUpperNull() + " - " + (i + 1) + "/" + PagamentoDettaglio.Rows.Count;
                            contabCliViewModel.Dare = Convert.ToDouble(num);
                            contabCliViewModel.Avere = Convert.ToDouble(num2);
                            contabCliViewModel.Scadenza = dateTime;
                            contabCliViewModel.Flag = "FC";
                            Db.inserisciRecord<ContabCliViewModel>(contabCliViewModel, "Contab_Cli");
                        }

                        // The invoice is flagged only after every instalment has been inserted;
                        // the update's row count does not change the true result.
                        string UpdateQuery = "UPDATE CliFatTesta SET FlagFatturato = '1' WHERE NumeroFattura = '" + EscapeSql(NumeroFattura) + "'";
                        Db.sqlCommand(UpdateQuery);
                        return true;
                    }
                }
                return false;

            }
            catch (Exception ex)
            {
                // Any exception, including failed conversions of dates and amounts, is logged and
                // reported as false.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
                return false;
            }
        }
    }
}
