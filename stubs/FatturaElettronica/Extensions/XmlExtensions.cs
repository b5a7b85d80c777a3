// Stand-in for the FatturaElettronica library, written for this project: FatturaPA 1.2 XML writing/reading
// (XmlSerializer) and HTML rendering through an XSL stylesheet (XslCompiledTransform).
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Xsl;
using FatturaElettronica.Ordinaria;

namespace FatturaElettronica.Extensions
{
    public static class XmlExtensions
    {
        /// <summary>Writes the invoice as a FatturaPA 1.2 XML file.</summary>
        public static void WriteXml(this FatturaOrdinaria fattura, string path)
        {
            XDocument documento = FatturaPAXml.Documento(fattura);
            var impostazioni = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var file = File.Create(path))
            using (var writer = XmlWriter.Create(file, impostazioni))
            {
                documento.Save(writer);
            }
        }

        /// <summary>Writes the invoice as HTML, transforming its FatturaPA XML with the XSL stylesheet at xslPath.</summary>
        public static void WriteHtml(this FatturaOrdinaria fattura, string outPath, string xslPath)
        {
            var xsl = new XslCompiledTransform();
            using (var foglio = File.OpenRead(xslPath))
            using (var lettore = XmlReader.Create(foglio))
            {
                xsl.Load(lettore);
            }
            XDocument documento = FatturaPAXml.Documento(fattura);
            using (var input = documento.CreateReader())
            using (var file = File.Create(outPath))
            {
                xsl.Transform(input, null, file);
            }
        }

        /// <summary>Fills the invoice from FatturaPA 1.2 XML.</summary>
        public static void ReadXml(this FatturaOrdinaria fattura, XmlReader reader)
        {
            FatturaOrdinaria letta = FatturaPAXml.Leggi(XDocument.Load(reader));
            fattura.FatturaElettronicaHeader = letta.FatturaElettronicaHeader;
            fattura.FatturaElettronicaBody = letta.FatturaElettronicaBody;
        }

        /// <summary>Fills the invoice from a FatturaPA 1.2 XML file.</summary>
        public static void ReadXml(this FatturaOrdinaria fattura, string path)
        {
            using (var file = File.OpenRead(path))
            using (var reader = XmlReader.Create(file))
            {
                fattura.ReadXml(reader);
            }
        }
    }

    internal static class FatturaPAXml
    {
        private static readonly XNamespace Ns = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>
        /// Unlike the FatturaElettronica library, whose classes write and read their own elements,
        /// this stub goes through XmlSerializer. Its model therefore needs public setters and
        /// parameterless constructors, and it writes elements in declaration order.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(FatturaOrdinaria));

        // decimal elements: amounts/rates with 2 decimals, prices and quantities with 2 to 8
        private static readonly HashSet<string> DueDecimali = new HashSet<string>
        {
            "ImportoRitenuta", "AliquotaRitenuta", "ImportoBollo", "ImportoTotaleDocumento", "AliquotaIVA",
            "ImponibileImporto", "Imposta", "ImportoPagamento", "Percentuale", "PesoLordo", "PesoNetto",
        };
        private static readonly HashSet<string> OttoDecimali = new HashSet<string>
        {
            "Quantita", "PrezzoUnitario", "PrezzoTotale", "Importo", "RiferimentoNumero",
        };

        // XmlSerializer output turned into FatturaPA: root p:FatturaElettronica versione="FPR12" (children unqualified),
        // decimals with '.' and 2 (or 2-8) decimals, empty/null optional elements left out.
        internal static XDocument Documento(FatturaOrdinaria fattura)
        {
            var grezzo = new XDocument();
            using (var writer = grezzo.CreateWriter())
            {
                var nessunNs = new XmlSerializerNamespaces();
                nessunNs.Add("", "");
                Serializer.Serialize(writer, fattura, nessunNs);
            }
            foreach (XElement e in grezzo.Root.Descendants().Reverse().ToList())
            {
                if ((string)e.Attribute(Xsi + "nil") == "true" || (!e.HasElements && e.Value.Length == 0))
                {
                    e.Remove();
                }
                else if (!e.HasElements && DueDecimali.Contains(e.Name.LocalName))
                {
                    e.Value = XmlConvert.ToDecimal(e.Value).ToString("0.00", CultureInfo.InvariantCulture);
                }
                else if (!e.HasElements && OttoDecimali.Contains(e.Name.LocalName))
                {
                    e.Value = XmlConvert.ToDecimal(e.Value).ToString("0.00######", CultureInfo.InvariantCulture);
                }
            }
            string versione = fattura.FatturaElettronicaHeader?.DatiTrasmissione?.FormatoTrasmissione == "FPA12" ? "FPA12" : "FPR12";
            var radice = new XElement(Ns + "FatturaElettronica",
                new XAttribute(XNamespace.Xmlns + "p", Ns.NamespaceName),
                new XAttribute("versione", versione),
                grezzo.Root.Elements());
            return new XDocument(new XDeclaration("1.0", "UTF-8", null), radice);
        }

        // Any FatturaPA file (prefixed or default namespace, signature, unknown elements) read into the model.
        internal static FatturaOrdinaria Leggi(XDocument documento)
        {
            var radice = new XElement("FatturaElettronica", documento.Root.Elements().Select(SenzaNamespace));
            using (var reader = new XDocument(radice).CreateReader())
            {
                return (FatturaOrdinaria)Serializer.Deserialize(reader);
            }
        }

        private static XElement SenzaNamespace(XElement e)
        {
            return new XElement(e.Name.LocalName,
                e.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None),
                e.Nodes().Where(n => !(n is XElement f) || (string)f.Attribute(Xsi + "nil") != "true")
                         .Select(n => n is XElement figlio ? SenzaNamespace(figlio) : n));
        }
    }
}
