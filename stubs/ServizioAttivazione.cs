// Stand-in for the maker's remote backup web service (ValbeFen.AttivazioneWeb.ServizioAttivazione),
// which can't be had here. It keeps the backups in a folder on this machine: the ini key
// CartellaBackupRemoto of ValbeFen.ini, or PathDati/BackupRemoto when that is empty.
using System;
using System.IO;
using System.Linq;

namespace ValbeFen.AttivazioneWeb
{
    public class ServizioAttivazione
    {
        static string Cartella(int IDSTUDIO)
        {
            string cartella = Log.LeggiValoresuIni("CartellaBackupRemoto");
            if (cartella.Length == 0)
                cartella = Path.Combine(Istanze.PathDati, "BackupRemoto");
            return Path.Combine(cartella, IDSTUDIO.ToString());
        }

        /// <summary>
        /// Conserva il database zippato dello studio.
        /// </summary>
        public void BackupRemoto_CaricaDB_2_0(byte[] dbZip, int IDSTUDIO, string PK, string chiaveServizio)
        {
            string cartella = Cartella(IDSTUDIO);
            Directory.CreateDirectory(cartella);
            File.WriteAllBytes(Path.Combine(cartella, DateTime.Now.ToString("yyyyMMddHHmmssfffffff") + ".zip"), dbZip);
        }

        /// <summary>
        /// L'ultimo database conservato per lo studio, null se non ce n'è; versDB è il suo nome.
        /// </summary>
        public byte[] BackupRemoto_ScaricaUltimoDB_2_0(int IDSTUDIO, string PK, string chiaveServizio, out string versDB)
        {
            versDB = null;
            string cartella = Cartella(IDSTUDIO);
            if (!Directory.Exists(cartella))
                return null;
            string ultimo = Directory.GetFiles(cartella, "*.zip").OrderBy(f => f).LastOrDefault();
            if (ultimo == null)
                return null;
            versDB = Path.GetFileNameWithoutExtension(ultimo);
            return File.ReadAllBytes(ultimo);
        }
    }
}
