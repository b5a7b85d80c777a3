// API di .NET 6 usate dal codice e assenti in .NET Framework 4.8 (e quindi in Mono):
// membri di estensione C# 14 che fanno quello che fa l'API, dove Mono lo consente.
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Text;

namespace System.Windows.Forms
{
    /// <summary>
    /// Same members as the .NET 6 enum, so calls that pass these values to
    /// Application.SetHighDpiMode compile.
    /// </summary>
    public enum HighDpiMode
    {
        DpiUnaware,
        SystemAware,
        PerMonitor,
        PerMonitorV2,
        DpiUnawareGdiScaled
    }

    public static class CompatibilitaNet6
    {
        /// <summary>
        /// ConditionalWeakTable attaches a value to a control without keeping the control alive;
        /// the entry goes away when the TextBox or Form is collected. The setters below call Remove
        /// before Add because Add throws on an existing key.
        /// </summary>
        private static readonly ConditionalWeakTable<TextBox, string> placeholder = new ConditionalWeakTable<TextBox, string>();
        private static readonly ConditionalWeakTable<Form, object> mdiAncoraInBasso = new ConditionalWeakTable<Form, object>();

        /// <summary>
        /// Nothing is changed. The method returns true only for SystemAware and false for any other
        /// mode.
        /// </summary>
        extension(Application)
        {
            //Mono disegna sempre alla risoluzione del sistema
            public static bool SetHighDpiMode(HighDpiMode highDpiMode) => highDpiMode == HighDpiMode.SystemAware;
        }

        extension(Encoding)
        {
            public static Encoding Latin1 => Encoding.GetEncoding("ISO-8859-1");
        }

        extension(ZipFile)
        {
            // overwriteFiles is passed to ExtractToFile, so with false an already existing file
            // makes the call throw.
            public static void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName, bool overwriteFiles)
            {
                using (ZipArchive archivio = ZipFile.OpenRead(sourceArchiveFileName))
                {
                    foreach (ZipArchiveEntry voce in archivio.Entries)
                    {
                        string destinazione = Path.GetFullPath(Path.Combine(destinationDirectoryName, voce.FullName));
                        // An entry with an empty Name is a folder entry (its full name ends with a
                        // slash), so only the folder is created. Other entries first get their
                        // parent folder, which ExtractToFile needs.
                        if (voce.Name == "")
                        {
                            Directory.CreateDirectory(destinazione);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(destinazione));
                        voce.ExtractToFile(destinazione, overwriteFiles);
                    }
                }
            }
        }

        extension(Form form)
        {
            public bool MdiChildrenMinimizedAnchorBottom
            {
                // It reads true when the form was never set.
                get => !mdiAncoraInBasso.TryGetValue(form, out object valore) || (bool)valore;
                set { mdiAncoraInBasso.Remove(form); mdiAncoraInBasso.Add(form, value); }
            }
        }

        extension(TextBox textBox)
        {
            public string PlaceholderText
            {
                // It reads "" when never set, and a null assignment is stored as "". This class
                // only stores the text and draws nothing.
                get => placeholder.TryGetValue(textBox, out string testo) ? testo : "";
                set { placeholder.Remove(textBox); placeholder.Add(textBox, value ?? ""); }
            }
        }

        extension(string testo)
        {
            // Keeps empty entries, so "a**b".Split("*") gives "a", "", "b".
            public string[] Split(string separator) => testo.Split(new[] { separator }, StringSplitOptions.None);

            public bool Contains(char carattere) => testo.IndexOf(carattere) >= 0;
        }
    }
}
