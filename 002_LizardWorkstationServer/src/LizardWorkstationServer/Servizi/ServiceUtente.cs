/*
 * Exposes, as a single-instance WCF service, user-record operations that forward to a shared local
 * data module. It also uploads a remote backup, restores one, reports service status and launches
 * a self-update. Each user-record method first passes CheckStatus, which refuses work while
 * HostServizi.IsAccettaChiamate is false and otherwise bumps both the host-wide and this class's
 * call counters. The backup and restore methods clear that flag around file work on the database,
 * so that other calls are turned away meanwhile, and set it back on every exit path they handle.
 * Restore reports its outcome as a numeric code rather than a boolean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Reflection;
using ValbeFen;
using ValbeFen.AttivazioneWeb;
using ValbeFen.Data;
using System.Diagnostics;

namespace LizardWorkstationServer.Servizi
{
    /// <summary>
    /// InstanceContextMode.Single makes WCF serve every request with one object, but the shared
    /// state lives in static fields anyway, so it would also be shared by any other instance.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServiceUtente : IServiceUtente
    {
        /// <summary>
        /// Taken from DMUtenteLocal.DM, so this service works on the same data module object as any
        /// other code that reads that static.
        /// </summary>
        static ValbeFen.Data.DMUtenteLocal DM;
        /// <summary>
        /// Cached studio ID for GetInfoServizio; 0 means not loaded yet, so the licence lookup is
        /// retried on each call until it yields a nonzero value.
        /// </summary>
        private static int IDSTUDIO;

        /// <summary>
        /// Counts calls to this service alone, while HostServizi.AddCall keeps the host-wide total.
        /// </summary>
        public static void AddCall()
        {
            NumCall++;
        }

        public static ulong NumCall { get; set; }

        /// <summary>
        /// Refused calls are not counted; callers then return null, 0 or false without touching the
        /// database.
        /// </summary>
        private static bool CheckStatus()
        {
            if (!HostServizi.IsAccettaChiamate)
                return false;
            HostServizi.AddCall();
            AddCall();
            return true;
        }

        /// <summary>
        /// The shared DMUtenteLocal is created here only if no one has created it yet, and the
        /// static reference is set once, so later constructions reuse it.
        /// </summary>
        public ServiceUtente()
            : base()
        {
            if (DM == null)
            {
                if (ValbeFen.Data.DMUtenteLocal.DM == null)
                    ValbeFen.Data.DMUtenteLocal.DM = new ValbeFen.Data.DMUtenteLocal();
                DM = ValbeFen.Data.DMUtenteLocal.DM;
            }
        }

        public string Test()
        {
            return "TEST OK";
        }

        #region DMUtenteExtended

        /// <summary>
        /// When CheckStatus refuses the call, each method in this region returns null, 0 or false.
        /// Otherwise the result comes straight from the shared data module.
        /// </summary>
        public ValbeFen.Entita.Utente Leggi1(int IDUTENTE)
        {
            if (!CheckStatus())
                return null;
            return DM.Leggi1(IDUTENTE);
        }

        public ValbeFen.Entita.Utente LeggiUltimoUtente()
        {
            if (!CheckStatus())
                return null;
            return DM.LeggiUltimoUtente();
        }

        public ValbeFen.Entita.Utente LeggiCercaUsername(string username)
        {
            if (!CheckStatus())
                return null;
            return DM.LeggiCercaUsername(username);
        }

        public List<ValbeFen.Entita.Utente> LeggiTutto()
        {
            if (!CheckStatus())
                return null;
            return DM.LeggiTutto();
        }

        public int LeggiTuttoCount()
        {
            if (!CheckStatus())
                return 0;
            return DM.LeggiTuttoCount();
        }

        public bool UpdateUltimoAccesso(ValbeFen.Entita.Utente o)
        {
            if (!CheckStatus())
                return false;
            return DM.UpdateUltimoAccesso(o);
        }

        public bool Update(ValbeFen.Entita.Utente o)
        {
            if (!CheckStatus())
                return false;
            return DM.Update(o);
        }

        public bool Insert(ValbeFen.Entita.Utente o)
        {
            if (!CheckStatus())
                return false;
            return DM.Insert(o);
        }

        public bool Delete(ValbeFen.Entita.Utente o)
        {
            if (!CheckStatus())
                return false;
            return DM.Delete(o);
        }
        #endregion
        

        #region Servizi remoti LOCALE -> WEB


        /// <summary>
        /// Esegue il backup dal database locale a quello remoto su web
        /// </summary>
        /// <param name="IDSTUDIO"></param>
        /// <param name="PK"></param>
        /// <param name="psw_zipfile_chiaro">Password per comprimere lo zip del DB, stringa nulla o vuota per non comprimere con password</param>
        /// <returns></returns>
        public bool EseguiBackupRemoto(int IDSTUDIO, string PK, string psw_zipfile_chiaro)
        {
            // The parameter IDSTUDIO hides the static field of the same name, so the upload uses
            // the caller's value.
            if (!CheckStatus())
                return false;

            try
            {
                // The live database Data/LizardDB.sdb under PathDati is first copied to temp.sdb,
                // and the zip is built from that snapshot.
                string srcpath = Istanze.PathDati + System.IO.Path.DirectorySeparatorChar + "Data" + System.IO.Path.DirectorySeparatorChar + "LizardDB.sdb";
                string dstpath = Istanze.PathDati + System.IO.Path.DirectorySeparatorChar + "temp.sdb";
                try
                {
                    // Calls are refused only while the copy runs, so no request reaches the
                    // database during it. Both the success branch and the catch set the flag back.
                    HostServizi.IsAccettaChiamate = false;
                    System.IO.File.Copy(srcpath, dstpath, true);
                    HostServizi.IsAccettaChiamate = true;
                }
                catch (Exception ex)
                {
                    HostServizi.IsAccettaChiamate = true;
                    Log.writeLog("Errore creazione Backup Remoto: " + ex.Message);
                    return false;
                }

                // Month and day are not zero padded (month 3 appears as 3, not 03), and a second
                // backup on the same day reuses the same name.
                string filename = "Backup_DB_" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".zip";
                string sourcepath = dstpath;
                string zippath = Istanze.PathDati + System.IO.Path.DirectorySeparatorChar + filename;

                // File.Create overwrites any zip of that name. A password is set only when one is
                // given, so null or empty yields an unencrypted archive.
                ZipOutputStream zipfile = new ZipOutputStream(File.Create(zippath));
                if (!string.IsNullOrEmpty(psw_zipfile_chiaro))
                    zipfile.Password = psw_zipfile_chiaro;

                // The whole snapshot is read into memory with a single Read call, so memory use
                // matches the database size.
                FileStream upload = File.OpenRead(sourcepath);
                byte[] buf0 = new byte[upload.Length];
                upload.Read(buf0, 0, buf0.Length);

                //adding file into zip
                ZipEntry zipEntry = new ZipEntry("LizardDB.sdb");
                zipEntry.DateTime = DateTime.Now;
                // The size is taken from the stream before it is closed, since Length needs the
                // open stream.
                zipEntry.Size = upload.Length;
                upload.Close();
                // The level is set before PutNextEntry so this entry is written with it.
                zipfile.SetLevel(9); // maximum compression
                zipfile.PutNextEntry(zipEntry);
                zipfile.Write(buf0, 0, buf0.Length);
                // Closing writes the zip's central directory and flushes the file, which has to
                // happen before it is read back for upload.
                zipfile.Close();

                //inviare file a WEB SERVICE
                try
                {
                    ValbeFen.AttivazioneWeb.ServizioAttivazione s = new ValbeFen.AttivazioneWeb.ServizioAttivazione();
                    // The finished zip is read back whole, because the upload call takes the
                    // content as bytes along with the studio ID and PK.
                    FileStream csvFileStream = File.OpenRead(Istanze.PathDati + System.IO.Path.DirectorySeparatorChar + filename);
                    byte[] content = new byte[csvFileStream.Length];
                    csvFileStream.Read(content, 0, content.Length);
                    csvFileStream.Close();
                    csvFileStream.Dispose();
                    // If the upload throws, the finally block still deletes both temporary files,
                    // and the outer catch then turns the exception into false.
                    s.BackupRemoto_CaricaDB_2_0(content, IDSTUDIO, PK, "<SERVICE_KEY>");
                }
                finally
                {
                    //CANCELLO DATABASE TEMPORANEO
                    System.IO.File.Delete(sourcepath);
                    //CANCELLO ZIP
                    System.IO.File.Delete(zippath);
                }
            }
            catch (Exception ex)
            {
                // Errors in zipping, uploading or deleting the temporary files all end here: they
                // are logged and reported as false.
                Log.writeLog("Errore upload Backup Remoto: " + ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ripristina un backup remoto sovrascrivendo il database locale
        /// </summary>
        /// <param name="IDSTUDIO"></param>
        /// <param name="PK"></param>
        /// <param name="psw_zipfile_chiaro">Password per comprimere lo zip del DB, stringa nulla o vuota per non gestire la password</param>
        /// <returns></returns>
        public int RipristinaBackupRemoto(int IDSTUDIO, string PK, string psw_zipfile_chiaro)
        {
            // 10 = status non pronto
            if (!CheckStatus())
                return 10;

            // Return codes: 0 success, 1 empty download, 2 download exception, 3 safety copy
            // failed, 4 zip without entries, 5 read error while extracting (logged as a wrong
            // password), 6 other extraction or copy error, 7 anything else. 10 comes back when the
            // call is refused.
            try
            {
                // Calls stay refused for the whole restore, from download to replacing the
                // database, and each return below first sets the flag back.
                HostServizi.IsAccettaChiamate = false;
                //1. scaricare dal web service e riposizionare in localhost accanto al database
                byte[] dbzip = null;
                try
                {
                    ValbeFen.AttivazioneWeb.ServizioAttivazione s = new ValbeFen.AttivazioneWeb.ServizioAttivazione();
                    string versDB;
                    // Downloads the latest zipped database for this studio and PK as a byte array.
                    dbzip = s.BackupRemoto_ScaricaUltimoDB_2_0(IDSTUDIO, PK, "<SERVICE_KEY>", out versDB);
                    if (dbzip == null || dbzip.Length == 0)
                    {
                        HostServizi.IsAccettaChiamate = true;
                        Log.writeLog("Errore download Backup Remoto: null or empty");
                        return 1;
                    }
                }
                catch (Exception ex)
                {
                    HostServizi.IsAccettaChiamate = true;
                    Log.writeLog("Errore download Backup Remoto: " + ex.Message);
                    return 2;
                }


                //2 faccio copia di sicurezza del database attuale rinominandolo
                string pathBase = Istanze.PathDati + System.IO.Path.DirectorySeparatorChar + "Data" + System.IO.Path.DirectorySeparatorChar;
                string dbname = pathBase + "LizardDB.sdb";
                // Ticks makes each safety copy's name unique, so every restore leaves its own copy
                // next to the database and none is overwritten.
                string dbnamenew = pathBase + "LizardDB-OLD-" + DateTime.Now.Ticks + ".sdb";
                bool isubuntu = false;
                try
                {
                    // The database is copied rather than moved, so the live file stays in place
                    // until the restored one overwrites it.
                    System.IO.File.Copy(dbname, dbnamenew, true);
                }
                catch (Exception ex)
                {
                    HostServizi.IsAccettaChiamate = true;
                    Log.writeLog("Errore ripristino Backup Remoto: " + ex.Message);
                    return 3;
                }

                //3 -----------------------------------------------------
                //scompattare il file valorizzato prendendo solamente il primo file contenuto
                try
                {
                    // The zip is read from memory, and only its first entry is extracted, whatever
                    // that entry is named.
                    ICSharpCode.SharpZipLib.Zip.ZipInputStream zipFile = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(new MemoryStream(dbzip));
                    if (!string.IsNullOrEmpty(psw_zipfile_chiaro))
                        zipFile.Password = psw_zipfile_chiaro;
                    //primo e unico file
                    if (zipFile.GetNextEntry() == null)
                    {
                        // An archive without entries returns 4 before any file is written.
                        HostServizi.IsAccettaChiamate = true;
                        Log.writeLog("Errore scompressione Backup Remoto: null");
                        return 4;
                    }

                    //coping data into a file
                    FileStream outputStream = System.IO.File.Create(pathBase + "LizardDB_web.sdb");
                    // offset holds the byte count of the last read, not a position; a read of 0
                    // ends the loop.
                    int offset = 2048;
                    byte[] data = new byte[2048];
                    while (true)
                    {
                        try
                        {
                            // Any exception while reading, such as one caused by a wrong password,
                            // is reported as a password mismatch with code 5.
                            offset = zipFile.Read(data, 0, data.Length);
                            if (offset > 0)
                            {
                                outputStream.Write(data, 0, offset);
                            }
                            else
                                break;
                        }
                        catch
                        {
                            // The partial LizardDB_web.sdb is closed but stays on disk, and the
                            // live database has not been touched at this point.
                            outputStream.Close();
                            HostServizi.IsAccettaChiamate = true;
                            Log.writeLog("Errore scompressione Backup Remoto: Password non corrispondente");
                            return 5;
                        }
                    }
                    outputStream.Close();
                    outputStream.Dispose();
                    outputStream = null;

                    if (!isubuntu)
                    {
                        // The extracted file is copied over LizardDB.sdb only after it is
                        // complete; the work file is removed afterwards.
                        System.IO.File.Copy(pathBase + "LizardDB_web.sdb", dbname, true);
                        System.IO.File.Delete(pathBase + "LizardDB_web.sdb");
                    }
                    else
                    {
                        System.IO.File.Delete(pathBase + "LizardDB_web.sdb");
                    }
                }
                catch (Exception ex)
                {
                    // Failures of the final copy also land here, and the safety copy from step 2
                    // is still on disk.
                    HostServizi.IsAccettaChiamate = true;
                    Log.writeLog("Errore ripristino Backup Remoto: " + ex.Message);
                    return 6;
                }
            }
            catch (Exception ex)
            {
                HostServizi.IsAccettaChiamate = true;
                Log.writeLog("Errore generico ripristino Backup Remoto: " + ex.Message);
                return 7;
            }
            // The flag is set back here only on success, because every error path has already done
            // so before returning.
            HostServizi.IsAccettaChiamate = true;
            return 0;
        }

        #endregion

        /// <summary>
        /// Legge le informazioni del servizio WorkstationService in esecuzione
        /// </summary>
        /// <param name="GetDettagliClient"></param>
        /// <returns></returns>
        public HostServiziInfo GetInfoServizio(bool GetDettagliClient)
        {
            //Carico il codice studio se non presente
            if (IDSTUDIO == 0)
            {
                // Lookup errors are swallowed, so IDSTUDIO stays 0 and the next call tries again;
                // with no licences it also stays 0.
                try
                {
                    if (ValbeFen.Data.DMLicenzaLocal.DM == null)
                        ValbeFen.Data.DMLicenzaLocal.DM = new ValbeFen.Data.DMLicenzaLocal();
                    List<ValbeFen.Entita.Licenza> l = ValbeFen.Data.DMLicenzaLocal.DM.LeggiTutto();
                    // Only the first licence's studio is used.
                    if (l.Count > 0)
                        IDSTUDIO = l[0].IDSTUDIO;
                }
                catch
                { }
            }

            // Collects the host and broadcast counters together with fixed version literals. The
            // client list is fetched only when asked for.
            HostServiziInfo info = new HostServiziInfo();
            info.IDSTUDIO = IDSTUDIO;
            info.NumCall = HostServizi.NumCall;
            info.NumClients = HostServizi.NumClients;
            info.NumReceivedBroadcast = ReceiveBroadcast.NumReceived;
            info.NumSentBroadcast = ReceiveBroadcast.NumSend;
            info.Versione = "2.0";
            info.VersioneBuild = 21;
            info.VersioneWS = LizardWorkstationService.Program.NumVersioneLizardWorkstationServer;
            if (GetDettagliClient)
                info.ListaClient = HostServizi.GetClientsConnessi();

            return info;
        }

        /// <summary>
        /// Esegue un aggiornamento ValbeFen e LizardWorkstationService Aggiorna prima il file eseguibile di lizard (pesante e opzionale) poi lancia gli aggiornamenti (eseguibili) in locale
        /// </summary>
        /// <param name="ludNomeFile">Nome file di ValbeFen</param>
        /// <param name="luwsNomeFile">Nome file di WorkstationService</param>
        /// <param name="ludFile">File di ValbeFen zippato senza password, vuoto se il file non è da aggiornare</param>
        /// <param name="luwsFile">FIle di WorkstationService zippato senza password, vuoto se il file non è da aggiornare</param>
        /// <returns></returns>
        public bool EseguiAggiornamento(string pw, string ludNomeFile, string luwsNomeFile, byte[] ludFile, byte[] luwsFile)
        {
            // The update is rejected unless pw matches exactly. This method skips CheckStatus, so
            // it runs and is not counted even while calls are refused.
            if (pw == null || !pw.Equals("<UPDATE_PASSWORD>"))
                return false;

            if (string.IsNullOrEmpty(ludNomeFile) && string.IsNullOrEmpty(luwsNomeFile))
                return false;

            // The request is rejected only when both byte arrays are null or empty. A name given
            // with a null array makes WriteAllBytes throw, which the catch turns into false, while
            // a name with an empty array writes an empty file.
            if (ludFile == null || ludFile.Length == 0)
            {
                if (luwsFile == null || luwsFile.Length == 0)
                    return false;
            }

            try
            {
                // Each file is saved under PathDati\Update only when its name is given. If the
                // folder is missing or PercorsoUpdate rejects the name, the exception is caught
                // below and the method returns false.
                if (!string.IsNullOrEmpty(ludNomeFile))
                    File.WriteAllBytes(PercorsoUpdate(ludNomeFile), ludFile);

                if (!string.IsNullOrEmpty(luwsNomeFile))
                    File.WriteAllBytes(PercorsoUpdate(luwsNomeFile), luwsFile);
            }
            catch (Exception ex)
            {
                Log.writeLog("Errore salvataggio update: " + ex.Message);
                return false;
            }
            //Lancio aggiornamento del Workstation Service
            try
            {
                string pathBinaryFiles = null;
                try
                {
                    // Location is the full path of this assembly. Removing the exe name and a
                    // trailing separator leaves its folder, so C:\App\LizardWorkstationService.exe
                    // becomes C:\App.
                    pathBinaryFiles = Assembly.GetExecutingAssembly().Location;
                    if (pathBinaryFiles != null)
                    {
                        if (pathBinaryFiles.EndsWith("LizardWorkstationService.exe"))
                            pathBinaryFiles = pathBinaryFiles.Replace("LizardWorkstationService.exe", String.Empty);
                        if (pathBinaryFiles.EndsWith("/") || pathBinaryFiles.EndsWith("\\"))
                            pathBinaryFiles = pathBinaryFiles.Substring(0, pathBinaryFiles.Length - 1);
                    }
                }
                catch (Exception ex)
                {
                    Log.writeLog("Impossibile trovare la path corrente: " + ex.Message);
                }

                // Without a folder the updater cannot be located, so the method returns false even
                // though the files have already been saved.
                if (string.IsNullOrEmpty(pathBinaryFiles))
                    return false;

                // UpdateFilesWS.exe is started from that folder with no arguments and is not
                // waited for, so true means only that the process started.
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = Path.Combine(pathBinaryFiles, "UpdateFilesWS.exe");
                psi.Arguments = string.Empty;
                psi.WindowStyle = ProcessWindowStyle.Normal;
                psi.UseShellExecute = true;
                Process psUpdate = Process.Start(psi);
                return true;
            }
            catch (Exception ex)
            {
                Log.writeLog("Errore caricamento UpdateFilesWS: " + ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns an absolute path inside PathDati\Update and throws ArgumentException when
        /// nomeFile resolves outside it, such as ..\x.exe or a rooted path. Because the folder
        /// string ends with a separator, a sibling like Update2 fails the prefix test.
        /// </summary>
        private static string PercorsoUpdate(string nomeFile)
        {
            string cartella = Path.GetFullPath(Istanze.PathDati + "\\Update\\");
            string percorso = Path.GetFullPath(Path.Combine(cartella, nomeFile));
            if (!percorso.StartsWith(cartella, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Nome file non valido: " + nomeFile);
            return percorso;
        }
    }
}
