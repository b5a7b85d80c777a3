/*
 * Imports an ordinary electronic invoice XML as a supplier load. The file is read with the
 * FatturaElettronica library and the user confirms the import. A supplier whose VAT number is
 * unknown can be created, the FornTesta header row opened by ServiceCaricoFatturaOld is filled,
 * and one FornMovim row is written per invoice line, with missing articles created on request.
 * Failures in the supplier and header stages are caught and set local flags that skip the later
 * stages, and only the first invoice body is read. Db is chosen once in the constructor and used
 * for every write.
 */
using CustomMessageBox;
using FatturaElettronica;
using FatturaElettronica.Common;
using FatturaElettronica.Ordinaria;
using FatturaElettronica.Ordinaria.FatturaElettronicaBody.DatiBeniServizi;
using FatturaElettronica.Ordinaria.FatturaElettronicaHeader.DatiTrasmissione;
using KeyContab_V6.Model.ViewModel;
using KeyContab_V6.View;
using VelvaNor;
using VelvaNor.ExtensionClass;
using VelvaNor.Infrastracture;
using VelvaNor.Service;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using static FatturaElettronica.Extensions.XmlExtensions;
using static System.Net.Mime.MediaTypeNames;

namespace KeyContab_V6.Model.Service
{
    /// <summary>
    /// Creates the header and then each line's records in sequence, using the Progressivo returned
    /// at the start of ImportazioneXML to link them.
    /// </summary>
    public class ImportazioneXMLFatturaElettronica
    {
        /// <summary>
        /// Set once by the constructor; every lookup and write in ImportazioneXML goes through it.
        /// </summary>
        IAccessoDB Db;
        Utility utility = new Utility();
        /// <summary>
        /// Writes caught exceptions to a log file.
        /// </summary>
        ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public ImportazioneXMLFatturaElettronica()
        {
            // Any value other than "SQL" selects the Access accessor; both accessors receive an
            // empty connection string here.
            if (GlobalObject.Database == "SQL")
            {
                Db = new AccessoDbSQL("");
            }
            else
            {
                Db = new AccessoDbAccess("");
            }
        }

