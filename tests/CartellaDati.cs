using System;
using System.IO;
using ValbeFen;

namespace Tests
{
    /// <summary>
    /// Una cartella dati temporanea con il database locale vuoto, come PathDati del programma.
    /// </summary>
    public class CartellaDati : IDisposable
    {
        public readonly string Percorso = Path.Combine(Path.GetTempPath(), "ValbeFenTest-" + Guid.NewGuid().ToString("N"));

        public CartellaDati()
        {
            Directory.CreateDirectory(Path.Combine(Percorso, "Data"));
            Istanze.PathDati = Percorso;
            Istanze.Startup();
        }

        public void Dispose()
        {
            try
            {
                Directory.Delete(Percorso, true);
            }
            catch
            {
            }
        }
    }
}
