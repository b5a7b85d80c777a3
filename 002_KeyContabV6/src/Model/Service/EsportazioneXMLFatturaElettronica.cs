/*
 * Builds an Italian electronic invoice (a FatturaOrdinaria from the FatturaElettronica library)
 * for one invoice number from the accounting database, validates it and writes it as XML and HTML.
 * EsportaFatturaXML is the entry point: it stores the invoice number in a property, picks the
 * header builder for an ordinary invoice or a self-invoice, then fills the body from CliFatTesta,
 * CliFatMovim and related tables. Building a header increments the shared transmission counter in
 * ParametriFatturaElettronica, so each later early exit and any validation failure calls
 * AggiornaProgressivoInvio with true to step it back. Most of the query helpers log any exception
 * and then return an empty table or an empty string.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FatturaElettronica.Common;
using FatturaElettronica.Extensions;
using FatturaElettronica.Ordinaria;
using FatturaElettronica.Ordinaria.FatturaElettronicaBody;
using FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiBeniServizi;
using FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiGenerali;
using FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiPagamento;
using FatturaElettronica.Ordinaria.FatturaElettronicaHeader;
using FatturaElettronica.Ordinaria.FatturaElettronicaHeader.CedentePrestatore;
using FatturaElettronica.Ordinaria.FatturaElettronicaHeader.CessionarioCommittente;
using FatturaElettronica.Ordinaria.FatturaElettronicaHeader.DatiTrasmissione;
using VelvaNor;
using VelvaNor.Infrastracture;
using VelvaNor.Service;

namespace KeyContab_V6.Model.Service
{
    /// <summary>
    /// The properties carry state from one step of EsportaFatturaXML to the next: the header
    /// builders write NumeroFattura-derived values, CodBanca, InvioPA and nameFattura, and the body
    /// and file-writing code read them later, so a second call on the same instance overwrites
    /// them.
    /// </summary>
    class EsportazioneXMLFatturaElettronica
    {
        /// <summary>
        /// Chosen once in the constructor from GlobalObject.Database; every query this class builds
        /// itself, and every counter update, goes through this field.
        /// </summary>
        private IAccessoDB Db;
        /// <summary>
        /// Set at the start of EsportaFatturaXML; the header builders read it instead of taking a
        /// parameter, so they must run after that assignment.
        /// </summary>
        private string NumeroFattura { get; set; }
        /// <summary>
        /// Filled only by GenerazioneHeaderFattura, from column 8 of
        /// recuperaDatiCessionarioCommittente (Cliente.idBanca); it is read only on the
        /// non-self-invoice path, which is the same path that sets it.
        /// </summary>
        private string CodBanca { get; set; }
        /// <summary>
        /// The progressive transmission number returned by AggiornaProgressivoInvio inside the
        /// header builders; before it is used in the output file name it is passed through
        /// utility.setIDFattura.
        /// </summary>
        private string InvioPA { get; set; }
        /// <summary>
        /// The sender VAT country joined to the VAT code from parameter rows 4 and 5; for example
        /// "IT" and "12345678901" give "IT12345678901", and the output file is named with this
        /// value, an underscore and the formatted InvioPA.
        /// </summary>
        private string nameFattura { get; set; }
        private Utility utility = new Utility();
        private QueryCore queryCore = new QueryCore();
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();
        /// <summary>
        /// Picks the database implementation: AccessoDbSQL when GlobalObject.Database is exactly
        /// "SQL" (a case-sensitive comparison), otherwise AccessoDbAccess; both get an empty
        /// argument.
        /// </summary>
        public EsportazioneXMLFatturaElettronica()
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
        /// Doubles every single quote so that a value can sit inside a quoted SQL literal without
        /// ending it early; for example l'articolo becomes l''articolo. Because of the ?. operator,
        /// null passes through as null. Every string value spliced into a query in this class is
        /// wrapped with it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds the header for an ordinary invoice. It loads the sender parameters (rows read by
        /// position, with the value in column 2) and the customer joined to the invoice. It then
        /// sets CodBanca and nameFattura and increments the transmission counter before filling
        /// DatiTrasmissione, CedentePrestatore and CessionarioCommittente. If the parameter table
        /// is empty it returns null, and in that case the counter is left unchanged.
        /// </summary>
        private FatturaElettronicaHeader GenerazioneHeaderFattura()
        {
            FatturaElettronicaHeader fatturaElettronicaHeader = new FatturaElettronicaHeader();
            DataTable dtDatiTrasmissione = new DataTable();
            DataTable dtDatiFattura = new DataTable();
            // Both tables are loaded inside one try block. If reading CodBanca or nameFattura
            // throws, the exception is only logged, and the method carries on with whatever the
            // two tables hold.
            try
            {
                dtDatiTrasmissione = recuperaDatiTrasmissione();
                dtDatiFattura = recuperaDatiCessionarioCommittente(NumeroFattura);
                // Column 8 of the customer query is Cliente.idBanca. It is kept here for the
                // payment section, which EsportaFatturaXML builds near its end.
                CodBanca = dtDatiFattura.Rows[0].ItemArray[8].ToString();
                nameFattura = dtDatiTrasmissione.Rows[4][2].ToString() + dtDatiTrasmissione.Rows[5][2].ToString();
            }
            catch (Exception ex)
            {
                // The log entry records the stack trace, the message, the class name and the
                // current method signature.
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            // An empty parameter table means nothing can be filled. Returning here happens before
            // AggiornaProgressivoInvio is called, so no counter value is consumed.
            if (dtDatiTrasmissione.Rows.Count == 0)
            {
                return null;
            }
            // Increments the shared counter and stamps it on the invoice row. From this point on,
            // an abandoned export must call AggiornaProgressivoInvio with true to give the number
            // back, as EsportaFatturaXML does on each of its failure paths.
            string progressivoInvio = AggiornaProgressivoInvio(NumeroFattura);
            InvioPA = progressivoInvio;
            //Generazione DatiTrasmissione
            IdTrasmittente idTrasmittente = GeneraIDTrasmittente(dtDatiTrasmissione.Rows[0].ItemArray[2].ToString(), dtDatiTrasmissione.Rows[1].ItemArray[2].ToString());
            // Rows 0 and 1 of the parameter table are the transmitter country and code. This
            // method reads fixed row positions throughout, so the rows returned by
            // recuperaDatiTrasmissione must keep their order; dropping or inserting one shifts
            // every field below.
            DatiTrasmissione datiTrasmissione = new DatiTrasmissione();
            datiTrasmissione.IdTrasmittente = idTrasmittente;
            datiTrasmissione.ProgressivoInvio = progressivoInvio;
            // Customer columns 6 and 7 (FormatoFattura and CodiceDestinatario) supply the
            // transmission format and the recipient code, so both can differ from customer to
            // customer.
            datiTrasmissione.FormatoTrasmissione = dtDatiFattura.Rows[0].ItemArray[6].ToString();
            datiTrasmissione.CodiceDestinatario = dtDatiFattura.Rows[0].ItemArray[7].ToString();
            ContattiTrasmittente contattiTrasmittente = new ContattiTrasmittente();
            // Parameter rows 2 and 3 hold the transmitter's email and phone number for
            // ContattiTrasmittente.
            contattiTrasmittente.Email = dtDatiTrasmissione.Rows[2].ItemArray[2].ToString();
            contattiTrasmittente.Telefono = dtDatiTrasmissione.Rows[3].ItemArray[2].ToString();
            datiTrasmissione.ContattiTrasmittente = contattiTrasmittente;
            // A separate query joins the invoice to Cliente to fetch the pec column; if that query
            // fails, an empty string is used.
            datiTrasmissione.PECDestinatario = recuperaPecDestinatario(NumeroFattura);
            fatturaElettronicaHeader.DatiTrasmissione = datiTrasmissione;
            //Generazione DatiCedentePrestatore
            CedentePrestatore cedentePrestatore = new CedentePrestatore();
            DatiAnagraficiCedentePrestatore datiAnagraficiCedentePrestatore = new DatiAnagraficiCedentePrestatore();
            IdFiscaleIVA idFiscaleIVA = new IdFiscaleIVA();
            // The sender VAT id comes from the same rows 4 and 5 that built nameFattura, so on
            // this path the file name matches this IdFiscaleIVA.
            idFiscaleIVA.IdPaese = dtDatiTrasmissione.Rows[4].ItemArray[2].ToString();
            idFiscaleIVA.IdCodice = dtDatiTrasmissione.Rows[5].ItemArray[2].ToString();
            datiAnagraficiCedentePrestatore.IdFiscaleIVA = idFiscaleIVA;
            datiAnagraficiCedentePrestatore.CodiceFiscale = dtDatiTrasmissione.Rows[6].ItemArray[2].ToString();
            Anagrafica anagrafica = new Anagrafica();
            anagrafica.Denominazione = dtDatiTrasmissione.Rows[7].ItemArray[2].ToString();
            datiAnagraficiCedentePrestatore.Anagrafica = anagrafica;
            // Row 22 holds the tax regime. Rows 12–17 below form the registered address, rows
            // 18–20 the REA registration and rows 23–25 the contact details.
            datiAnagraficiCedentePrestatore.RegimeFiscale = dtDatiTrasmissione.Rows[22].ItemArray[2].ToString();
            cedentePrestatore.DatiAnagrafici = datiAnagraficiCedentePrestatore;
            SedeCedentePrestatore sede = new SedeCedentePrestatore();
            sede.Indirizzo = dtDatiTrasmissione.Rows[12].ItemArray[2].ToString();
            sede.NumeroCivico = dtDatiTrasmissione.Rows[13].ItemArray[2].ToString();
            sede.CAP = dtDatiTrasmissione.Rows[14].ItemArray[2].ToString();
            sede.Comune = dtDatiTrasmissione.Rows[15].ItemArray[2].ToString();
            sede.Provincia = dtDatiTrasmissione.Rows[16].ItemArray[2].ToString();
            sede.Nazione = dtDatiTrasmissione.Rows[17].ItemArray[2].ToString();
            cedentePrestatore.Sede = sede;
            IscrizioneREA iscrizioneRea = new IscrizioneREA();
            iscrizioneRea.Ufficio = dtDatiTrasmissione.Rows[18].ItemArray[2].ToString();
            iscrizioneRea.NumeroREA = dtDatiTrasmissione.Rows[19].ItemArray[2].ToString();
            iscrizioneRea.StatoLiquidazione = dtDatiTrasmissione.Rows[20].ItemArray[2].ToString();
            cedentePrestatore.IscrizioneREA = iscrizioneRea;
            Contatti contatti = new Contatti();
            contatti.Telefono = dtDatiTrasmissione.Rows[23].ItemArray[2].ToString();
            contatti.Fax = dtDatiTrasmissione.Rows[24].ItemArray[2].ToString();
            contatti.Email = dtDatiTrasmissione.Rows[25].ItemArray[2].ToString();
            cedentePrestatore.Contatti = contatti;
            //Eventuale Riferimento Amministrazione
            if (recuperaRiferimentoAmministrazione(NumeroFattura) != "")
            {
                // Reached only when the invoice has a non-empty RiferimentoAmministrazione; the
                // lookup runs a second time here to get the value.
                cedentePrestatore.RiferimentoAmministrazione = recuperaRiferimentoAmministrazione(NumeroFattura);
            }
            fatturaElettronicaHeader.CedentePrestatore = cedentePrestatore;
            //Generazione Dati Cessionario Committente
            CessionarioCommittente cessionarioCommittente = new CessionarioCommittente();
            DatiAnagraficiCessionarioCommittente datiAnagraficiCessionario = new DatiAnagraficiCessionarioCommittente();
            // The customer VAT number (column 4) is trimmed, and the IdFiscaleIVA block is created
            // only when it is non-empty, with Paese (column 5) as the country. A DBNull from the
            // LEFT JOIN reads as an empty string, so in that case the block is skipped.
            string partitaIva = "";
            partitaIva = dtDatiFattura.Rows[0].ItemArray[4].ToString().Trim();
            if (partitaIva != "")
            {
                IdFiscaleIVA idFiscaleIVACessionario = new IdFiscaleIVA
                {
                    IdPaese = dtDatiFattura.Rows[0].ItemArray[5].ToString(),
                    IdCodice = partitaIva
                };
                datiAnagraficiCessionario.IdFiscaleIVA = idFiscaleIVACessionario;
            }
            string cfCess = "";
            // Column 9 is Cliente.CodiceFiscale. It is written only when present, so a customer
            // may carry a VAT id, a tax code or both.
            cfCess = dtDatiFattura.Rows[0].ItemArray[9].ToString();
            if (cfCess != "")
            {
                datiAnagraficiCessionario.CodiceFiscale = cfCess;
            }
            // Columns 0–2 (Nomesocietà, Nome, Cognome) are all copied as they are, including empty
            // values.
            Anagrafica anagraficaCessionario = new Anagrafica
            {
                Denominazione = dtDatiFattura.Rows[0].ItemArray[0].ToString(),
                Nome = dtDatiFattura.Rows[0].ItemArray[1].ToString(),
                Cognome = dtDatiFattura.Rows[0].ItemArray[2].ToString()
            };
            datiAnagraficiCessionario.Anagrafica = anagraficaCessionario;
            cessionarioCommittente.DatiAnagrafici = datiAnagraficiCessionario;
            DataTable dtSedeCli = new DataTable();
            // The customer address comes from a separate Cliente lookup by CodiceCliente (column
            // 3), not from the invoice's delivery fields; those fields are used only for
            // DatiTrasporto.
            dtSedeCli = recuperaSedeCessionario(dtDatiFattura.Rows[0].ItemArray[3].ToString());
            SedeCessionarioCommittente sedeCessionarioCommittente = new SedeCessionarioCommittente();
            sedeCessionarioCommittente.Indirizzo = dtSedeCli.Rows[0].ItemArray[0].ToString();
            // The house number defaults to "SNC" and is replaced only when Cliente.NumeroCivico
            // (column 1) is non-empty.
            sedeCessionarioCommittente.NumeroCivico = "SNC";
            if (dtSedeCli.Rows[0].ItemArray[1].ToString() != "")
            {
                sedeCessionarioCommittente.NumeroCivico = dtSedeCli.Rows[0].ItemArray[1].ToString();
            }
            sedeCessionarioCommittente.CAP = dtSedeCli.Rows[0].ItemArray[2].ToString();
            sedeCessionarioCommittente.Comune = dtSedeCli.Rows[0].ItemArray[3].ToString();
            sedeCessionarioCommittente.Provincia = dtSedeCli.Rows[0].ItemArray[4].ToString();
            sedeCessionarioCommittente.Nazione = dtSedeCli.Rows[0].ItemArray[5].ToString();
            cessionarioCommittente.Sede = sedeCessionarioCommittente;
            fatturaElettronicaHeader.CessionarioCommittente = cessionarioCommittente;
            return fatturaElettronicaHeader;
        }

        /// <summary>
        /// Builds the header for a self-invoice, with the roles reversed compared with
        /// GenerazioneHeaderFattura. The supplier found through the invoice's CodiceCliente becomes
        /// the cedente, and the company's own parameter rows become the cessionario. It never sets
        /// CodBanca, because EsportaFatturaXML skips the payment section for self-invoices. Like
        /// the ordinary builder, it returns null before touching the counter when the parameter
        /// table is empty.
        /// </summary>
        private FatturaElettronicaHeader GenerazioneHeaderAutoFattura()
        {
            FatturaElettronicaHeader fatturaElettronicaHeader = new FatturaElettronicaHeader();
            DataTable dtDatiTrasmissione = new DataTable();
            DataTable dtDatiFattura = new DataTable();
            try
            {
                // The supplier row is read below by column name rather than by position, so the
                // order of the Fornitore SELECT does not matter here, but its column names do.
                dtDatiFattura = recuperaDatiCessionarioCommittenteAutoFattura(NumeroFattura);
                dtDatiTrasmissione = recuperaDatiTrasmissione();
                nameFattura = dtDatiTrasmissione.Rows[4][2].ToString() + dtDatiTrasmissione.Rows[5][2].ToString();
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            if (dtDatiTrasmissione.Rows.Count == 0)
            {
                return null;
            }
            string progressivoInvio = AggiornaProgressivoInvio(NumeroFattura);
            InvioPA = progressivoInvio;
            //Generazione DatiTrasmissione
            IdTrasmittente idTrasmittente = GeneraIDTrasmittente(dtDatiTrasmissione.Rows[0].ItemArray[2].ToString(), dtDatiTrasmissione.Rows[1].ItemArray[2].ToString());
            DatiTrasmissione datiTrasmissione = new DatiTrasmissione();
            datiTrasmissione.IdTrasmittente = idTrasmittente;
            datiTrasmissione.ProgressivoInvio = progressivoInvio;
            // The transmission format is a fixed value here rather than a customer field. This
            // header carries no ContattiTrasmittente and no PECDestinatario.
            datiTrasmissione.FormatoTrasmissione = "FPR12";
            // Row 28 is the CodiceSDI parameter. If the parameter table has fewer rows, the user
            // is told which parameter is missing, and the header is built without a
            // CodiceDestinatario.
            try
            {
                datiTrasmissione.CodiceDestinatario = dtDatiTrasmissione.Rows[28][2].ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("Manca il parametro CodiceSDI nella tabella di Database ParametriFatturaElettronica");
            }
            fatturaElettronicaHeader.DatiTrasmissione = datiTrasmissione;

            //Generazione DatiCedentePrestatore
            CedentePrestatore cedentePrestatore = new CedentePrestatore();
            DatiAnagraficiCedentePrestatore datiAnagraficiCedentePrestatore = new DatiAnagraficiCedentePrestatore();
            IdFiscaleIVA idFiscaleIVA = new IdFiscaleIVA();
            idFiscaleIVA.IdPaese = dtDatiFattura.Rows[0]["Paese"].ToString();
            idFiscaleIVA.IdCodice = dtDatiFattura.Rows[0]["PartitaIVA"].ToString();
            datiAnagraficiCedentePrestatore.IdFiscaleIVA = idFiscaleIVA;
            datiAnagraficiCedentePrestatore.CodiceFiscale = dtDatiFattura.Rows[0]["CodiceFiscale"].ToString();
            Anagrafica anagrafica = new Anagrafica();
            // Denominazione joins NomeSocietà and NomeSocietà1 with a space and is cut to 80
            // characters. For example, two 45-character parts give 91 characters, of which the
            // first 80 are kept. The space is added even when NomeSocietà1 is empty.
            string denCed = dtDatiFattura.Rows[0]["NomeSocietà"].ToString() + " " + dtDatiFattura.Rows[0]["NomeSocietà1"].ToString();
            if (denCed.Length > 80)
            {
                denCed = denCed.Substring(0, 80);
            }
            anagrafica.Denominazione = denCed;
            datiAnagraficiCedentePrestatore.Anagrafica = anagrafica;
            // The tax regime and the house number are fixed values here, because the Fornitore
            // query selects no such columns.
            datiAnagraficiCedentePrestatore.RegimeFiscale = "RF01";
            cedentePrestatore.DatiAnagrafici = datiAnagraficiCedentePrestatore;
            SedeCedentePrestatore sede = new SedeCedentePrestatore();
            sede.Indirizzo = dtDatiFattura.Rows[0]["IndFatturazione"].ToString();
            sede.NumeroCivico = "SNC";
            sede.CAP = dtDatiFattura.Rows[0]["CAP"].ToString();
            sede.Comune = dtDatiFattura.Rows[0]["Città"].ToString();
            sede.Provincia = dtDatiFattura.Rows[0]["Provincia"].ToString();
            sede.Nazione = dtDatiFattura.Rows[0]["Paese"].ToString();
            cedentePrestatore.Sede = sede;
            //Eventuale Riferimento Amministrazione
            if (recuperaRiferimentoAmministrazione(NumeroFattura) != "")
            {
                cedentePrestatore.RiferimentoAmministrazione = recuperaRiferimentoAmministrazione(NumeroFattura);
            }
            fatturaElettronicaHeader.CedentePrestatore = cedentePrestatore;

            // Dati del Cessionario Committente
            string partitaIvaCess = "";
            // The cessionario is the company itself. Rows 4–9 and 12–17 are the same parameter
            // positions used for the cedente in GenerazioneHeaderFattura, and nameFattura was
            // built from the same rows 4 and 5.
            partitaIvaCess = dtDatiTrasmissione.Rows[5][2].ToString();
            CessionarioCommittente cessionarioCommittente = new CessionarioCommittente();
            DatiAnagraficiCessionarioCommittente datiAnagraficiCessionario = new DatiAnagraficiCessionarioCommittente();
            if (partitaIvaCess != "")
            {
                IdFiscaleIVA idFiscaleIVACessionario = new IdFiscaleIVA
                {
                    IdPaese = dtDatiTrasmissione.Rows[4][2].ToString(),
                    IdCodice = partitaIvaCess
                };
                datiAnagraficiCessionario.IdFiscaleIVA = idFiscaleIVACessionario;
            }
            string cfCesCommittente = "";
            cfCesCommittente = dtDatiTrasmissione.Rows[6][2].ToString();
            if (cfCesCommittente != "")
            {
                datiAnagraficiCessionario.CodiceFiscale = cfCesCommittente;
            }
            Anagrafica anagraficaCessionario = new Anagrafica
            {
                Denominazione = dtDatiTrasmissione.Rows[7][2].ToString(),
                Nome = dtDatiTrasmissione.Rows[8][2].ToString(),
                Cognome = dtDatiTrasmissione.Rows[9][2].ToString()
            };
            datiAnagraficiCessionario.Anagrafica = anagraficaCessionario;
            cessionarioCommittente.DatiAnagrafici = datiAnagraficiCessionario;

            SedeCessionarioCommittente sedeCessionarioCommittente = new SedeCessionarioCommittente();
            sedeCessionarioCommittente.Indirizzo = dtDatiTrasmissione.Rows[12][2].ToString();
            // The house number falls back to "SNC" when row 13 is empty, in the same way as the
            // other address blocks.
            if (dtDatiTrasmissione.Rows[13][2].ToString() != "")
            {
                sedeCessionarioCommittente.NumeroCivico = dtDatiTrasmissione.Rows[13][2].ToString();
            }
            else
            {
                sedeCessionarioCommittente.NumeroCivico = "SNC";
            }
            sedeCessionarioCommittente.CAP = dtDatiTrasmissione.Rows[14][2].ToString();
            sedeCessionarioCommittente.Comune = dtDatiTrasmissione.Rows[15][2].ToString();
            sedeCessionarioCommittente.Provincia = dtDatiTrasmissione.Rows[16][2].ToString();
            sedeCessionarioCommittente.Nazione = dtDatiTrasmissione.Rows[17][2].ToString();
            cessionarioCommittente.Sede = sedeCessionarioCommittente;
            fatturaElettronicaHeader.CessionarioCommittente = cessionarioCommittente;
            return fatturaElettronicaHeader;
        }

        /// <summary>
        /// Wraps the country and the code into the IdTrasmittente object; both header builders use
        /// it.
        /// </summary>
        private IdTrasmittente GeneraIDTrasmittente(string idPaese, string IDCodice)
        {
            return new IdTrasmittente { IdPaese = idPaese, IdCodice = IDCodice };
        }

        /// <summary>
        /// Entry point: builds, validates and writes the electronic invoice for Numero_Fattura. It
        /// returns false only when validation passed and the files were written. It returns true
        /// after a failed article lookup, a missing bank, or validation errors; on each of those
        /// paths the counter consumed by the header builder is given back first. Callers can
        /// therefore read true as meaning that nothing was exported.
        /// </summary>
        public bool EsportaFatturaXML(string Numero_Fattura)
        {
            NumeroFattura = Numero_Fattura; //Salviamo Il Numero di Fattura in una Proprietà da poter Usare nell'Intera Classe
            //Salviamo l'output booleano in una Variabile
            bool autofattura = Convert.ToBoolean(utility.RecuperaCampo("CliFatTesta", "AutoFattura", $"NumeroFattura = '{EscapeSql(Numero_Fattura)}'"));
            //Istanziamo L'Oggeto
            FatturaOrdinaria fatturaOrdinaria = new FatturaOrdinaria();
            //Istanziamo l'Header
            FatturaElettronicaHeader fatturaElettronicaHeader = new FatturaElettronicaHeader();
            // The CliFatTesta.AutoFattura flag read above selects the header builder. When it is
            // true, a self-invoice causale line is added and DatiPagamento is skipped further
            // down.
            if (autofattura)
            {
                fatturaElettronicaHeader = GenerazioneHeaderAutoFattura();
            }
            else
            {
                //Generiamo l'Header dai dati del database
                fatturaElettronicaHeader = GenerazioneHeaderFattura();
            }
            //Aggiungiamo l'Header alla Fattura
            fatturaOrdinaria.FatturaElettronicaHeader = fatturaElettronicaHeader;

            // Body
            FatturaElettronicaBody fatturaElettronicaBody = new FatturaElettronicaBody();

            // Body -> DatiGenerali
            DatiGenerali datiGenerali = new DatiGenerali();

            // Body -> DatiGenerali -> DatiGeneraliDocumento
            DatiGeneraliDocumento datiGeneraliDocumento = new DatiGeneraliDocumento();

            // Recupera Dati Fattura
            DataTable dtDatiFattura = recuperaDatiFattura(Numero_Fattura);
            // dtDatiFattura columns follow the SELECT order in recuperaDatiFattura: 1 Data, 2
            // Causale, 8 IDPagamento, 11–15 PA order data, 16 Totale, 17 Iva, 18 EsigibilitàIVA,
            // 20–34 transport and delivery, 35–38 invoice-level management data, 39–42
            // withholding, 43–47 convention, 48 TipoDocumento, 49–50 linked invoice, 51–52 stamp
            // duty and 54 RiferimentoNormativo. Adding a column anywhere but at the end shifts
            // every index used below.
            datiGeneraliDocumento.TipoDocumento = dtDatiFattura.Rows[0].ItemArray[48].ToString();
            datiGeneraliDocumento.Divisa = "EUR";
            string newFormDate;
            // The date is formatted as a date-only string and parsed back, which drops any time
            // part. newFormDate is kept because the payment loop parses it again as the base for
            // each due date.
            DateTime oDate = Convert.ToDateTime(dtDatiFattura.Rows[0].ItemArray[1].ToString());
            newFormDate = oDate.ToString("yyyy/MM/dd");
            datiGeneraliDocumento.Data = Convert.ToDateTime(newFormDate);
            datiGeneraliDocumento.Numero = Numero_Fattura;
            // Logica DatiRitenute Se ci sono Nel File
            if (dtDatiFattura.Rows[0].ItemArray[41].ToString() != "")
            {
                // Withholding is emitted only when RitenutaTipo (41) is non-empty. The amount and
                // the rate are each added only when their column's text differs from "0", and
                // CausalePagamento (42) is copied unconditionally.
                DatiRitenuta datiRitenuta = new DatiRitenuta();
                datiRitenuta.TipoRitenuta = dtDatiFattura.Rows[0].ItemArray[41].ToString();
                if (dtDatiFattura.Rows[0].ItemArray[39].ToString() != "0")
                {
                    // CalcolaRitenutaAcconto takes RitenutaImponibile (39) and RitenutaPerc (40);
                    // for example, 1000 and 20 give 200.00.
                    datiRitenuta.ImportoRitenuta = CalcolaRitenutaAcconto(dtDatiFattura.Rows[0].ItemArray[39].ToString(), dtDatiFattura.Rows[0].ItemArray[40].ToString());
                }
                if (dtDatiFattura.Rows[0].ItemArray[40].ToString() != "0")
                {
                    datiRitenuta.AliquotaRitenuta = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[40].ToString());
                }
                datiRitenuta.CausalePagamento = dtDatiFattura.Rows[0].ItemArray[42].ToString();
                datiGeneraliDocumento.DatiRitenuta.Add(datiRitenuta);
            }
            // The stamp duty block appears only when BolloVirtuale (51) is filled, and
            // ImportoBollo (52) must then parse as a decimal.
            if (dtDatiFattura.Rows[0].ItemArray[51].ToString() != "")
            {
                DatiBollo datiBollo = new DatiBollo
                {
                    BolloVirtuale = dtDatiFattura.Rows[0].ItemArray[51].ToString(),
                    ImportoBollo = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[52].ToString())
                };
                datiGeneraliDocumento.DatiBollo = datiBollo;
            }
            // ImportoTotaleDocumento is the stored Totale (16); it is not the sum of the lines
            // built below.
            decimal importoTot = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[16]);
            datiGeneraliDocumento.ImportoTotaleDocumento = importoTot;
            //Se avessimo una causale  nella fattura testa ( aggiungilo )
            if (dtDatiFattura.Rows[0].ItemArray[2].ToString() != "")
            {
                // The header causale comes first. For a self-invoice, a second line cites the
                // linked foreign invoice number and date from columns 49 and 50, but only when a
                // header causale exists.
                datiGeneraliDocumento.Causale.Add(dtDatiFattura.Rows[0].ItemArray[2].ToString());
                if (autofattura)
                {
                    datiGeneraliDocumento.Causale.Add("AutoFattura in riferimento alla fattura estera ricevuta n° " + dtDatiFattura.Rows[0].ItemArray[49].ToString() + " Del : " + dtDatiFattura.Rows[0].ItemArray[50].ToString());
                }
            }
            //Otteniamo le Causale del documento
            DataTable dtCausDoc = new DataTable();
            // Extra causali from CliFatTestaCausale are appended after the header ones, one per
            // row, in the order the query returns them.
            dtCausDoc = RecuperaCausaliDocumento(Numero_Fattura);

            //Aggiungiamo ogni causale del documento
            for (int i = 0; i < dtCausDoc.Rows.Count; i++)
            {
                datiGeneraliDocumento.Causale.Add(dtCausDoc.Rows[i].ItemArray[0].ToString());
            }
            // Righe della fattura
            DataTable dtCliFatMo = new DataTable();
            // The lines are loaded once and used both for DatiDDT and for DettaglioLinee. Both
            // walk this table in the same order, which is why j + 1 below equals the NumeroLinea
            // that row receives later. Column indices: 0 Contatore, 2 CodiceArticolo, 3
            // Descrizione, 4–5 period, 6 unit, 7 quantity, 8 price, 9–10 SC1 and SC2, 11 total, 12
            // Natura, 13 IdCodiceIva, 16 NumeroDDT.
            dtCliFatMo = recuperaArticoliAcquistati(Numero_Fattura);

            // Body -> DatiGenerali -> DatiDDT
            if (dtCliFatMo.Rows.Count > 0)
            {
                for (int i = 0; i < dtCliFatMo.Rows.Count; i++)
                {
                    // One DatiDDT is created per distinct NumeroDDT (column 16). Lines without a
                    // delivery note are ignored, and a note already added is skipped through the
                    // scan over datiGenerali.DatiDDT.
                    if (dtCliFatMo.Rows[i].ItemArray[16].ToString() != "")
                    {
                        bool ddtPresente = false;
                        foreach (DatiDDT ddtInserito in datiGenerali.DatiDDT)
                        {
                            if (ddtInserito.NumeroDDT == dtCliFatMo.Rows[i].ItemArray[16].ToString())
                            {
                                ddtPresente = true;
                            }
                        }
                        if (ddtPresente)
                        {
                            continue;
                        }
                        DatiDDT datiDDT = new DatiDDT();
                        datiDDT.NumeroDDT = dtCliFatMo.Rows[i].ItemArray[16].ToString();
                        // The delivery note date is looked up by number in DDTTesta and must
                        // convert to a DateTime.
                        datiDDT.DataDDT = Convert.ToDateTime(utility.RecuperaCampo("DDTTesta", "Data", "NumeroDDT = '" + EscapeSql(dtCliFatMo.Rows[i].ItemArray[16].ToString()) + "'"));
                        int numLines = RecuperaNumeroLineaDDT(dtCliFatMo.Rows[i].ItemArray[16].ToString(), Numero_Fattura);
                        for (int j = i; j < dtCliFatMo.Rows.Count && datiDDT.RiferimentoNumeroLinea.Count < numLines; j++)
                        {
                            if (dtCliFatMo.Rows[j].ItemArray[16].ToString() == datiDDT.NumeroDDT)
                            {
                                datiDDT.RiferimentoNumeroLinea.Add(j + 1);
                            }
                        }
                        datiGenerali.DatiDDT.Add(datiDDT);
                    }
                }
            }
            datiGenerali.DatiGeneraliDocumento = datiGeneraliDocumento;

            // Body -> DatiGenerali -> DatiGeneraliDocumento -> DatiOrdineAcquisto Nel Caso C'é ne sono nella Fattura
            if (dtDatiFattura.Rows[0].ItemArray[12].ToString() != "")
            {
                // Purchase order data is added only when IdDocumentoPA (12) is set. An unparsable
                // DataPA (11) is swallowed and leaves Data unset, while the commessa, CUP and CIG
                // codes (13–15) are copied anyway.
                DatiOrdineAcquisto datiOrdineAcquisto = new DatiOrdineAcquisto
                {
                    IdDocumento = dtDatiFattura.Rows[0].ItemArray[12].ToString()
                };
                try
                {
                    datiOrdineAcquisto.Data = Convert.ToDateTime(dtDatiFattura.Rows[0].ItemArray[11].ToString());
                }
                catch (Exception)
                {

                }
                datiOrdineAcquisto.CodiceCommessaConvenzione = dtDatiFattura.Rows[0].ItemArray[13].ToString();
                datiOrdineAcquisto.CodiceCUP = dtDatiFattura.Rows[0].ItemArray[14].ToString();
                datiOrdineAcquisto.CodiceCIG = dtDatiFattura.Rows[0].ItemArray[15].ToString();
                datiGenerali.DatiOrdineAcquisto.Add(datiOrdineAcquisto);
            }
            //  Body -> DatiGenerali -> DatiGeneraliDocumento -> DatiConvenzione Nel Caso C'é ne sono nella Fattura
            if (dtDatiFattura.Rows[0].ItemArray[43].ToString() != "")
            {
                // Convention data follows the same pattern as the order block, using
                // ConvenzioneIdDocumento (43), date (44) and codes (45–47); an invalid date is
                // likewise ignored.
                DatiConvenzione datiConvenzione = new DatiConvenzione
                {
                    IdDocumento = dtDatiFattura.Rows[0].ItemArray[43].ToString()
                };
                try
                {
                    datiConvenzione.Data = Convert.ToDateTime(dtDatiFattura.Rows[0].ItemArray[44].ToString());
                }
                catch (Exception)
                {

                }
                datiConvenzione.CodiceCommessaConvenzione = dtDatiFattura.Rows[0].ItemArray[45].ToString();
                datiConvenzione.CodiceCUP = dtDatiFattura.Rows[0].ItemArray[46].ToString();
                datiConvenzione.CodiceCIG = dtDatiFattura.Rows[0].ItemArray[47].ToString();
                datiGenerali.DatiConvenzione.Add(datiConvenzione);
            }
            //  Body -> DatiGenerali -> DatiGeneraliDocumento -> FatturaCollegata Nel Caso C'é ne sono nella Fattura
            if (dtDatiFattura.Rows[0].ItemArray[49].ToString() != "")
            {
                // FattCollIdDocumento (49) and FattCollData (50) feed two blocks: a
                // DatiFattureCollegate entry here and FatturaPrincipale just below. A filled
                // column 49 therefore always produces both blocks.
                DatiFattureCollegate datiFattureCollegate = new DatiFattureCollegate
                {
                    IdDocumento = dtDatiFattura.Rows[0].ItemArray[49].ToString()
                };
                try
                {
                    datiFattureCollegate.Data = Convert.ToDateTime(dtDatiFattura.Rows[0].ItemArray[50].ToString());
                }
                catch (Exception)
                {

                }
                datiGenerali.DatiFattureCollegate.Add(datiFattureCollegate);
            }

            //  Body -> DatiGenerali -> DatiGeneraliDocumento -> Fattura Sostituita Nel Caso C'é ne sono nella Fattura
            if (dtDatiFattura.Rows[0].ItemArray[49].ToString() != "")
            {
                FatturaPrincipale fatturaPrincipale = new FatturaPrincipale();
                fatturaPrincipale.NumeroFatturaPrincipale = dtDatiFattura.Rows[0].ItemArray[49].ToString();
                try
                {
                    fatturaPrincipale.DataFatturaPrincipale = Convert.ToDateTime(dtDatiFattura.Rows[0].ItemArray[50].ToString());
                }
                catch (Exception)
                {

                }
                datiGenerali.FatturaPrincipale = fatturaPrincipale;
            }

            //  Body -> DatiGenerali -> DatiTrasporti
            DataTable dtSedeCli1 = new DataTable();
            // DatiTrasporto is built only when the invoice's IndirizzoResa is non-empty. The test
            // reads column 0 of a separate query on the same CliFatTesta row.
            DataTable dtSedeCliTrasp = recuperaDatiSedeCessionarioCommittente(Numero_Fattura);
            if (dtSedeCliTrasp.Rows[0].ItemArray[0].ToString() != "")
            {
                DatiTrasporto datiTrasporto = new DatiTrasporto();
                DataTable dtVettore = new DataTable();
                // The carrier comes from an inner join on idVettore, so an invoice without a
                // carrier gets a transport block without DatiAnagraficiVettore.
                dtVettore = recuperaDatiVettore(Numero_Fattura);
                if (dtVettore.Rows.Count > 0)
                {
                    DatiAnagraficiVettore datiAnagraficiVettore = new DatiAnagraficiVettore();
                    IdFiscaleIVA idFiscaleIVAVet = new IdFiscaleIVA
                    {
                        IdPaese = dtVettore.Rows[0].ItemArray[3].ToString(),
                        IdCodice = dtVettore.Rows[0].ItemArray[4].ToString()
                    };
                    datiAnagraficiVettore.IdFiscaleIVA = idFiscaleIVAVet;
                    datiAnagraficiVettore.CodiceFiscale = dtVettore.Rows[0].ItemArray[5].ToString();
                    Anagrafica anagraficaVettore = new Anagrafica
                    {
                        Denominazione = dtVettore.Rows[0].ItemArray[0].ToString(),
                        Nome = dtVettore.Rows[0].ItemArray[1].ToString(),
                        Cognome = dtVettore.Rows[0].ItemArray[2].ToString()
                    };
                    datiAnagraficiVettore.Anagrafica = anagraficaVettore;
                    datiTrasporto.DatiAnagraficiVettore = datiAnagraficiVettore;
                }

                //Inserimento Dati
                datiTrasporto.CausaleTrasporto = dtDatiFattura.Rows[0].ItemArray[20].ToString();
                // NumeroColli (21) must parse as an integer. The gross and net weights (24, 25)
                // are also parsed, but each is written only when it is non-zero, so a 0 leaves the
                // element out.
                datiTrasporto.NumeroColli = Convert.ToInt32(dtDatiFattura.Rows[0].ItemArray[21].ToString());
                datiTrasporto.Descrizione = dtDatiFattura.Rows[0].ItemArray[22].ToString();
                datiTrasporto.UnitaMisuraPeso = dtDatiFattura.Rows[0].ItemArray[23].ToString();
                Decimal pesoLordo = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[24].ToString());
                if (pesoLordo != 0)
                {
                    datiTrasporto.PesoLordo = pesoLordo;
                }
                Decimal pesoNetto = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[25].ToString());
                if (pesoNetto != 0)
                {
                    datiTrasporto.PesoNetto = pesoNetto;
                }
                // DataInizioTrasporto (27) is set only when present; column 26 is not read.
                if (dtDatiFattura.Rows[0].ItemArray[27].ToString() != null && dtDatiFattura.Rows[0].ItemArray[27].ToString() != "")
                {
                    datiTrasporto.DataInizioTrasporto = Convert.ToDateTime(dtDatiFattura.Rows[0].ItemArray[27].ToString());
                }

                // The delivery address uses columns 29–34 (the same address already tested above)
                // and puts "SNC" in place of an empty house number.
                datiTrasporto.TipoResa = dtDatiFattura.Rows[0].ItemArray[28].ToString();
                IndirizzoResa indirizzoResa = new IndirizzoResa();
                indirizzoResa.Indirizzo = dtDatiFattura.Rows[0].ItemArray[29].ToString();
                if (dtDatiFattura.Rows[0].ItemArray[30].ToString() != "")
                {
                    indirizzoResa.NumeroCivico = dtDatiFattura.Rows[0].ItemArray[30].ToString();
                }
                else
                {
                    indirizzoResa.NumeroCivico = "SNC";
                }
                indirizzoResa.CAP = dtDatiFattura.Rows[0].ItemArray[31].ToString();
                indirizzoResa.Comune = dtDatiFattura.Rows[0].ItemArray[32].ToString();
                indirizzoResa.Provincia = dtDatiFattura.Rows[0].ItemArray[33].ToString();
                indirizzoResa.Nazione = dtDatiFattura.Rows[0].ItemArray[34].ToString();
                datiTrasporto.IndirizzoResa = indirizzoResa;


                //Inserimento DatiTrasporto se l'indirizzo di resa non è vuoto
                datiGenerali.DatiTrasporto = datiTrasporto;
            }

            //Aggiungiamo i dati generali all'interno del Body
            fatturaElettronicaBody.DatiGenerali = datiGenerali;

            // Body -> DatiBeniServizi
            DatiBeniServizi datiBeniServizi = new DatiBeniServizi();

            //  Body -> DatiBeniServizi -> DettaglioLinee Dati Provenienti dalla CliFatMovim
            if (dtCliFatMo.Rows.Count > 0)
            {
                // NumeroLinea counts from 1 in table order, and the DDT line references built
                // earlier rely on this same numbering.
                int NumeroLinea = 1;
                foreach (DataRow item in dtCliFatMo.Rows)
                {
                    DettaglioLinee dettaglioLinee = new DettaglioLinee
                    {
                        NumeroLinea = NumeroLinea
                    };
                    CodiceArticolo codiceArticolo = new CodiceArticolo();
                    String strCodiceArticolo = item.ItemArray[2].ToString();
                    //Nel Caso il CodiceArticolo Non fosse vuoto (aggiungilo)
                    if (strCodiceArticolo != "")
                    {
                        // The article code and its type are added only for rows that have a
                        // CodiceArticolo, and a blank TipoCodice in Articolo becomes "INTERNO". If
                        // the lookup throws, the user is told, the transmission counter is given
                        // back, and the whole export stops with true.
                        codiceArticolo.CodiceValore = strCodiceArticolo;
                        //Controlla il Tipo Codice Se è Vuoto Mettici "INTERNO"
                        String tipoCodice = "";
                        try
                        {
                            tipoCodice = utility.RecuperaCampo("Articolo", "TipoCodice", $"CodiceArticolo = '{EscapeSql(item.ItemArray[2].ToString())}'");
                            if (tipoCodice == "")
                            {
                                tipoCodice = "INTERNO";
                            }
                            codiceArticolo.CodiceTipo = tipoCodice;
                        }
                        catch (Exception)
                        {
                            CustomMessageBox.RJMessageBox.Show("Articolo Non Recuperato, Se il Problema Persiste Contattare lo Sviluppatore", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            AggiornaProgressivoInvio(Numero_Fattura, true);
                            return true;
                        }
                        dettaglioLinee.CodiceArticolo.Add(codiceArticolo);
                    }
                    // Quantity (7) and unit price (8) must parse as decimals; an empty unit of
                    // measure (6) becomes "NR".
                    dettaglioLinee.Descrizione = item.ItemArray[3].ToString();
                    dettaglioLinee.Quantita = Convert.ToDecimal(item.ItemArray[7].ToString());
                    string MisuraArt = item.ItemArray[6].ToString();
                    if (MisuraArt == "")
                    {
                        MisuraArt = "NR";
                    }
                    dettaglioLinee.UnitaMisura = MisuraArt;
                    // The period dates (4, 5) are optional. An empty or invalid value makes
                    // Convert.ToDateTime throw, which is ignored and leaves the field unset.
                    try
                    {
                        dettaglioLinee.DataInizioPeriodo = Convert.ToDateTime(item.ItemArray[4].ToString());
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        dettaglioLinee.DataFinePeriodo = Convert.ToDateTime(item.ItemArray[5].ToString());
                    }
                    catch (Exception)
                    {

                    }
                    dettaglioLinee.PrezzoUnitario = Convert.ToDecimal(item.ItemArray[8].ToString());
                    // SC1 (9) and SC2 (10) each become a separate discount of type "SC" with an
                    // absolute Importo, but only when greater than zero; for example, SC1 5 and
                    // SC2 0 give a single discount of 5.
                    if (Convert.ToDecimal(item.ItemArray[9]) > 0)
                    {
                        ScontoMaggiorazione scontoMaggiorazione = new ScontoMaggiorazione();
                        scontoMaggiorazione.Tipo = "SC";
                        scontoMaggiorazione.Importo = Convert.ToDecimal(item.ItemArray[9].ToString());
                        dettaglioLinee.ScontoMaggiorazione.Add(scontoMaggiorazione);
                    }
                    if (Convert.ToDecimal(item.ItemArray[10]) > 0)
                    {
                        ScontoMaggiorazione scontoMaggiorazione = new ScontoMaggiorazione();
                        scontoMaggiorazione.Tipo = "SC";
                        scontoMaggiorazione.Importo = Convert.ToDecimal(item.ItemArray[10].ToString());
                        dettaglioLinee.ScontoMaggiorazione.Add(scontoMaggiorazione);
                    }
                    try
                    {
                        dettaglioLinee.PrezzoTotale = Convert.ToDecimal(item.ItemArray[11].ToString());
                    }
                    catch (Exception)
                    {

                    }
                    // A line with a Natura (12) has AliquotaIVA forced to 0. Otherwise IdCodiceIva
                    // (13) is parsed as the rate, and a non-numeric code leaves AliquotaIVA unset.
                    if (item.ItemArray[12].ToString() != "")
                    {
                        dettaglioLinee.Natura = item.ItemArray[12].ToString();
                        dettaglioLinee.AliquotaIVA = 0;
                    }
                    else
                    {
                        try
                        {
                            dettaglioLinee.AliquotaIVA = Convert.ToDecimal(item.ItemArray[13].ToString());
                        }
                        catch (Exception)
                        {

                        }
                    }
                    // Body -> DatiGenerali -> DatiBeniServizi -> AltriDatiGestionali
                    DataTable dtAltroDatiGestionaliArt = new DataTable();
                    // AltriDatiGestionali are stacked on each line in three layers: first those
                    // attached to the article code, then those of this movement row (matched by
                    // Contatore, column 0), then the invoice-level one. RiferimentoNumero is
                    // written only when non-zero, and an invalid RiferimentoData is dropped.
                    dtAltroDatiGestionaliArt = recuperaAltriDatiGestionaliArticolo(item.ItemArray[2].ToString());
                    if (dtAltroDatiGestionaliArt.Rows.Count > 0)
                    {
                        foreach (DataRow item1 in dtAltroDatiGestionaliArt.Rows)
                        {
                            AltriDatiGestionali altriDatiGestionali = new AltriDatiGestionali();
                            altriDatiGestionali.TipoDato = item1.ItemArray[0].ToString();
                            altriDatiGestionali.RiferimentoTesto = item1.ItemArray[1].ToString();
                            int riferimentoNumero = Convert.ToInt32(item1.ItemArray[2]);
                            if (riferimentoNumero != 0)
                            {
                                altriDatiGestionali.RiferimentoNumero = riferimentoNumero;
                            }
                            try
                            {
                                altriDatiGestionali.RiferimentoData = Convert.ToDateTime(item1.ItemArray[3].ToString());
                            }
                            catch (Exception)
                            {

                            }
                            dettaglioLinee.AltriDatiGestionali.Add(altriDatiGestionali);
                        }
                    }

                    DataTable dtAltroDatiGestionaliMov = new DataTable();
                    dtAltroDatiGestionaliMov = recuperaAltriDatiGestionaliCliFatMovim(item.ItemArray[0].ToString());
                    if (dtAltroDatiGestionaliMov.Rows.Count > 0)
                    {
                        foreach (DataRow item2 in dtAltroDatiGestionaliMov.Rows)
                        {
                            AltriDatiGestionali altriDatiGestionali = new AltriDatiGestionali();
                            altriDatiGestionali.TipoDato = item2.ItemArray[0].ToString();
                            altriDatiGestionali.RiferimentoTesto = item2.ItemArray[1].ToString();
                            int riferimentoNumero = Convert.ToInt32(item2.ItemArray[2].ToString());
                            if (riferimentoNumero != 0)
                            {
                                altriDatiGestionali.RiferimentoNumero = riferimentoNumero;
                            }
                            try
                            {
                                altriDatiGestionali.RiferimentoData = Convert.ToDateTime(item2.ItemArray[3].ToString());
                            }
                            catch (Exception)
                            {

                            }
                            dettaglioLinee.AltriDatiGestionali.Add(altriDatiGestionali);
                        }
                    }
                    // The invoice-level entry (35–38) is repeated on every line rather than
                    // attached once. Its number and its date are both skipped when
                    // RiferimentoNumero's text is "0".
                    if (dtDatiFattura.Rows[0].ItemArray[35].ToString() != "")
                    {
                        AltriDatiGestionali altriDatiGestionali = new AltriDatiGestionali();
                        altriDatiGestionali.TipoDato = dtDatiFattura.Rows[0].ItemArray[35].ToString();
                        altriDatiGestionali.RiferimentoTesto = dtDatiFattura.Rows[0].ItemArray[36].ToString();
                        if (dtDatiFattura.Rows[0].ItemArray[37].ToString() != "0")
                        {
                            altriDatiGestionali.RiferimentoNumero = Convert.ToInt32(dtDatiFattura.Rows[0].ItemArray[37].ToString());
                            try
                            {
                                altriDatiGestionali.RiferimentoData = Convert.ToDateTime(dtDatiFattura.Rows[0].ItemArray[38].ToString());
                            }
                            catch (Exception)
                            {

                            }
                        }
                        dettaglioLinee.AltriDatiGestionali.Add(altriDatiGestionali);
                    }

                    //Aggiunta Righe Dettaglio
                    datiBeniServizi.DettaglioLinee.Add(dettaglioLinee);
                    NumeroLinea += 1;
                }
            }

            // Body -> DatiGenerali -> DatiBeniServizi -> DatiRiepilogo
            Decimal imponibile = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[16]) - Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[17]);
            // imponibile, computed just above, is the invoice's Totale (16) minus Iva (17); for
            // example, 1220 − 220 = 1000. It is used only as the payment sum when EsigibilitàIVA
            // is "s" or "S".
            DataTable dtAliqNatIVA = new DataTable();
            // Summary rows come from the qryCalcoloImponibileIva template. By position, column 1
            // is the taxable amount, 2 the tax, 3 the rate and 4 the Natura, and one DatiRiepilogo
            // is emitted per row.
            DataTable dtAliqNatIVANew = RecuperaAliquotaeNatura(Numero_Fattura);
            foreach (DataRow dataRow in dtAliqNatIVANew.Rows)
            {
                DatiRiepilogo datiRiepilogo = new DatiRiepilogo();
                // Rows without a Natura carry the rate, the tax rounded to two decimals and the
                // invoice's EsigibilitàIVA. Rows with a Natura get a zero rate and zero tax, plus
                // the invoice-level RiferimentoNormativo. Decimal.Round uses banker's rounding by
                // default, so 10.125 becomes 10.12.
                if (dataRow.ItemArray[4].ToString() == "")
                {
                    try
                    {
                        datiRiepilogo.AliquotaIVA = Convert.ToDecimal(dataRow.ItemArray[3].ToString().Trim());
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        datiRiepilogo.Imposta = Decimal.Round(Convert.ToDecimal(dataRow.ItemArray[2]), 2);
                    }
                    catch (Exception)
                    {

                    }
                    datiRiepilogo.EsigibilitaIVA = dtDatiFattura.Rows[0].ItemArray[18].ToString();
                }
                else
                {
                    datiRiepilogo.Imposta = 0;
                    datiRiepilogo.AliquotaIVA = 0;
                    datiRiepilogo.Natura = dataRow.ItemArray[4].ToString();
                    datiRiepilogo.RiferimentoNormativo = dtDatiFattura.Rows[0]["RiferimentoNormativo"].ToString();
                }
                datiRiepilogo.ImponibileImporto = Decimal.Round(Convert.ToDecimal(dataRow.ItemArray[1].ToString()), 2);
                datiBeniServizi.DatiRiepilogo.Add(datiRiepilogo);
            }
            //Aggiunta del dati Beni e Servizi al Body
            fatturaElettronicaBody.DatiBeniServizi = datiBeniServizi;
            // Payment data is skipped for self-invoices. For an ordinary invoice a bank is
            // required; without one, the counter is given back and the export stops with true.
            if (!autofattura)
            {
                // Body -> DatiGenerali -> DatiPagamento
                DataTable dtCodiceBanca = RecuperaDatiBanca(CodBanca);
                if (dtCodiceBanca.Rows.Count == 0)
                {
                    CustomMessageBox.RJMessageBox.Show("Nessuna Banca Collegata Per Il Cliente Modificato, Collega una Banca e Riprova l'esportazione", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AggiornaProgressivoInvio(Numero_Fattura, true);
                    return true;
                }
                // One DettaglioPagamento is built per PagamentoDettaglio row of the invoice's
                // IDPagamento (8). CondizioniPagamento is reassigned on each pass with the result
                // of the same lookup.
                DataTable dtDettPag = RecuperaPagamentoDettaglio(dtDatiFattura.Rows[0].ItemArray[8].ToString());
                DatiPagamento datiPagamento = new DatiPagamento();
                foreach (DataRow item in dtDettPag.Rows)
                {
                    datiPagamento.CondizioniPagamento = recuperaCondizionePagamento(dtDatiFattura.Rows[0].ItemArray[8].ToString());
                    DettaglioPagamento dettaglioPagamento = new DettaglioPagamento
                    {
                        ModalitaPagamento = item.ItemArray[3].ToString()
                    };
                    // The due date is the invoice date plus Giorni plus PiuGiorni, moved to the
                    // last day of its month if FineMese parses as true. Example: Giorni 30 and
                    // PiuGiorni 10 add 40 days in total. A PiuGiorni value that is not an integer
                    // adds nothing, while Giorni must parse.
                    String strGiorniScadenza = item.ItemArray[0].ToString();
                    oDate = Convert.ToDateTime(newFormDate);
                    DateTime dataScadenza = oDate.AddDays(Convert.ToInt32(strGiorniScadenza));
                    int piuGiorni;
                    if (int.TryParse(item.ItemArray[2].ToString(), out piuGiorni))
                    {
                        dataScadenza = dataScadenza.AddDays(piuGiorni);
                    }
                    bool fineMese;
                    if (bool.TryParse(item.ItemArray[1].ToString(), out fineMese) && fineMese)
                    {
                        dataScadenza = new DateTime(dataScadenza.Year, dataScadenza.Month, DateTime.DaysInMonth(dataScadenza.Year, dataScadenza.Month));
                    }
                    dettaglioPagamento.DataScadenzaPagamento = dataScadenza;
                    // The amount first holds the full sum due. With EsigibilitàIVA "s" or "S" it
                    // is imponibile; otherwise it is Totale, minus the withholding when
                    // RitenutaPerc and RitenutaImponibile are both positive. Example: Totale 1220
                    // with a base of 1000 at 20% gives 1220 − 200.00 = 1020.00.
                    if (dtDatiFattura.Rows[0].ItemArray[18].ToString() != "s" && dtDatiFattura.Rows[0].ItemArray[18].ToString() != "S")
                    {
                        if (Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[40]) > 0 && Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[39]) > 0)
                        {
                            decimal ImponibRitenuta = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[39]);
                            decimal Percentuale = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[40]);
                            decimal ImportoRitenuta = ImponibRitenuta * Percentuale / 100;
                            ImportoRitenuta = Decimal.Round(ImportoRitenuta, 2);
                            dettaglioPagamento.ImportoPagamento = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[16]) - ImportoRitenuta;
                        }
                        else
                        {
                            dettaglioPagamento.ImportoPagamento = Convert.ToDecimal(dtDatiFattura.Rows[0].ItemArray[16]);
                        }
                    }
                    else
                    {
                        dettaglioPagamento.ImportoPagamento = imponibile;
                    }
                    // The full sum is split evenly and rounded to cents, and the last instalment
                    // takes the remainder so that the parts add up exactly. Example: 100.00 over 3
                    // rows gives 33.33, 33.33 and 100.00 − 66.66 = 33.34. The last instalment is
                    // recognised by how many details have already been added.
                    int numeroRate = dtDettPag.Rows.Count;
                    decimal importoRata = Decimal.Round(dettaglioPagamento.ImportoPagamento / numeroRate, 2);
                    if (datiPagamento.DettaglioPagamento.Count == numeroRate - 1)
                    {
                        importoRata = dettaglioPagamento.ImportoPagamento - importoRata * (numeroRate - 1);
                    }
                    dettaglioPagamento.ImportoPagamento = importoRata;
                    // Every instalment carries the same bank details: IBAN (3), ABI (1) and CAB
                    // (2) from the first Banca row.
                    dettaglioPagamento.IBAN = dtCodiceBanca.Rows[0].ItemArray[3].ToString();
                    dettaglioPagamento.ABI = dtCodiceBanca.Rows[0].ItemArray[1].ToString();
                    dettaglioPagamento.CAB = dtCodiceBanca.Rows[0].ItemArray[2].ToString();
                    datiPagamento.DettaglioPagamento.Add(dettaglioPagamento);
                }
                fatturaElettronicaBody.DatiPagamento.Add(datiPagamento);
            }
            //Aggiunta del Body alla FatturaOridinaria
            fatturaOrdinaria.FatturaElettronicaBody.Add(fatturaElettronicaBody);
            // Validation runs on the finished object. Each error is shown to the user in its own
            // message box, and any error at all blocks the writing of files.
            FluentValidation.Results.ValidationResult result = fatturaOrdinaria.Validate();
            Boolean errore = false;
            foreach (var item in result.Errors)
            {
                CustomMessageBox.RJMessageBox.Show(item.ErrorCode + ": " + item.ErrorMessage, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                errore = true;
            }
            if (!errore)
            {
                // The file name is nameFattura, an underscore and InvioPA formatted by
                // utility.setIDFattura. The XML and an HTML rendering made with the XSL stylesheet
                // under Risorse go to the current year's FattureXML folder for
                // GlobalObject.NomeAzienda under GlobalObject.ServerPath, and a further XML copy
                // is written to the desktop.
                string invioPA = InvioPA;
                invioPA = utility.setIDFattura(invioPA);
                string path = nameFattura + "_" + invioPA;
                UtilityFile utilityFile = new UtilityFile();
                utilityFile.CartellaCrea(DateTime.Now.Year, "FattureXML");
                fatturaOrdinaria.WriteXml($"{GlobalObject.ServerPath}\\Risorse\\{GlobalObject.NomeAzienda}\\{DateTime.Now.Year}\\FattureXML\\{path}.xml");
                fatturaOrdinaria.WriteHtml($"{GlobalObject.ServerPath}\\Risorse\\{GlobalObject.NomeAzienda}\\{DateTime.Now.Year}\\FattureXML\\{path}.html", $"{GlobalObject.ServerPath}\\Risorse\\fatturaordinaria_v1.2.1.xsl");
                fatturaOrdinaria.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\ " + path+".xml");
            }
            else
            {
                // errore is true on this branch, so the counter is decremented and the invoice's
                // ProgressivoInvio is cleared.
                AggiornaProgressivoInvio(Numero_Fattura, errore);
            }
            return errore;
        }

        /// <summary>
        /// Reads the invoice's CodiceCliente and looks it up as a CodiceFornitore in Fornitore. The
        /// self-invoice header reads the result by column name, so the names in this SELECT must
        /// stay as they are.
        /// </summary>
        private DataTable recuperaDatiCessionarioCommittenteAutoFattura(string numero_Fattura)
        {
            DataTable dataTable = new DataTable();
            string CodFor = utility.RecuperaCampo("CliFatTesta", "CodiceCliente", $"NumeroFattura = '{EscapeSql(numero_Fattura)}'");

            string query = "SELECT NomeSocietà, IndFatturazione, Città, Provincia, CAP, PartitaIva, CodiceFiscale, Paese, NumTelefonico, Cellulare, email, NumFax, NomeSocietà1 FROM Fornitore WHERE CodiceFornitore = '" + EscapeSql(CodFor) + "'";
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
        /// Returns every extra causale of the invoice, one per row, with the text in column 0.
        /// </summary>
        private DataTable RecuperaCausaliDocumento(string numero_Fattura)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT Causale FROM CliFatTestaCausale WHERE NumeroFattura = '" + EscapeSql(numero_Fattura) + "'";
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
        /// Moves the transmission counter stored in ParametriFatturaElettronica row 41 by one.
        /// Without errore, it adds 1 and stamps the new value on the invoice row; with errore, it
        /// subtracts 1 and clears the invoice's ProgressivoInvio. Example: a stored 57 becomes 58
        /// on export and goes back to 57 if the export is abandoned. The returned value is re-read
        /// from the table.
        /// </summary>
        private string AggiornaProgressivoInvio(string Numero_Fattura, bool errore = false)
        {
            int valore = 0;
            // The stored value must convert to an integer, since both branches below do arithmetic
            // on it.
            string progressivo = Db.stringQueryLastID("SELECT Valore FROM ParametriFatturaElettronica WHERE IdParametro = 41");
            if (!errore)
            {
                valore = Convert.ToInt32(progressivo) + 1;
                progressivo = utility.setIDFattura(Convert.ToString(valore));
                Db.sqlCommand($"UPDATE ParametriFatturaElettronica SET Valore = '{valore}' WHERE IDParametro = 41");
                Db.sqlCommand($"Update CliFatTesta SET ProgressivoInvio = '{valore}' WHERE NumeroFattura = '{EscapeSql(Numero_Fattura)}'");
            }
            else
            {
                valore = Convert.ToInt32(progressivo) - 1;
                progressivo = utility.setIDFattura(Convert.ToString(valore));
                Db.sqlCommand($"UPDATE ParametriFatturaElettronica SET Valore = '{valore}' WHERE IDParametro = 41");
                Db.sqlCommand($"Update CliFatTesta SET ProgressivoInvio = '' WHERE NumeroFattura = '{EscapeSql(Numero_Fattura)}'");
            }
            return utility.RecuperaCampo("ParametriFatturaElettronica", "Valore", "idParametro = 41");
        }

        /// <summary>
        /// The customer's billing address for the ordinary header. GenerazioneHeaderFattura reads
        /// the columns by position in this SELECT's order.
        /// </summary>
        private DataTable recuperaSedeCessionario(string CodiceCliente)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT IndFatturazione, NumeroCivico, CAP, Città, Provincia, Paese FROM Cliente WHERE CodiceCliente = '" + EscapeSql(CodiceCliente) + "'";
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
        /// Fills the shared template's placeholders: Param1 with the key column, PARAM with the
        /// escaped invoice number, and Param2 with the movement table. String.Replace is
        /// case-sensitive, so replacing PARAM leaves Param1 and Param2 untouched.
        /// </summary>
        private DataTable RecuperaAliquotaeNatura(string NumeroFattura)
        {
            string query = queryCore.qryCalcoloImponibileIva();
            query = query.Replace("Param1", "NumeroFattura");
            query = query.Replace("PARAM", EscapeSql(NumeroFattura));
            query = query.Replace("Param2", "CliFatMovim");
            DataTable dataTable = new DataTable();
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
        /// Counts the invoice's CliFatMovim rows whose NumeroDDT equals the first argument. The
        /// DatiDDT loop uses the count to know when it has collected every line of a note. The
        /// result is read directly from the first row of the table.
        /// </summary>
        private int RecuperaNumeroLineaDDT(string NumeroLinea, string NumeroFattura)
        {
            string query = $"SELECT Count(CliFatMovim.NumeroDDT) AS ConteggioDiNumeroDDT FROM CliFatMovim WHERE(((CliFatMovim.NumeroDDT) = '{EscapeSql(NumeroLinea)}') AND((CliFatMovim.NumeroFattura) = '{EscapeSql(NumeroFattura)}'))";
            DataTable dataTable = new DataTable();
            try
            {
                dataTable = Db.queryToDT(query, false);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return Convert.ToInt32(dataTable.Rows[0].ItemArray[0]);
        }

        /// <summary>
        /// Instalment rules for one payment type, in the column order the payment loop reads:
        /// Giorni, FineMese, PiuGiorni, FE_ModalitaPagamento.
        /// </summary>
        private DataTable RecuperaPagamentoDettaglio(string IDPagamento)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT Giorni, FineMese, PiuGiorni, FE_ModalitaPagamento From PagamentoDettaglio WHERE IDPagamento = '" + EscapeSql(IDPagamento) + "'";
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
        /// Looks up the bank row by IdBanca; the caller treats zero rows as meaning no bank is
        /// linked.
        /// </summary>
        private DataTable RecuperaDatiBanca(string codiceBanca)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT Banca.BANCA, Banca.ABI, Banca.CAB, Banca.IBAN, Banca.BIC FROM Banca WHERE BANCA.IdBanca = '" + EscapeSql(codiceBanca) + "'";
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
        /// Returns the management data attached to one movement row, matched by that row's
        /// Contatore.
        /// </summary>
        private DataTable recuperaAltriDatiGestionaliCliFatMovim(string ContatoreCliFatMovim)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT TipoDato, RiferimentoTesto, RiferimentoNumero, RiferimentoData From CliFatMovimAltriDatiGestionali WHERE ContatoreCliFatMovim = '" + EscapeSql(ContatoreCliFatMovim) + "'";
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
        /// Returns the payment condition code of one payment type, or an empty string if the query
        /// throws.
        /// </summary>
        private string recuperaCondizionePagamento(string idPagamento)
        {
            string condizionePagamento = "";
            string query = "SELECT FE_CondizioniPagamento FROM Pagamento WHERE IDPagamento = '" + EscapeSql(idPagamento) + "'";
            try
            {
                condizionePagamento = Db.stringQueryLastID(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return condizionePagamento;
        }

        /// <summary>
        /// Returns the management data attached to an article code; the caller also runs it for
        /// lines with an empty code.
        /// </summary>
        private DataTable recuperaAltriDatiGestionaliArticolo(string codiceArticolo)
        {
            DataTable dataTable = new DataTable();
            string query = "Select TipoDato, RiferimentoTesto, RiferimentoNumero, RiferimentoData From ArticoloAltriDatiGestionali WHERE CodiceArticolo = '" + EscapeSql(codiceArticolo) + "'";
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
        /// Returns all movement rows of the invoice. EsportaFatturaXML loads them once and walks
        /// the same table for both the DDT references and the line details, so the two stay in
        /// step.
        /// </summary>
        private DataTable recuperaArticoliAcquistati(string numero_Fattura)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT CliFatMovim.Contatore, CliFatMovim.NumeroFattura, CliFatMovim.CodiceArticolo, CliFatMovim.Descrizione, CliFatMovim.DataInizioPeriodo, CliFatMovim.DataFinePeriodo, CliFatMovim.UNITADIMISURA, CliFatMovim.QTARTICOLO, CliFatMovim.PrezzoArticolo, CliFatMovim.SC1, CliFatMovim.SC2, CliFatMovim.TotaleArticolo, CliFatMovim.Natura, CliFatMovim.IdCodiceIva, CliFatMovim.Lotto, CliFatMovim.Provvigione, CliFatMovim.NumeroDDT FROM CliFatMovim WHERE(((CliFatMovim.NumeroFattura) = '" + EscapeSql(numero_Fattura) + "'))";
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
        /// Fetches the carrier through CliFatTesta.idVettore with an inner join, so an invoice
        /// without a carrier yields no row.
        /// </summary>
        private DataTable recuperaDatiVettore(string numero_Fattura)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT Vettore.DenominazioneVettore, Vettore.NomeVettore, Vettore.CognomeVettore, Vettore.Paese, Vettore.PartitaIvaVettore, Vettore.CodiceFiscaleVettore FROM CliFatTesta INNER JOIN Vettore ON CliFatTesta.idVettore = Vettore.IdVettore WHERE(((CliFatTesta.NumeroFattura) = '" + EscapeSql(numero_Fattura) + "'))";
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
        /// Fetches one row per invoice. The column order of this SELECT defines every ItemArray
        /// index used in EsportaFatturaXML, so any new column belongs at the end.
        /// </summary>
        private DataTable recuperaDatiFattura(string numFattura)
        {
            DataTable dataTable = new DataTable();
            string query = $"SELECT CliFatTesta.NumeroFattura, CliFatTesta.Data, CliFatTesta.Causale, CliFatTesta.CodiceCliente, CliFatTesta.CodiceAgente, CliFatTesta.FLAGFATTURATO, CliFatTesta.FLAGDDT, CliFatTesta.Fotocopia, " +
                $"CliFatTesta.IDPagamento, CliFatTesta.Natura, CliFatTesta.ProgressivoInvio, CliFatTesta.DataPA, CliFatTesta.IdDocumentoPA, CliFatTesta.CodiceCommessaConvenzionePA, CliFatTesta.CodiceCUPPA, CliFatTesta.CodiceCIGPA, " +
                $"CliFatTesta.Totale, CliFatTesta.Iva, CliFatTesta.EsigibilitàIVA, CliFatTesta.idVettore, CliFatTesta.CausaleTrasporto, CliFatTesta.NumeroColli, CliFatTesta.DescrizioneColli, CliFatTesta.UnitàMisuraPeso, " +
                $"CliFatTesta.PesoLordo, CliFatTesta.PesoNetto, CliFatTesta.DataOraRitiro, CliFatTesta.DataInizioTrasporto, CliFatTesta.TipoResa, CliFatTesta.IndirizzoResa, CliFatTesta.NumeroCivicoResa, CliFatTesta.CapResa, " +
                $"CliFatTesta.ComuneResa, CliFatTesta.ProvinciaResa, CliFatTesta.NazioneResa, CliFatTesta.TipoDato, CliFatTesta.RiferimentoTesto, CliFatTesta.RiferimentoNumero, CliFatTesta.RiferimentoData, CliFatTesta.RitenutaImponibile, " +
                $"CliFatTesta.RitenutaPerc, CliFatTesta.RitenutaTipo, CliFatTesta.RitenutaCausale, CliFatTesta.ConvenzioneIdDocumento, CliFatTesta.ConvenzioneData, CliFatTesta.ConvenzioneCodiceCommessa, CliFatTesta.ConvenzioneCodiceCUP, " +
                $"CliFatTesta.ConvenzioneCodiceCIG, CliFatTesta.TipoDocumento, CliFatTesta.FattCollIdDocumento, CliFatTesta.FattCollData, CliFatTesta.BolloVirtuale, CliFatTesta.ImportoBollo, CliFatTesta.RiferimentoAmministrazione, CliFatTesta.RiferimentoNormativo " +
                $"FROM CliFatTesta WHERE NumeroFattura = '{EscapeSql(numFattura)}'";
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
        /// Single-value lookup. The header builders set the field only when this returns a
        /// non-empty string.
        /// </summary>
        private string recuperaRiferimentoAmministrazione(string numero_Fattura)
        {
            string riferimentoAmministrazione = "";
            string query = "SELECT RiferimentoAmministrazione FROM CliFatTesta WHERE NumeroFattura = '" + EscapeSql(numero_Fattura) + "'";
            try
            {
                riferimentoAmministrazione = Db.stringQueryLastID(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return riferimentoAmministrazione;
        }

        /// <summary>
        /// Returns the pec value of the customer linked to the invoice, or an empty string if the
        /// query throws.
        /// </summary>
        private string recuperaPecDestinatario(string numero_Fattura)
        {
            string pec = "";
            string query = "SELECT Cliente.pec FROM CliFatTesta INNER JOIN Cliente ON CliFatTesta.CodiceCliente = Cliente.CodiceCliente WHERE(((CliFatTesta.NumeroFattura) = '" + EscapeSql(numero_Fattura) + "'))";
            try
            {
                pec = Db.stringQueryLastID(query);
            }
            catch (Exception ex)
            {
                serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return pec;
        }

        /// <summary>
        /// Only column 0 (IndirizzoResa) is read from this result, to decide whether DatiTrasporto
        /// is built.
        /// </summary>
        private DataTable recuperaDatiSedeCessionarioCommittente(string Numero_Fattura)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT CliFatTesta.IndirizzoResa, CliFatTesta.NumeroCivicoResa, CliFatTesta.CapResa, CliFatTesta.ComuneResa, CliFatTesta.ProvinciaResa, CliFatTesta.NazioneResa FROM CliFatTesta WHERE(((CliFatTesta.NumeroFattura) = '" + EscapeSql(Numero_Fattura) + "'))";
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
        /// Fetches the customer fields for the ordinary header through a LEFT JOIN, so the row
        /// comes back even without a matching customer, and the missing fields then read as empty
        /// strings. GenerazioneHeaderFattura uses column positions 0–9 directly.
        /// </summary>
        private DataTable recuperaDatiCessionarioCommittente(string NumeroFattura)
        {
            DataTable dataTable = new DataTable();
            string query = "SELECT Cliente.Nomesocietà, Cliente.Nome, Cliente.Cognome, Cliente.CodiceCliente, Cliente.PartitaIVA, Cliente.Paese, Cliente.FormatoFattura, Cliente.CodiceDestinatario, Cliente.idBanca, Cliente.CodiceFiscale FROM CliFatTesta LEFT JOIN Cliente ON CliFatTesta.CodiceCliente = Cliente.CodiceCliente WHERE(((CliFatTesta.NumeroFattura) = '" + EscapeSql(NumeroFattura) + "'))";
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
        /// Loads the company and transmission parameters from the shared query. Both header
        /// builders read them by row position, with the value in column 2.
        /// </summary>
        private DataTable recuperaDatiTrasmissione()
        {
            DataTable dataTable = new DataTable();
            string query = queryCore.qryDatiTrasmissioneFattura();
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
        /// The withholding is base × percent / 100, rounded to two decimals with banker's rounding;
        /// for example, 333.33 at 4% is 13.3332, which becomes 13.33. If either string is empty it
        /// returns 0; otherwise both strings must parse as decimals.
        /// </summary>
        private decimal CalcolaRitenutaAcconto(string Imponibile, string Percentuale)
        {
            if (Imponibile != "" && Percentuale != "")
            {
                decimal _imponibile = Convert.ToDecimal(Imponibile);
                decimal percentuale = Convert.ToDecimal(Percentuale);
                decimal ritenuta = _imponibile * percentuale / 100;
                ritenuta = Decimal.Round(ritenuta, 2);
                return ritenuta;
            }
            return 0;
        }
    }
}