        public void ImportazioneXML(string PathFile)
        {
            FatturaOrdinaria fatturaOrdinaria = new FatturaOrdinaria();

           
            // First reads through an XmlReader over the path; if that throws, it retries with the
            // ReadXml string overload, and a second failure reaches the caller.
            try
            {
                fatturaOrdinaria.ReadXml(System.Xml.XmlReader.Create(PathFile));
            }
            catch(Exception ex)
            {
                fatturaOrdinaria.ReadXml(PathFile);
            }
           
            DialogResult res = CustomMessageBox.RJMessageBox.Show("Caricare la Fattura Di: " + fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Denominazione, "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res.Equals(DialogResult.Yes))
            {
                // InserisciNuovoFornTesta supplies the header's progressive number; an empty
                // result ends the import with no further message.
                ServiceCaricoFatturaOld s = new ServiceCaricoFatturaOld();
                string CodiceFornitore = "";
                string Progressivo = "";
                bool serviceFornitorErrore = false;
                try
                {
                    Progressivo = s.InserisciNuovoFornTesta();
                    if (Progressivo == "") return;
                    // The supplier is looked up by VAT code with quotes doubled; a null IdCodice
                    // becomes an empty string in the condition.
                    if (Db.recordCount("Fornitore", "WHERE PartitaIva = '" + fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA.IdCodice?.Replace("'", "''") + "'") == 0)
                    {
                        // If the user declines, no supplier is created, but the header stage still
                        // runs with whatever code RecuperaCampo returns.
                        DialogResult resform = CustomMessageBox.RJMessageBox.Show("Fornitore: " + fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Denominazione + " Non Esistente Crearlo?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (resform.Equals(DialogResult.Yes))
                        {
                            Service<FornitoreViewModel> service = new Service<FornitoreViewModel>();
                            FornitoreViewModel vm = new FornitoreViewModel();
                            CodiceFornitore = service.IncrementaProgressivo("CodiceFornitore", "Fornitore", 4);
                            vm.CodiceFornitore = CodiceFornitore;
                            vm.NomeSocietà = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Denominazione.ToUpperNull();
                            // The street number is taken as the last word of the address. Example:
                            // "VIA ROMA 12" trims to the same text, the last space is at index 8,
                            // Substring gives "12" and Remove on the next line gives "VIA ROMA".
                            // An address without a space makes LastIndexOf return -1 and throws,
                            // which flags the supplier stage as failed.
                            vm.NumCivico = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Sede.Indirizzo.Substring(fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Sede.Indirizzo.TrimEnd().LastIndexOf(' ')).Trim().ToUpperNull();
                            vm.IndFatturazione = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Sede.Indirizzo.Remove(fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Sede.Indirizzo.TrimEnd().LastIndexOf(' ')).Trim().ToUpperNull();
                            vm.Città = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Sede.Comune.ToUpperNull();
                            vm.Provincia = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Sede.Provincia.ToUpperNull();
                            vm.CAP = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Sede.CAP.ToUpperNull();
                            vm.PartitaIVA = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA.IdCodice.ToUpperNull();
                            vm.CodiceFiscale = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.CodiceFiscale.ToUpperNull();
                            vm.Paese = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA.IdPaese.ToUpperNull();
                            vm.NumTelefonico = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Contatti.Telefono.ToUpperNull();
                            // The single phone number fills both the landline and mobile fields.
                            vm.Cellulare = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Contatti.Telefono.ToUpperNull();
                            vm.NumFax = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Contatti.Fax.ToUpperNull();
                            vm.email = fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.Contatti.Email.ToUpperNull();
                            // A new supplier always gets payment "0001" and nature "N0".
                            vm.IDPagamento = "0001";
                            vm.Natura = "N0";
                            service.Create(vm, "Fornitore");
                            CustomMessageBox.RJMessageBox.Show("Fornitore: " + fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Denominazione + " Aggiunto Agli Archivi", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }

                    /////// la vera e propria implementazione in cui si crea testa e poi crei movimenti

                }
                catch (Exception ex)
                {
                    // The exception is logged and the flag stops the header and line stages.
                    serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                    serviceFornitorErrore = true;
                }
                if (!serviceFornitorErrore)
                {
                    bool ErroreFornTesta = false;
                    try
                    {
                        // Totals come from the first invoice body, and VAT only from its first
                        // DatiRiepilogo, so an invoice with several VAT summaries contributes only
                        // the first tax amount.
                        FornTestaViewModel vmFornTesta = new FornTestaViewModel
                        {
                            FileXML = PathFile,
                            Totale = Convert.ToDouble(fatturaOrdinaria.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumento),
                            Iva = Convert.ToDouble(fatturaOrdinaria.FatturaElettronicaBody[0].DatiBeniServizi.DatiRiepilogo[0].Imposta),
                            NumeroDocumento = fatturaOrdinaria.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero,
                            CodiceFornitore = utility.RecuperaCampo("Fornitore", "CodiceFornitore", "PartitaIva = '" + fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA.IdCodice?.Replace("'", "''") + "'"),
                        };
                        CodiceFornitore = vmFornTesta.CodiceFornitore;
                        // The payment type is copied from the supplier record, not from the XML.
                        vmFornTesta.IDPagamento = utility.RecuperaCampo("Fornitore", "IDPagamento", "CodiceFornitore = '" + vmFornTesta.CodiceFornitore + "'");
                        vmFornTesta.DataDocumento = fatturaOrdinaria.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data;
                        // Updates the FornTesta row created by InserisciNuovoFornTesta, identified
                        // by Progressivo.
                        Db.updateRecord<FornTestaViewModel>(vmFornTesta, "FornTesta", "NumeroProgressivo = '" + Progressivo + "'");
                    }
                    catch (Exception ex)
                    {
                        // This failure is shown to the user but not logged; the flag skips every
                        // invoice line.
                        CustomMessageBox.RJMessageBox.Show("Errore Nell'Inserimento Della Fattuara", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ErroreFornTesta = true;
                    }
                    if (!ErroreFornTesta)
                    {
                        int counterMovimentiInseriti = 0;


                        // The supplier suffix is prefixed to every article code from this
                        // supplier, keeping codes from different suppliers apart.
                        string SuffissoForn = utility.RecuperaCampo("Fornitore", "SuffissoFornitore", "CodiceFornitore = '" + CodiceFornitore + "'");
                        if (string.IsNullOrEmpty(SuffissoForn))
                        {
                            if (CustomMessageBox.RJMessageBox.Show("Il fornitore " + fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Denominazione.ToUpperNull() + " non ha un suffisso. Aggiungerlo?", "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Microsoft.VisualBasic InputBox returns an empty string on
                                // Cancel, so cancelling prompts again; the loop ends only once a
                                // non-empty suffix is entered.
                                do
                                {
                                    SuffissoForn = Microsoft.VisualBasic.Interaction.InputBox("Inserisci il suffisso per il fornitore:", "SUFFISSO FORNITORE");
                                }
                                while (SuffissoForn == "");

                                // The supplier row is located again by VAT code to store the new
                                // suffix.
                                Db.updateField(SuffissoForn, "Fornitore", "SuffissoFornitore", "CodiceFornitore = '" + utility.RecuperaCampo("Fornitore", "CodiceFornitore", "PartitaIva = '" + fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA.IdCodice?.Replace("'", "''") + "'") + "'");
                            }
                        }

                        // Only the lines of the first invoice body are imported.
                        foreach (DettaglioLinee dettaglioLinee in fatturaOrdinaria.FatturaElettronicaBody[0].DatiBeniServizi.DettaglioLinee)
                        {
                            string CodiceArticolo = "";
                            try
                            {
                               
                                // An empty CodiceArticolo list throws ArgumentOutOfRangeException
                                // on index 0, which leaves the code empty.
                                CodiceArticolo = SuffissoForn + dettaglioLinee.CodiceArticolo[0].CodiceValore;
                            }
                            catch (ArgumentOutOfRangeException ex)
                            {
                                CodiceArticolo = "";
                            }
                           
                            bool ErroreArticolo = false;
                            // The lookup and creation step is skipped when the line has no code or
                            // its code value is empty (the result equals the bare suffix); such
                            // lines still become movements.
                            if (!string.IsNullOrEmpty(CodiceArticolo) && CodiceArticolo != SuffissoForn)
                            {
                                if (Db.recordCount("Articolo", "WHERE CodiceArticolo = '" + CodiceArticolo.Replace("'", "''") + "'") == 0)
                                {
                                    try
                                    {
                                        DialogResult art = CustomMessageBox.RJMessageBox.Show("Articolo " + dettaglioLinee.Descrizione + " Non Esistente Crearlo?", "ARTICOLO NON ESISTENTE", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (art.Equals(DialogResult.Yes))
                                        {
                                            // Price lists are cost plus fixed markups: with
                                            // PrezzoUnitario 10, Listino1 is 13, Listino2 is 12
                                            // and Listino3 is 15.86.
                                            ArticoloViewModel vmArticolo = new ArticoloViewModel
                                            {
                                                Listino1 = Convert.ToDouble(dettaglioLinee.PrezzoUnitario + dettaglioLinee.PrezzoUnitario * new decimal(30) / 100),
                                                Listino2 = Convert.ToDouble(dettaglioLinee.PrezzoUnitario + dettaglioLinee.PrezzoUnitario * new decimal(20) / 100),
                                                Listino3 = Convert.ToDouble(dettaglioLinee.PrezzoUnitario + dettaglioLinee.PrezzoUnitario * Convert.ToDecimal(58.6) / 100),
                                                DescrizioneArticolo = dettaglioLinee.Descrizione.ToUpperNull(),
                                                CodiceArticolo = CodiceArticolo.ToUpperNull(),
                                                TipoCodice = "INTERNO",
                                                Costo = Convert.ToDouble(dettaglioLinee.PrezzoUnitario),
                                                CodiceFornitore = CodiceFornitore,
                                                IdCodiceIva = Convert.ToString(dettaglioLinee.AliquotaIVA),
                                            };
                                            try
                                            {
                                                vmArticolo.UnitaDiMisura = dettaglioLinee.UnitaMisura.ToUpperNull();
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                            Db.inserisciRecord<ArticoloViewModel>(vmArticolo, "Articolo");
                                            // Opens the article form modally, so the import waits
                                            // until the user closes it.
                                            frmArticolo frm = new frmArticolo(CodiceArticolo,false,true,false);
                                            frm.MdiChildrenMinimizedAnchorBottom = true;
                                            frm.ShowDialog();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // On failure the exception is logged and this line gets no
                                        // FornMovim row.
                                        serviceGestisciEccezione.FileScriviLog(ex.StackTrace, "log", ".txt", ex.Message, GetType().Name, MethodBase.GetCurrentMethod().ToString(), true);
                                        ErroreArticolo = true;
                                    }
                                }
                            }
                            // Also reached when the user declines creating the article, so the
                            // movement can reference a code absent from Articolo.
                            if (!ErroreArticolo)
                            {
                                FornMovimViewModel vmFornMovim = new FornMovimViewModel();
                                vmFornMovim.Descrizione = dettaglioLinee.Descrizione.ToUpperNull();
                                try
                                {
                                    vmFornMovim.QTArticolo = Convert.ToDouble(dettaglioLinee.Quantita);
                                }
                                catch (Exception ex)
                                {
                                    vmFornMovim.QTArticolo = 0;
                                }

                                try
                                {
                                    vmFornMovim.UnitaDiMisura = dettaglioLinee.UnitaMisura;
                                }
                                catch (Exception ex)
                                {

                                }
                                // Only an empty string becomes "NR"; a null unit is left as null.
                                if (vmFornMovim.UnitaDiMisura == "")
                                {
                                    vmFornMovim.UnitaDiMisura = "NR";
                                }


                                try
                                {
                                    vmFornMovim.PrezzoArticolo = Convert.ToDouble(dettaglioLinee.PrezzoUnitario);
                                }
                                catch (Exception ex)
                                {
                                    vmFornMovim.PrezzoArticolo = 0;
                                }

                                try
                                {
                                    // The first two discount entries become SC1 and SC2; a missing
                                    // entry throws on its index and the field is set to 0.
                                    vmFornMovim.SC1 = Convert.ToDouble(dettaglioLinee.ScontoMaggiorazione[0].Percentuale);
                                }
                                catch (Exception ex)
                                {
                                    vmFornMovim.SC1 = 0;
                                }

                                try
                                {
                                    vmFornMovim.SC2 = Convert.ToDouble(dettaglioLinee.ScontoMaggiorazione[1].Percentuale);
                                }
                                catch (Exception ex)
                                {
                                    vmFornMovim.SC2 = 0;
                                }

                                // The total is price times quantity, with no discounts applied:
                                // 2.5 × 4 gives 10.
                                vmFornMovim.TotaleArticolo = vmFornMovim.PrezzoArticolo * vmFornMovim.QTArticolo;

                                // Decimal.Round rounds to the nearest integer, so a rate of 22.00
                                // is stored as "22".
                                vmFornMovim.idCodiceIva = Convert.ToString(Decimal.Round(dettaglioLinee.AliquotaIVA));
                                vmFornMovim.FlagCarico = "SI";
                                vmFornMovim.NumeroProgressivo = Progressivo;
                                vmFornMovim.CodiceArticolo = CodiceArticolo.ToUpperNull();
                                // Only the first AltriDatiGestionali entry is checked for a lot,
                                // matching TipoDato "LOTTO" in any case.
                                if (dettaglioLinee.AltriDatiGestionali.Count > 0)
                                {
                                    if (dettaglioLinee.AltriDatiGestionali[0].TipoDato.ToUpper().Equals("LOTTO"))
                                    {
                                        vmFornMovim.Lotto = dettaglioLinee.AltriDatiGestionali[0].RiferimentoTesto;
                                    }
                                }



                            

                                Db.inserisciRecord<FornMovimViewModel>(vmFornMovim, "FornMovim");
                                if (dettaglioLinee.AltriDatiGestionali.Count > 0)
                                {
                                    // Takes the highest CONTATORE in FornMovim as the id of the
                                    // row just inserted, so this relies on that row having the
                                    // largest counter.
                                    string Ultimo = Db.stringQueryLastID("SELECT Max(FornMovim.CONTATORE) AS MaxDiCONTATORE FROM FornMovim");
                                    for (int i = 0; i < dettaglioLinee.AltriDatiGestionali.Count; i++)
                                    {
                                        FornMovimAltriDatiGestionaliViewModel FornMovimAltriDatiGestionali = new FornMovimAltriDatiGestionaliViewModel();
                                        FornMovimAltriDatiGestionali.ContatoreFornMovim = Convert.ToInt32(Ultimo);
                                        FornMovimAltriDatiGestionali.TipoDato = dettaglioLinee.AltriDatiGestionali[i].TipoDato.ToUpperNull();
                                        FornMovimAltriDatiGestionali.RiferimentoTesto = dettaglioLinee.AltriDatiGestionali[i].RiferimentoTesto.ToUpperNull();
                                        // Convert.ToInt32 on the reference number rounds any
                                        // fractional part to the nearest integer, halves to even.
                                        FornMovimAltriDatiGestionali.RiferimentoNumero = Convert.ToInt32(dettaglioLinee.AltriDatiGestionali[i].RiferimentoNumero);
                                        if (dettaglioLinee.AltriDatiGestionali[i].RiferimentoData != null)
                                        {
                                            try
                                            {
                                                // A date that fails to convert is left unset and the
                                                // entry is still inserted.
                                                FornMovimAltriDatiGestionali.RiferimentoData = Convert.ToDateTime(dettaglioLinee.AltriDatiGestionali[i].RiferimentoData);
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                        }

                                        Db.inserisciRecord<FornMovimAltriDatiGestionaliViewModel>(FornMovimAltriDatiGestionali, "FornMovimAltriDatiGestionali");
                                        // Marks the movement as having extra data; it is issued
                                        // once per entry with the same effect each time.
                                        string query = "UPDATE FornMovim SET FlagAltriDati = 1 WHERE Contatore = " + Ultimo;
                                        Db.sqlCommand(query);
                                    }
                                }

                                counterMovimentiInseriti++;
                            }
                        }
                    }
                }

                // Shown whenever the user confirmed the import, even if the supplier or header
                // stage failed and no lines were written.
                CustomMessageBox.RJMessageBox.Show("Fattura Di " + fatturaOrdinaria.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Denominazione + " Importata Con Successo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
