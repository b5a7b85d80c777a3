/*
 * Reads and writes the program's files. Folder arguments are written with '\' and go through
 * Percorso, which swaps that for the platform separator before use. Settings objects round-trip as
 * <name>.xml through XmlSerializer. Text files, copied resources and new folders live under
 * GlobalObject.ServerPath, with resources under Risorse\<company>. Both exports go to the user's
 * Desktop: the grid CSV quotes fields with ValoreCSV, and the XML export writes a matching .xsd.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using CustomMessageBox;

namespace VelvaNor.Service
{
    //Lettura e scrittura dei file del programma: impostazioni XML, testi sul server, copie, esportazioni CSV e XML
    public class UtilityFile
    {
        /// <summary>
        /// Resolved once per process; both Desktop exports write here.
        /// </summary>
        private static readonly string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        //I percorsi del programma usano '\': su un sistema con un altro separatore li si converte
        private static string Percorso(string percorso)
        {
            return percorso.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static string PercorsoFile(string cartella, string nomeFile)
        {
            return Path.Combine(Percorso(cartella), nomeFile);
        }

        public T DeserializeXMLFileToObject<T>(string cartella, string nomeFile)
        {
            string percorso = PercorsoFile(cartella, nomeFile + ".xml");
            // A missing file yields default(T), which is null for classes, so callers must handle
            // the case where nothing has been saved yet.
            if (!File.Exists(percorso))
            {
                return default(T);
            }
            using (StreamReader lettore = new StreamReader(percorso))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(lettore);
            }
        }

        public void FileXMLfromDTO<T>(T dto, string cartella, string nomeFile)
        {
            // The folder is created first so that the first save succeeds; an existing file is
            // overwritten.
            Directory.CreateDirectory(Percorso(cartella));
            using (StreamWriter scrittore = new StreamWriter(PercorsoFile(cartella, nomeFile + ".xml")))
            {
                new XmlSerializer(typeof(T)).Serialize(scrittore, dto);
            }
        }

        public string FileTestoLeggiServer(string nomeFile, string sottoCartella)
        {
            // Reads ServerPath\sottoCartella\nomeFile; a missing file throws instead of returning
            // a default.
            return File.ReadAllText(PercorsoFile(GlobalObject.ServerPath + "\\" + sottoCartella, nomeFile));
        }

        public void FileTestoScrivi(string testo, string nomeFile, string cartella, string estensione, bool sovrascrivi)
        {
            string percorso = Percorso(GlobalObject.ServerPath + "\\" + cartella);
            Directory.CreateDirectory(percorso);
            // True replaces the whole content; false appends, creating the file if it is absent.
            if (sovrascrivi)
            {
                File.WriteAllText(Path.Combine(percorso, nomeFile + estensione), testo);
            }
            else
            {
                File.AppendAllText(Path.Combine(percorso, nomeFile + estensione), testo);
            }
        }

        //Copia il file scelto nella cartella dell'azienda sul server con il nuovo nome e ne restituisce il percorso
        public string FileCopiaGenerico(string percorsoOrigine, string nuovoNome, string nomeCartella)
        {
            string cartella = Percorso(GlobalObject.ServerPath + "\\Risorse\\" + GlobalObject.NomeAzienda + "\\" + nomeCartella);
            Directory.CreateDirectory(cartella);
            // The copy keeps the source extension: "C:\img\logo.png" with nuovoNome "Marchio"
            // becomes ...\nomeCartella\Marchio.png. An earlier copy with the same name is
            // replaced.
            string destinazione = Path.Combine(cartella, nuovoNome + Path.GetExtension(percorsoOrigine));
            File.Copy(percorsoOrigine, destinazione, true);
            return destinazione;
        }

        public void ConteggiaFiles(string cartella, string filtro, ref long conteggio)
        {
            // A missing folder gives 0 instead of an exception. The count is returned through the
            // ref parameter.
            conteggio = Directory.Exists(Percorso(cartella)) ? Directory.GetFiles(Percorso(cartella), filtro).LongLength : 0;
        }

        //Legge un file CSV separato da ';' con la riga di intestazione
        public DataTable CSVToDataTable(string percorso)
        {
            DataTable dati = new DataTable();
            // The text is read as ISO-8859-1. The first line is the header, so an empty file has
            // no righe[0] and throws.
            string[] righe = File.ReadAllLines(Percorso(percorso), Encoding.GetEncoding("ISO-8859-1"));
            // Empty header names are skipped, so "A;;B" gives only the columns A and B.
            foreach (string colonna in righe[0].Split(';').Where(c => c != ""))
            {
                dati.Columns.Add(colonna);
            }
            foreach (string riga in righe.Skip(1).Where(r => r.Trim() != ""))
            {
                // Each row keeps at most as many fields as there are columns. With the header
                // "A;;B", the row "1;2;3" gives A=1 and B=2. Blank lines are skipped.
                dati.Rows.Add(riga.Split(';').Take(dati.Columns.Count).ToArray<object>());
            }
            return dati;
        }

        //Crea la cartella <ServerPath>\Risorse\<Azienda>\<anno>\<nome>
        public void CartellaCrea(int anno, string nomeCartella)
        {
            Directory.CreateDirectory(Percorso(GlobalObject.ServerPath + "\\Risorse\\" + GlobalObject.NomeAzienda + "\\" + anno + "\\" + nomeCartella));
        }

        //Esporta sul Desktop le righe della griglia in un file CSV separato da ';'
        public void FileDatatableToCSV(DataGridView griglia, string nomeFile, bool apriFile, bool soloColonneVisibili = false)
        {
            // Columns follow their on-screen order (DisplayIndex). Hidden columns are kept unless
            // soloColonneVisibili is true.
            var colonne = griglia.Columns.Cast<DataGridViewColumn>().Where(c => !soloColonneVisibili || c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            StringBuilder csv = new StringBuilder();
            csv.AppendLine(string.Join(";", colonne.Select(c => ValoreCSV(c.HeaderText))));
            foreach (DataGridViewRow riga in griglia.Rows)
            {
                // The grid's placeholder row for new entries holds no data.
                if (riga.IsNewRow) continue;
                // Cells are read by the column's Index, not its display position. A null value
                // becomes an empty string.
                csv.AppendLine(string.Join(";", colonne.Select(c => ValoreCSV(Convert.ToString(riga.Cells[c.Index].Value)))));
            }
            string percorso = Path.Combine(desktop, nomeFile);
            // Written as UTF-8 with a byte-order mark, replacing any file with the same name on
            // the Desktop.
            File.WriteAllText(percorso, csv.ToString(), Encoding.UTF8);
            if (apriFile)
            {
                new Utility().apriProcesso(percorso);
            }
        }

        private static string ValoreCSV(string valore)
        {
            // Only fields containing ';', '"' or a line feed are quoted, with inner quotes
            // doubled: say "hi" becomes "say ""hi""".
            return valore.Contains(";") || valore.Contains("\"") || valore.Contains("\n") ? "\"" + valore.Replace("\"", "\"\"") + "\"" : valore;
        }

        //Esporta sul Desktop i dati in XML con il relativo schema XSD
        public void EsportaXmlXsd(string nomeFile, DataTable dati, bool apriFile = true)
        {
            // DataTable.WriteXml needs a table name for its elements and throws without one, so
            // the file name is used.
            if (dati.TableName == "")
            {
                dati.TableName = nomeFile;
            }
            // IgnoreSchema keeps the schema out of the .xml; it goes only into the separate .xsd.
            dati.WriteXml(Path.Combine(desktop, nomeFile + ".xml"), XmlWriteMode.IgnoreSchema);
            dati.WriteXmlSchema(Path.Combine(desktop, nomeFile + ".xsd"));
            RJMessageBox.Show("I File " + nomeFile + ".xml e " + nomeFile + ".xsd sono stati Storati Sul Desktop", "Dati Esportati Con Successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (apriFile)
            {
                new Utility().apriProcesso(Path.Combine(desktop, nomeFile + ".xml"));
            }
        }
    }
}
