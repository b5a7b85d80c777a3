/*
 * Creates a unique temporary folder with a Risorse subfolder, points the static
 * GlobalObject.LocalPath and ServerPath at it, and deletes it on Dispose; those shared statics are
 * why the assembly disables parallel tests.
 */
using System;
using System.IO;
using VelvaNor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KeyContab.Tests
{
    // Cartella temporanea usata come LocalPath e ServerPath del programma durante un test
    public sealed class CartellaDiProva : IDisposable
    {
        public string Percorso { get; } = Path.Combine(Path.GetTempPath(), "kc-test-" + Guid.NewGuid().ToString("N"));

        public CartellaDiProva()
        {
            Directory.CreateDirectory(Path.Combine(Percorso, "Risorse"));
            GlobalObject.LocalPath = Percorso;
            GlobalObject.ServerPath = Percorso;
        }

        public void Dispose()
        {
            try { Directory.Delete(Percorso, true); } catch (IOException) { }
        }
    }
}
