/*
 * xUnit tests for the updater in UpdateFilesWS. Each test instance creates its own temporary
 * folder with a Programma subfolder and deletes it in Dispose. The first test builds zip archives
 * with CreaZip and checks how Form1.AggiornaFile applies them to the program folder. The second
 * test writes a language setting to ValbeFen.ini, launches the Form1 assembly once per language,
 * expects exit code 0, and then restores the ini.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UpdateFilesWS;
using Xunit;

namespace Tests
{
    public class UpdateFilesWSTest : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format gives each test instance its own folder, so tests do not share
        /// files.
        /// </summary>
        readonly string update = Path.Combine(Path.GetTempPath(), "UpdateFilesWSTest-" + Guid.NewGuid().ToString("N"));
        readonly string programma;

        public UpdateFilesWSTest()
        {
            programma = Path.Combine(update, "Programma");
            Directory.CreateDirectory(programma);
        }

        public void Dispose()
        {
            // The recursive delete also removes the Backup folder and any zips that are left over.
            Directory.Delete(update, true);
        }

        /// <summary>
        /// Writes a zip holding a single entry; leaving the using block finishes the archive and
        /// closes the file.
        /// </summary>
        static void CreaZip(string zip, string nome, string testo)
        {
            using (ZipOutputStream z = new ZipOutputStream(File.Create(zip)))
            {
                byte[] dati = Encoding.UTF8.GetBytes(testo);
                z.PutNextEntry(new ZipEntry(nome));
                z.Write(dati, 0, dati.Length);
            }
        }

        [Fact]
        public void GliZipSostituisconoIFileEIVecchiRestanoInBackup()
        {
            File.WriteAllText(Path.Combine(programma, "ValbeFen.dll"), "vecchio");
            CreaZip(Path.Combine(update, "lud.zip"), "ValbeFen.dll", "nuovo");
            CreaZip(Path.Combine(update, "luws.zip"), "Install/nuovo.ini", "aggiunto");

            // Two zips with one entry each are expected to yield 2.
            Assert.Equal(2, Form1.AggiornaFile(update, programma));

            Assert.Equal("nuovo", File.ReadAllText(Path.Combine(programma, "ValbeFen.dll")));
            Assert.Equal("vecchio", File.ReadAllText(Path.Combine(update, "Backup", "ValbeFen.dll")));
            Assert.Equal("aggiunto", File.ReadAllText(Path.Combine(programma, "Install", "nuovo.ini")));
            // Only files that are overwritten are backed up, so the new ini leaves no
            // Backup/Install folder.
            Assert.False(Directory.Exists(Path.Combine(update, "Backup", "Install")));
            Assert.Empty(Directory.GetFiles(update, "*.zip"));
        }

        [Fact]
        public void SiAvviaConLaLinguaSpagnolaECinese()
        {
            string cartellaDati = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ValbeFen");
            string ini = Path.Combine(cartellaDati, "ValbeFen.ini");
            // Keeps the previous ini text, or null if there was none, so finally can restore or
            // delete it.
            string iniPrima = File.Exists(ini) ? File.ReadAllText(ini) : null;
            Directory.CreateDirectory(cartellaDati);
            try
            {
                foreach (string lingua in new[] { "SP", "CN" })
                {
                    File.WriteAllText(ini, "Lingua=" + lingua + Environment.NewLine);
                    // Runs the assembly directly without the shell and waits up to 120000 ms, two
                    // minutes, for it to exit.
                    using (Process p = Process.Start(new ProcessStartInfo(typeof(Form1).Assembly.Location) { UseShellExecute = false }))
                    {
                        // mostra l'esito e si chiude da sé dopo dieci secondi
                        Assert.True(p.WaitForExit(120000), lingua);
                        Assert.Equal(0, p.ExitCode);
                    }
                }
            }
            finally
            {
                if (iniPrima == null)
                    File.Delete(ini);
                else
                    File.WriteAllText(ini, iniPrima);
            }
        }
    }
}
