// Stand-in for the FastReport report renderer for this project: loads the .frx definition,
// keeps the registered data and prepares it as text lines (table name, column headers, rows)
// that PDFSimpleExport writes to a PDF.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace FastReport
{
    public class Report : IDisposable
    {
        private readonly List<DataSet> datiRegistrati = new List<DataSet>();

        /// <summary>Nome del report: ReportInfo.Name del file .frx, altrimenti il nome del file.</summary>
        public string Name { get; private set; } = "";

        /// <summary>Righe di testo preparate da Prepare().</summary>
        internal List<string> RighePreparate { get; } = new List<string>();

        /// <summary>Legge la definizione .frx (XML); se il file manca lancia FileNotFoundException.</summary>
        public void Load(string fileName)
        {
            XmlDocument definizione = new XmlDocument();
            using (FileStream fs = File.OpenRead(fileName))
            {
                definizione.Load(fs);
            }

            string nomeInterno = definizione.DocumentElement?.GetAttribute("ReportInfo.Name");
            Name = string.IsNullOrEmpty(nomeInterno)
                ? Path.GetFileNameWithoutExtension(fileName.Replace('\\', '/'))
                : nomeInterno;
        }

        public void RegisterData(DataSet data)
        {
            datiRegistrati.Add(data);
        }

        /// <summary>Prepara le righe del report: per ogni tabella registrata nome, intestazioni e righe.</summary>
        public bool Prepare()
        {
            RighePreparate.Clear();
            foreach (DataSet ds in datiRegistrati)
            {
                foreach (DataTable tabella in ds.Tables)
                {
                    RighePreparate.Add("");
                    RighePreparate.Add("Tabella " + tabella.TableName + " (" + tabella.Rows.Count + " righe)");
                    RighePreparate.Add(string.Join(" | ", tabella.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow riga in tabella.Rows)
                    {
                        RighePreparate.Add(string.Join(" | ", riga.ItemArray.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture))));
                    }
                }
            }
            return true;
        }

        /// <summary>Come il Report vero (un Component) si rilascia con using; qui non ci sono risorse da liberare.</summary>
        public void Dispose()
        {
        }
    }
}
