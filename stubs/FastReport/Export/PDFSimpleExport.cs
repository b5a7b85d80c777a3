// Stand-in for the FastReport report renderer for this project: writes the prepared report
// as a small PDF 1.4 (Helvetica text, one line per prepared line, A4 pages, hand-written objects and xref table).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace FastReport.Export.PdfSimple
{
    public class PDFSimpleExport
    {
        private const int LarghezzaPagina = 595;
        private const int AltezzaPagina = 842;
        private const int Margine = 40;
        private const int Interlinea = 10;
        private const int CaratteriPerRiga = 95;
        private const int RighePerPagina = (AltezzaPagina - 2 * Margine - 40) / Interlinea;

        private static readonly Encoding WinAnsi = Encoding.GetEncoding(1252);

        /// <summary>
        /// Unlike FastReport's PDFSimpleExport, which exports the prepared pages with their
        /// designed layout, this stub writes only the report name, the plain text lines of
        /// Report.RighePreparate in Helvetica on A4 pages, and a page counter.
        /// </summary>
        public void Export(Report report, string fileName)
        {
            List<List<string>> pagine = Impagina(report.RighePreparate);

            // oggetti: 1 catalogo, 2 pagine, 3 font, poi per ogni pagina la pagina e il suo contenuto
            List<byte[]> oggetti = new List<byte[]>();
            StringBuilder figli = new StringBuilder();
            for (int p = 0; p < pagine.Count; p++)
            {
                figli.Append(4 + 2 * p).Append(" 0 R ");
            }
            oggetti.Add(Ascii("<< /Type /Catalog /Pages 2 0 R >>"));
            oggetti.Add(Ascii("<< /Type /Pages /Kids [" + figli.ToString().TrimEnd() + "] /Count " + pagine.Count + " >>"));
            oggetti.Add(Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            for (int p = 0; p < pagine.Count; p++)
            {
                oggetti.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + LarghezzaPagina + " " + AltezzaPagina + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>"));
                byte[] contenuto = ContenutoPagina(report.Name, pagine[p], p + 1, pagine.Count);
                using (MemoryStream ms = new MemoryStream())
                {
                    Scrivi(ms, Ascii("<< /Length " + contenuto.Length + " >>\nstream\n"));
                    Scrivi(ms, contenuto);
                    Scrivi(ms, Ascii("\nendstream"));
                    oggetti.Add(ms.ToArray());
                }
            }

            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                Scrivi(fs, Ascii("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n"));
                List<long> posizioni = new List<long>();
                for (int i = 0; i < oggetti.Count; i++)
                {
                    posizioni.Add(fs.Position);
                    Scrivi(fs, Ascii((i + 1) + " 0 obj\n"));
                    Scrivi(fs, oggetti[i]);
                    Scrivi(fs, Ascii("\nendobj\n"));
                }
                long inizioXref = fs.Position;
                StringBuilder xref = new StringBuilder();
                xref.Append("xref\n0 ").Append(oggetti.Count + 1).Append('\n');
                xref.Append("0000000000 65535 f\r\n");
                foreach (long pos in posizioni)
                {
                    xref.Append(pos.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n\r\n");
                }
                xref.Append("trailer\n<< /Size ").Append(oggetti.Count + 1).Append(" /Root 1 0 R >>\n");
                xref.Append("startxref\n").Append(inizioXref).Append("\n%%EOF\n");
                Scrivi(fs, Ascii(xref.ToString()));
            }
        }

        /// <summary>Divide le righe (spezzando quelle troppo lunghe) in pagine; almeno una pagina.</summary>
        private static List<List<string>> Impagina(List<string> righe)
        {
            List<string> spezzate = new List<string>();
            foreach (string riga in righe)
            {
                string resto = riga ?? "";
                while (resto.Length > CaratteriPerRiga)
                {
                    spezzate.Add(resto.Substring(0, CaratteriPerRiga));
                    resto = "    " + resto.Substring(CaratteriPerRiga);
                }
                spezzate.Add(resto);
            }

            List<List<string>> pagine = new List<List<string>>();
            for (int i = 0; i < spezzate.Count; i += RighePerPagina)
            {
                pagine.Add(spezzate.GetRange(i, Math.Min(RighePerPagina, spezzate.Count - i)));
            }
            if (pagine.Count == 0)
            {
                pagine.Add(new List<string>());
            }
            return pagine;
        }

        private static byte[] ContenutoPagina(string nomeReport, List<string> righe, int numero, int totale)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Scrivi(ms, Ascii("BT\n/F1 14 Tf\n" + Margine + " " + (AltezzaPagina - Margine - 14) + " Td\n"));
                Scrivi(ms, Testo(nomeReport));
                Scrivi(ms, Ascii(" Tj\n/F1 8 Tf\n" + Interlinea + " TL\n0 -" + (2 * Interlinea) + " Td\n"));
                foreach (string riga in righe)
                {
                    Scrivi(ms, Testo(riga));
                    Scrivi(ms, Ascii(" Tj T*\n"));
                }
                Scrivi(ms, Ascii("ET\nBT\n/F1 8 Tf\n" + Margine + " " + (Margine - 15) + " Td\n"));
                Scrivi(ms, Testo("Pagina " + numero + " di " + totale));
                Scrivi(ms, Ascii(" Tj\nET"));
                return ms.ToArray();
            }
        }

        /// <summary>Stringa PDF letterale in WinAnsi, con \ ( ) e i caratteri non ASCII in ottale.</summary>
        private static byte[] Testo(string testo)
        {
            StringBuilder sb = new StringBuilder("(");
            foreach (byte b in WinAnsi.GetBytes(testo ?? ""))
            {
                if (b == '\\' || b == '(' || b == ')')
                {
                    sb.Append('\\').Append((char)b);
                }
                else if (b < 32 || b > 126)
                {
                    sb.Append('\\').Append(Convert.ToString(b, 8).PadLeft(3, '0'));
                }
                else
                {
                    sb.Append((char)b);
                }
            }
            sb.Append(')');
            return Ascii(sb.ToString());
        }

        private static byte[] Ascii(string s)
        {
            // i caratteri sono tutti < 256: un byte ciascuno
            byte[] b = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                b[i] = (byte)s[i];
            }
            return b;
        }

        private static void Scrivi(Stream s, byte[] b)
        {
            s.Write(b, 0, b.Length);
        }
    }
}
