/*
 * Collects helpers for Windows Forms screens: converting centimetres or inches to drawing
 * coordinates, zero-padding dates and codes, building filter expressions for DataGridView data
 * sources, hosting forms inside a panel, turning objects into Hashtables, validating data
 * annotations, compressing images to JPEG and writing a report definition file. Most methods are
 * independent and keep no state between calls. The shared logging service records failures in the
 * methods that catch exceptions. generaFiltro is meant to be called once per control with the same
 * ref flag, so that the clauses it returns can be joined by the caller into one filter.
 */
using CustomMessageBox;
using VelvaNor.Exceptions;
using VelvaNor.Infrastracture;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace VelvaNor.Service
{
    /// <summary>
    /// Holds no state except the logging service, so one instance can be reused across screens and
    /// calls.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// Receives stack trace and message for exceptions that apriProcesso, compressioneImmagine
        /// and generaFiltro do not handle in a more specific way.
        /// </summary>
        private ServiceGestisciEccezione serviceGestisciEccezione = new ServiceGestisciEccezione();

        public PointF FromCm(float cmx, float cmy)
        {
            // 0.393700787 is 1/2.54, the number of inches in a centimetre, so 2.54 cm becomes 1
            // inch and then 100 units in FromInch.
            return FromInch(cmx * 0.393700787f, cmy * 0.393700787f);
        }

        public PointF FromInch(float inchx, float inchy)
        {
            // Scales inches to hundredths of an inch, e.g. 1.5 inches gives 150.
            return new PointF(inchx * 100f, inchy * 100f);
        }
        /// <summary>
        /// Metodo che aggiungi gli zero per trasformare il giorno in dd e il mese in mm
        /// </summary>
        /// <param name="dtp"></param>
        /// <returns></returns>
        public string assegnazioneDataCampo(DateTimePicker dtp)
        {
            // Builds the date as dd/mm/yyyy by hand: day 5 and month 3 give "05/03/" followed by
            // the four-digit year.
            string dataDocCampo = "";
            string giorno = Convert.ToString(dtp.Value.Day);
            string mese = Convert.ToString(dtp.Value.Month);
            if (dtp.Value.Month < 10)
            {
                mese = "0" + dtp.Value.Month;
            }
            if (dtp.Value.Day < 10)
            {
                giorno = "0" + dtp.Value.Day;
            }
            dataDocCampo = giorno + "/" + mese + "/" + dtp.Value.Year;
            return dataDocCampo;
        }
        /// <summary>
        /// Metodo che setta l'id di un protocollo e aggiunge degli zero in base a quanto è lungo l'Id
        /// </summary>
        /// <param name="idProtocollo"></param>
        /// <returns></returns>
        public string setIdProtocollo(string idProtocollo)
        {
            // Left-pads to four characters: "7" becomes "0007" and "123" becomes "0123". Empty
            // strings and strings of four or more characters come back unchanged, and a null
            // argument throws.
            if (idProtocollo.Length.Equals(1))
            {
                idProtocollo = "000" + idProtocollo;
            }
            else if (idProtocollo.Length.Equals(2))
            {
                idProtocollo = "00" + idProtocollo;
            }
            else if (idProtocollo.Length.Equals(3))
            {
                idProtocollo = "0" + idProtocollo;
            }
            return idProtocollo;
        }
        /// <summary>
        /// Metodo che filtra i dati in base alla DataGridView passata in input
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="nomeColonna"></param>
        /// <param name="dtgv"></param>
        /// <returns></returns>
        public object filtraEsistenza(string filtro, string nomeColonna, System.Windows.Forms.DataGridView dtgv)
        {
            // The filter is only set when filtro is exactly ">0" or "<>0". Any other value returns
            // the grid's data source without a filter.
            BindingSource source = new BindingSource();
            string valoreFiltro = "";
            valoreFiltro = filtro.Replace("'", "''");
            source.DataSource = dtgv.DataSource;
            if (filtro == ">0" || filtro == "<>0")
            {
                // The column name and operator are joined straight into the expression, e.g.
                // column "Qta" with "<>0" gives "Qta<>0". valoreFiltro is never substituted
                // because the format text has no placeholder.
                source.Filter = string.Format(nomeColonna + filtro, valoreFiltro);
            }
            dtgv.DataSource = source.DataSource;
            return dtgv.DataSource;
        }
        /// <summary>
        /// Metodo che filtra i dati in base ad una colonna che contiene true or false
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="nomeColonna"></param>
        /// <param name="dtgv"></param>
        /// <returns></returns>
        public object filtraClienteFornitoreDisabilitato(string filtro, string nomeColonna, System.Windows.Forms.DataGridView dtgv)
        {
            BindingSource source = new BindingSource();
            string valoreFiltro = "";
            valoreFiltro = filtro.Replace("'", "''");
            source.DataSource = dtgv.DataSource;
            // The expression is the column name followed directly by filtro, e.g. "Disabilitato"
            // and "=false" give "Disabilitato=false". valoreFiltro only appears if filtro itself
            // contains {0}, and a stray brace in filtro makes string.Format throw FormatException.
            source.Filter = string.Format(nomeColonna + filtro, valoreFiltro);
            dtgv.DataSource = source.DataSource;
            return dtgv.DataSource;
        }
        /// <summary>
        /// Metodo che filtra i dati in base a VariabiliGenerali.ClienteDisabilitato
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="nomeColonna"></param>
        /// <param name="dtgv"></param>
        /// <param name="Disabilitato"></param>
        /// <returns></returns>
        public object filtraBaseDatiCliente(string filtro, string nomeColonna, System.Windows.Forms.DataGridView dtgv, bool Disabilitato)
        {
            BindingSource source = new BindingSource();
            object[] parametri = new object[2];
            // Doubling apostrophes keeps a quote typed by the user from closing the LIKE literal
            // in the filter expression.
            parametri[0] = filtro.Replace("'", "''");
            source.DataSource = dtgv.DataSource;
            // The bool is formatted as "True" or "False" inside quotes, so the expression compares
            // ClienteDisabilitato against that text.
            parametri[1] = Disabilitato;
            if (nomeColonna.Equals("NomeSocietà"))
            {
                // For company names the same text is also searched in Cognome, so a customer can
                // be found by either field. The parentheses keep the OR inside the AND on the
                // disabled flag.
                source.Filter = string.Format("(" + nomeColonna + " like '%{0}%' OR Cognome like '%{0}%') AND ClienteDisabilitato = '{1}'", parametri);

            }
            else
            {
                source.Filter = string.Format(nomeColonna + " like '%{0}%' AND ClienteDisabilitato = '{1}'", parametri);
            }
            dtgv.DataSource = source.DataSource;
            return dtgv.DataSource;
        }
        /// <summary>
        /// Metodo che filtra i dati in basa alle DataGridView inserite
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="nomeColonna"></param>
        /// <param name="dtgv"></param>
        /// <returns></returns>
        public object filtraBaseDati(string filtro, string nomeColonna, System.Windows.Forms.DataGridView dtgv)
        {
            BindingSource source = new BindingSource();
            string valoreFiltro = "";
            valoreFiltro = filtro.Replace("'", "''");
            source.DataSource = dtgv.DataSource;
            // Date columns take a different branch: the text is parsed as a date and used as a
            // lower bound, while all other columns get a contains-style LIKE.
            if (nomeColonna != "Data" && nomeColonna != "DataDocumento")
            {
                // The Cognome alternative is only added for grids with these two names. Other
                // grids search only the given column.
                if (nomeColonna.Equals("NomeSocietà") && (dtgv.Name == "dtgvClienti" || dtgv.Name == "dtgvFatturaDifferita"))
                {
                    source.Filter = string.Format(nomeColonna + " like '%{0}%' OR Cognome like '%{0}%'", valoreFiltro);
                }
                else
                {
                    source.Filter = string.Format(nomeColonna + " like '%{0}%'", valoreFiltro);

                }
            }
            else
            {
                // Convert.ToDateTime parses with the current culture, and text that is not a date
                // throws FormatException to the caller.
                DateTime d = Convert.ToDateTime(valoreFiltro);
                source.Filter = string.Format(nomeColonna + ">= #{0:yyyy-MM-dd}#", d, CultureInfo.InvariantCulture);
            }

            dtgv.DataSource = source.DataSource;
            return dtgv.DataSource;
        }
        /// <summary>
        /// Metodo che filtra i dati in base alla data e o data a o data da.
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="nomeColonna"></param>
        /// <param name="dataAl"></param>
        /// <param name="dtgv"></param>
        /// <returns></returns>
        public BindingSource filtraBaseDatiData(string filtro, string nomeColonna, DateTime dataAl, System.Windows.Forms.DataGridView dtgv)
        {
            // Unlike the other filter methods, this one does not change the grid. The caller must
            // bind the returned BindingSource to see the filtered rows.
            string valoreFiltro ="";
            valoreFiltro = filtro.Replace("'", "\"");
            BindingSource source = new BindingSource();
            source.DataSource = dtgv.DataSource;
            DateTime d = Convert.ToDateTime(valoreFiltro);
            // Builds an inclusive range on one column, e.g. "Data>= #2000-01-01# AND Data
            // <=#2000-12-31#", from the parsed filtro and dataAl.
            source.Filter = string.Format(nomeColonna + ">= #{0:yyyy-MM-dd}# AND " + nomeColonna + " <=#{1:yyyy-MM-dd}#", d, dataAl);
            return source;
        }
        public string setIDFattura(string idProtocollo)
        {
            // Same padding as setIdProtocollo but to five characters: "42" becomes "00042".
            // Strings of five or more characters are returned as they are.
            if (idProtocollo.Length.Equals(1))
            {
                idProtocollo = "0000" + idProtocollo;
            }

            else if (idProtocollo.Length.Equals(2))
            {
                idProtocollo = "000" + idProtocollo;
            }

            else if (idProtocollo.Length.Equals(3))
            {
                idProtocollo = "00" + idProtocollo;
            }
            else if (idProtocollo.Length.Equals(4))
            {
                idProtocollo = "0" + idProtocollo;
            }
            return idProtocollo;
        }
        public string aggiungiZero(string codice, int lunghezzaStr)
        {
            string codiceTemp = "";
            // The number of zeros comes from the trimmed length, but the zeros are prepended to
            // the untrimmed code. Code "42" with length 5 gives "00042", and a code already at or
            // past the length is returned unchanged.
            if (codice.Trim().Length < lunghezzaStr)
            {
                codiceTemp = codiceTemp.PadLeft((lunghezzaStr - codice.Trim().Length), '0') + codice;
            }
            else
            {
                codiceTemp = codice;
            }
            return codiceTemp;
        }
        /// <summary>
        /// metodo che apre qualsiasi processo
        /// </summary>
        /// <param name="input"></param>
        public void apriProcesso(string input)
        {
            try
            {
                using (Process proc = new Process())
                {
                    // With shell execute the input can be a document or folder path that Windows
                    // opens with its associated program, not only an executable.
                    proc.StartInfo.UseShellExecute = true;
                    proc.StartInfo.FileName = input;
                    proc.StartInfo.CreateNoWindow = true;
                    // Disposing the Process at the end of the using block releases the handle
                    // only. The started program keeps running.
                    proc.Start();
                }
            }
            catch (Win32Exception)
            {
                // Both this and the InvalidOperationException case show the same missing-path
                // message. Any other exception is only written to the log.
                RJMessageBox.Show("Path Del File Non Esistente", "Erore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (InvalidOperationException)
            {
                RJMessageBox.Show("Path Del File Non Esistente", "Erore", MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
            catch (Exception exc)
            {
                serviceGestisciEccezione.FileScriviLog(exc.StackTrace, "log", ".txt", exc.Message, "Utility", "apriProcesso", true);
            }
        }

        /// <summary>
        /// Metodo che apre un nuovo Form dentro un panel al posto suo per non aprire altre finestre
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="panel"></param>
        public void aperturaFormInPanel(object frm, Panel panel)
        {
            Form form = frm as Form;
            // Permissions are keyed by the form's Name. The stored text is split on '-' and its
            // first part is the minimum user level.
            var hsStringa = GlobalObject.hsPermessi[form.Name];
            string[] livelli= Convert.ToString(hsStringa).Split('-');
            // An empty first part, which is also what a missing key becomes after
            // Convert.ToString, is treated as level 0, so such forms open for any non-negative
            // user level.
            if (livelli[0].Equals(""))
            {
                livelli[0] = "0";
            }
            //Controllo Hs per permessi utente
            if ((Convert.ToInt32(livelli[0]) <= GlobalObject.livelloUtente) || hsStringa ==null)
            {
                // The panel hosts one form at a time: the control at index 0 is removed before the
                // new form is added.
                if (panel.Controls.Count > 0)
                {
                    panel.Controls.RemoveAt(0);
                }

                // A form must stop being top-level before it can be added as a child control. Fill
                // docking makes it take up the whole panel.
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                panel.Controls.Add(form);
                // Tag keeps a reference to the hosted form so other code can reach it through the
                // panel.
                panel.Tag = form;
                form.Show();
            }
        }
        /// <summary>
        /// Metodo che passando in input un oggetto qualsiasi di qualunque tipo T 
        /// crea una Hs con tutte le properties valorizzate
        /// </summary>
        /// <typeparam name="T">Tipo Dell'oggetto</typeparam>
        /// <param name="ob">Oggetto</param>
        /// <returns></returns>
        public Hashtable convertClassinHs<T>(object ob)
        {
            Hashtable hashtable = new Hashtable();
            // Properties come from T, not from the runtime type of ob, so only members declared on
            // T (or inherited by it) are read.
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            for (int i = 0; i < properties.Length; i++)
            {
                object obj2 = null;
                string name = properties[i].Name;
                // Properties whose value is null are left out, so the Hashtable holds only
                // populated properties.
                if (properties[i].GetValue(ob) != null)
                {
                    obj2 = properties[i].GetValue(ob);
                    hashtable.Add(name, obj2);
                }
            }
            Hashtable hashtable2 = new Hashtable();
            foreach (DictionaryEntry entry in hashtable)
            {
                // Values containing an apostrophe are stored as strings with the quote doubled.
                // All other values keep their original type.
                if (entry.Value.ToString().Contains("'"))
                {
                    hashtable2.Add(entry.Key, entry.Value.ToString().Replace("'", "''"));
                }
                else
                {
                    hashtable2.Add(entry.Key, entry.Value);
                }
            }
            return hashtable2;
        }
        /// <summary>
        /// Metodo che formatta l'Hs con al posto del punto virgola è l'inverso
        /// </summary>
        /// <param name="hsArticolo"></param>
        /// <returns></returns>
        public Hashtable FormattaHashtable(Hashtable hsArticolo)
        {
            Hashtable hTemp = new Hashtable();
            foreach (DictionaryEntry entry in hsArticolo)
            {
                object valore = entry.Value;
                // Each value is turned into text to look for a dot. Values with a dot become
                // strings with every '.' replaced by ',', e.g. 12.5 becomes "12,5". A null value
                // makes ToString throw.
                if (entry.Value.ToString().Contains('.'))
                {
                    valore = entry.Value.ToString().Replace('.', ',');
                }
                hTemp.Add(entry.Key, valore);

            }
            return hTemp;
        }

        /// <summary>
        /// Metodo che controlla se il valore è true o false e cambia in 0 o 1
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public object controlloBool(object value)
        {
            // Both capitalisations are checked because bool.ToString gives "True". Values that are
            // neither word are returned unchanged.
            if (value.ToString().Equals("true") || value.ToString().Equals("True"))
            {
                value = 1;
            }
            else if (value.ToString().Equals("false") || value.ToString().Equals("False"))
            {
                value = 0;
            }
            return value;

        }
        public bool validazioneDati(object oggettoDaValidare)
        {
            //Valida tutti gli oggetti del dato con il Data Anotations in tutte le classi
            ValidationContext contesto = new ValidationContext(oggettoDaValidare, null, null);
            IList<ValidationResult> risultati = new List<ValidationResult>();
            string messaggioErrore = "";
            
            if (!Validator.TryValidateObject(oggettoDaValidare, contesto, risultati, true))
            {
                foreach (var v in risultati)
                {
                    // Each failure becomes its own line in a single warning box, and the method
                    // returns false once that box has been shown.
                    messaggioErrore = messaggioErrore + v.ErrorMessage + "\r\n";
                }
                RJMessageBox.Show(messaggioErrore, "Errore Validazione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// metodo che effettua la compressione di un immagine e la salva nel path di destinazione
        /// </summary>
        /// <param name="pathImmagineSelezionata"></param>
        public void compressioneImmagine(string pathImmagineSelezionata, string pathDestinazione)
        {
            try
            {
                using (Bitmap bmp = new Bitmap(pathImmagineSelezionata))
                {
                    ImageCodecInfo jpgInfo = GetEncoder(ImageFormat.Jpeg);
                    System.Drawing.Imaging.Encoder qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
                    EncoderParameters encoderParams = new EncoderParameters(1);
                    // Quality 50 on the 0 to 100 JPEG scale. The output is always JPEG, whatever
                    // the extension of pathDestinazione.
                    EncoderParameter qualityEncoderParameter = new EncoderParameter(qualityEncoder, 50L);
                    encoderParams.Param[0] = qualityEncoderParameter;


                    bmp.Save(pathDestinazione, jpgInfo, encoderParams);
                }

            }
            catch (Exception Exc) when (Exc.HResult == -2147024809)
            {
                throw new InvalidFormatImageException();
            }
            catch (Exception exc)
            {
                serviceGestisciEccezione.FileScriviLog(exc.StackTrace, "log", ".txt", exc.Message, "Utility", "CompressioneImmagine", true);
            }
        }

        ImageCodecInfo GetEncoder(ImageFormat format)
        {
            // Matches the encoder whose FormatID equals the format's Guid, and returns null if
            // none of the installed encoders matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
        /// <summary>
        /// metodo che serve per controllare se la riga esiste già nel grid view 
        /// per risolverere il problema della cancellazione dei movimenti magazzino su
        /// fatture etc...
        /// </summary>
        /// <param name="currentRow"></param>
        /// <param name="inserimentoCorrente"></param>
        /// <returns></returns>
        public bool controlloEsistenzaRiga(DataGridViewRow currentRow, string inserimentoCorrente)
        {
            // Returns true at the first non-empty cell whose text differs from
            // inserimentoCorrente. Cells ["", "ABC"] with "ABC" give false, while ["ABC", "5"]
            // give true.
            for (int i = 0; i < currentRow.Cells.Count; ++i)
            {
                if (!Convert.ToString(currentRow.Cells[i].Value).Equals(""))
                {
                    if (Convert.ToString(currentRow.Cells[i].Value).Equals(inserimentoCorrente))
                    {
                        continue;
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// metodo che cerca file e copia nella cartella desiderata e ritornando il path
        /// </summary>
        /// <param name="opFile"></param>
        /// <param name="input"></param>
        /// <param name="nomeCartella"></param>
        /// <param name="nomeFile"></param>
        /// <returns></returns>
        public string cercaFile(OpenFileDialog opFile, string input, string nomeCartella, string nomeFile)
        {
            string path = "";
            var result = opFile.ShowDialog();
            // FileName is read before the result is checked. It is only used when the user pressed
            // OK and then confirmed the copy.
            string finalpath = opFile.FileName;
            UtilityFile f = new UtilityFile();
            if (result == DialogResult.OK && RJMessageBox.Show("Desideri Caricare un nuovo File?", "INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Information).Equals(DialogResult.Yes))
            {
                // The returned path comes from FileCopiaGenerico. When the user cancels either
                // dialog, the existing path in input is kept.
                path = f.FileCopiaGenerico(finalpath, nomeFile, nomeCartella);
            }
            else
            {
                path = input;
            }
            return path;
        }
        /// <summary>
        /// Metodo che genera file FRX in automatico per generare le stampe dai ViewModel
        /// Metodo utilizzato sono in fase di sviluppo
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="ClasseModello"></param>
        /// <param name="NomeReport"></param>
        public void FileGeneraFrxFromViewModel<T>(object ClasseModello, string NomeReport)
        {
            // The column list and the text boxes below are both generated from T's public instance
            // properties, in the same order.
            PropertyInfo[] properties = typeof(T).GetProperties
                (BindingFlags.Public | BindingFlags.Instance);

            string frx = $"<?xml version='1.0' encoding='utf - 8'?> " +
                         $"< Report ScriptLanguage = 'CSharp' ReportInfo.Created = '12/01/2021 15:31:34'" +
                         $" ReportInfo.Modified = '12/01/2021 18:31:39' ReportInfo.CreatorVersion = '2021.4.0.0' >" +
                         $"< Dictionary> <TableDataSource <Name='{NomeReport}' DataType='System.Int32'" +
                         $" Enabled='true' ReferenceName='Data.'{NomeReport}'>";

            foreach (var prop in properties)
            {
                // Each column's DataType is written as namespace plus type name, e.g.
                // System.String.
                frx += $"<Column Name = '{prop.Name}' DataType='{prop.PropertyType.Namespace}.{prop.PropertyType.Name}' />";
            }
            frx += $"</ TableDataSource > " +
                   $"<ReportPage Name='Page1' Watermark.Font='Arial, 60pt'>" +
                   $" <ReportTitleBand Name='<ReportTitle1' Width='718.2' Height='37.8'>" +
                   $" <TextObject Name='Text1' Width='718.2' Height='37.8' Dock='Fill'" +
                   $" Text='{NomeReport}' HorzAlign='Center' VertAlign='Center' Font='Arial, 16pt, style = Bold'/>" +
                   $" </ReportTitleBand> " +
                   $"<PageHeaderBand Name='PageHeader1' Top='41.8' Width='718.2'/> " +
                   $"<ShapeObject Name='Shape1' Width='718.2' Height='28.35' Fill.Color='WhiteSmoke'/>"
                    ;
            // Text1 is the title, so the numbering of the text boxes, one per property, starts at
            // Text2.
            int i = 2;
            foreach (var prop in properties)
            {
                frx += ""+
                        $"<TextObject Name='Text{i++}' Left='56.7' Width='264.6' Height='18.9' " +
                        $"" +
                        $"Text='[{NomeReport}.{prop.Name}]' Font='Arial, 14pt, style = Bold'/>";
            }

            frx += $"</GroupHeaderBand>" +
                   $"    <PageFooterBand Name='PageFooter1' Top='152.3' Width='718.2' Height='56.7'>" +
                   $" < ShapeObject Name = 'Shape2' Left = '207.9' Width = '510.3' Height = '37.8' />" +
                   $"< TextObject Name = 'Text65' Top = '37.8' Width = '463.05' Height = '18.9' Text = " +
                   $"'Stampa Generata da KeyContab Vers. 6.0 - Prodotto da DraneLio - " +
                   $"0123456789' Font = 'Arial, 8pt, style=Bold' /> < TextObject Name = 'Text66' " +
                   $"Left = '623.7' Top = '37.8' Width = '94.5' Height = '18.9' " +
                   $"Text = 'Pagina [Page#]/[TotalPages#]' HorzAlign = 'Right' Font = 'Arial, 8pt, style=Bold' " +
                   $"/> < TextObject Name = 'Text67' Left = '463.05' Top = '37.8' Width = '160.65' Height = '18.9'" +
                   $" Text = 'Stampato il [Date]' Format = 'Date' Format.Format = 'd' HorzAlign = 'Center'" +
                   $" Font = 'Arial, 8pt, style=Bold' /> < LineObject Name = 'Line1' Top = '37.8' Width = '718.2' />" +
                   $"  </PageFooterBand> " +
                   $"</ ReportPage > </Report>";
            UtilityFile util = new UtilityFile();
            // The text is handed to FileTestoScrivi with the report name, the Reports folder and
            // the .frx extension.
            util.FileTestoScrivi(frx, NomeReport,@"\Reports\", ".frx", true);
        }

        /// <summary>
        /// Metodo che recupera un campo dalla tabella con la WhereCondition
        /// </summary>
        /// <param name="NomeTabella"></param>
        /// <param name="NomeCampoDiRitorno"></param>
        /// <param name="WhereCondition"></param>
        /// <returns></returns>
        public string RecuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition)
        {
            // Every call creates a new data-access object, and the where condition is passed
            // through as written.
            IAccessoDB accesso = new VelvaNor.Infrastracture.AccessoDbSQL("");

             return accesso.recuperaCampo(NomeTabella, NomeCampoDiRitorno, WhereCondition);
        }
        /// <summary>
        /// Come RecuperaCampo, con i valori della WhereCondition come parametri (nome -> valore)
        /// </summary>
        public string RecuperaCampo(string NomeTabella, string NomeCampoDiRitorno, string WhereCondition, Hashtable parametri)
        {
            // Same lookup, but the values used by the where condition come as name-to-value pairs
            // in parametri, not inside the text.
            return new VelvaNor.Infrastracture.AccessoDbSQL("").recuperaCampo(NomeTabella, NomeCampoDiRitorno, WhereCondition, parametri);
        }
        /// <summary>
        /// Metodo che in base al nome del controllo genera la stringa di ricerca
        /// </summary>
        /// <param name="controllo"></param>
        /// <param name="filtroPresente"></param>
        /// <param name="nomeForm"></param>
        /// <returns></returns>
        public string generaFiltro(System.Windows.Forms.Control controllo, ref bool filtroPresente, string nomeForm, bool filtraPerData = true)
        {
            // Returns only this control's clause. The ref flag is what tells later calls to put "
            // AND " first.
            string filtro = "";
            //ricerca della text box o combo box per generare la like del testo
            try
            {
                if (controllo is System.Windows.Forms.TextBox || controllo is System.Windows.Forms.ComboBox)
                {
                    if (controllo.Text != "")
                    {
                        if (filtroPresente)
                        {
                            filtro += " AND ";
                        }
                        // The column name is the control name minus its first nine characters,
                        // e.g. "abcdefghiCitta" gives "Citta LIKE '%text%'". Names shorter than
                        // nine characters throw and end up in the log.
                        filtro += controllo.Name.Substring(9) + " LIKE '%" + controllo.Text.Replace("'", "''") + "%'";
                        filtroPresente = true;
                    }

                }
                //filtro per la checkbox
                if (controllo is System.Windows.Forms.CheckBox)
                {
                    // A checkbox always adds a clause, checked or not: "= 1" when checked and "=
                    // 0" when not, through controlloBool.
                    System.Windows.Forms.CheckBox tempCheckBox = (System.Windows.Forms.CheckBox)controllo;
                    if (filtroPresente)
                    {
                        filtro += " AND ";
                    }
                    filtro += controllo.Name.Substring(9) + $" = {controlloBool(tempCheckBox.Checked)}";

                    filtroPresente = true;
                }
                //filtro per il datetimepicker
                if (controllo is System.Windows.Forms.DateTimePicker && filtraPerData)
                {
                    System.Windows.Forms.DateTimePicker tempDTP = (System.Windows.Forms.DateTimePicker)controllo;
                    // Names ending in "Dal" are lower bounds: the nine-character prefix and the
                    // three-character suffix are removed, so "abcdefghiDataDal" gives "(Data>=
                    // #yyyy-MM-dd# OR Data IS NULL)". Rows with no date therefore stay in.
                    if (controllo.Name.Substring(controllo.Name.Length - 3).Equals("Dal"))
                    {
                        if (filtroPresente)
                        {
                            filtro += " AND ";
                        }
                        filtro = filtro + "(" + string.Format(controllo.Name.Substring(9, controllo.Name.Length - 12) + ">= #{0:yyyy-MM-dd}#", tempDTP.Value) + " OR " + controllo.Name.Substring(9, controllo.Name.Length - 12) + " IS NULL)";
                        filtroPresente = true;
                    }
                    else
                    {
                        if (filtroPresente)
                        {
                            filtro += " AND ";
                        }
                        // Every other picker is an upper bound with a two-character suffix
                        // removed, so "abcdefghiDataAl" gives "Data<= #yyyy-MM-dd#".
                        filtro += string.Format(controllo.Name.Substring(9, controllo.Name.Length - 11) + "<= #{0:yyyy-MM-dd}#", tempDTP.Value);
                        filtroPresente = true;
                    }
                }
            }
            catch (Exception Exc)
            {
                // The failure is logged together with the calling form's name. Whatever filter
                // text was built before the exception is still returned.
                serviceGestisciEccezione.FileScriviLog(Exc.StackTrace, "log", ".txt", "Richiamato da: " + nomeForm + "\n" + Exc.Message, this.GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), true);
            }
            return filtro;
        }

    }
}
