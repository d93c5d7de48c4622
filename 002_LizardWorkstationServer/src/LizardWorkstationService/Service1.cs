/*
 * Runs as a Windows service: on start it prepares a ValbeFen data folder under the common
 * application data path, copies default files into it from an Install folder beside the
 * executable, derives the studio ID from the product key, and syncs licence values between the ini
 * file and the registry. It then adds inbound firewall rules, starts a UDP broadcast receiver and
 * starts the service host. On stop, the receiver and the host are shut down. The steps run in a
 * fixed order: MainStartup sets Istanze.PathDati, which later steps need, and the ports must be
 * copied into ReceiveBroadcast before StartOpenPort reads them from there.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.ServiceProcess;

using ValbeFen;
using ValbeFen.Data;

using LizardWorkstationServer;
using LizardWorkstationServer.Servizi;


namespace LizardWorkstationService
{
    public partial class Service1 : ServiceBase
    {
        /// <summary>
        /// Copied into the static ports of ReceiveBroadcast and ReceiveBroadcastClient during
        /// StartUp. The server port is also passed to HostServizi.Start and used by the TCP and UDP
        /// firewall rules; the client port is used by the third rule.
        /// </summary>
        public static int UDPPort_ClientListen = 8090;
        public static int UDPPort_ServerListen = 8089;

        /// <summary>
        /// Becomes true when MuoviFile has to copy ValbeFen.ini because it was missing. It is
        /// OR-assigned, so once true it stays true for the life of the process, and it stops
        /// MainStartup from restoring licence values from the registry into the fresh ini.
        /// </summary>
        public static bool isPrimaInstallazione = false;

        /// <summary>
        /// Created only in StartBroadCastServer, so it is still null if startup failed before that
        /// step; OnStop checks for this.
        /// </summary>
        ReceiveBroadcast receiveBroadcast;

        /// <summary>
        /// Set by StartOpenPort when creating the firewall rules throws; nothing in this class
        /// resets it.
        /// </summary>
        public bool IsErroreAperturaFirewall;

        public Service1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// StartUp runs to completion inside OnStart, so the service reports as started only after
        /// all startup steps have returned.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            StartUp();
        }

        protected override void OnStop()
        {
            // Each shutdown step has its own try, so a failure closing the receiver is logged and
            // HostServizi.Close still runs.
            if (receiveBroadcast != null)
            {
                try
                {
                    receiveBroadcast.Stop();
                }
                catch (Exception ex)
                {
                    Log.writeLog("Errore chiusura receiveBroadcast: " + ex.ToString());
                }
            }
            try
            {
                LizardWorkstationServer.Servizi.HostServizi.Close();
            }
            catch (Exception ex)
            {
                Log.writeLog("Errore chiusura HostServizi: " + ex.ToString());
            }
        }



        /// <summary>
        /// Logs the description and the exception. When TerminaServizio is true, it asks the
        /// Service Control Manager to stop the service named LizardWorkstationService. Callers keep
        /// running after this returns, and StartUp goes on to its next step.
        /// </summary>
        void OnErrorClose(string desc, Exception ex, Boolean TerminaServizio)
        {
            Log.writeLog(desc + ": " + ex.ToString());

            if (TerminaServizio)
            {
                System.ServiceProcess.ServiceController ServiceController1;
                ServiceController1 = new ServiceController("LizardWorkstationService");
                ServiceController1.Stop();
            }
        }
        public void StartUp()
        {
            try
            {
                MainStartup();
            }
            catch (Exception ex)
            {
                OnErrorClose("Errore MainStartup", ex, true);
            }

            // This happens after MainStartup and before StartOpenPort, because StartOpenPort reads
            // the port numbers from ReceiveBroadcast, not from this class.
            ReceiveBroadcast.UDPPort_ClientListen = UDPPort_ClientListen;
            ReceiveBroadcast.UDPPort_ServerListen = UDPPort_ServerListen;
            ReceiveBroadcastClient.UDPPort_ClientListen = UDPPort_ClientListen;
            ReceiveBroadcastClient.UDPPort_ServerListen = UDPPort_ServerListen;

            try
            {
                // StartOpenPort catches its own exceptions and returns false, so failures there
                // are logged by it rather than by this catch.
                StartOpenPort();
            }
            catch (Exception ex)
            {
                OnErrorClose("Errore StartOpenPort", ex, true);
            }

            try
            {
                StartBroadCastServer();
            }
            catch (Exception ex)
            {
                OnErrorClose("Errore StartBroadCastServer", ex, true);
            }
            try
            {
                StartServiziListen();
            }
            catch (Exception ex)
            {
                OnErrorClose("Errore StartServiziListen", ex, true);
            }

        }

        void StartBroadCastServer()
        {
            receiveBroadcast = new ReceiveBroadcast();
            receiveBroadcast.Start();
        }



        void StartServiziListen()
        {
            // Uses the same port number as the UDP broadcast server and the TCP and UDP firewall
            // rules.
            HostServizi.Start("lizardworkstation.net", UDPPort_ServerListen, false);
        }

        
        /// <summary>
        /// Sets the data path first, because StartupAndCheck builds every folder from
        /// Istanze.PathDati. It then tries up to three times to obtain a non-zero IDSTUDIO: once at
        /// the start, again after restoring the key from the registry, and a last time if the ID is
        /// still 0.
        /// </summary>
        void MainStartup()
        {
            Istanze.isLizardWorkgroup = false;
            Istanze.IsExternDB = false;

            string PathDati;
            // On a typical Windows install CommonApplicationData is C:\ProgramData, which gives
            // C:\ProgramData\ValbeFen.
            PathDati = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            PathDati += Path.DirectorySeparatorChar.ToString() + "ValbeFen";
            Istanze.PathDati = PathDati;

            string strProductKeyStore;
            strProductKeyStore = Genuine.GetProductKey();
            // The numeric ID comes from the decrypted product key; a missing or unreadable key can
            // leave IDSTUDIO at 0, which the later retries check.
            Istanze.IDSTUDIO = ValbeFen.Data.Uty.ParseNumericID(KeyMD5.DecryptPK(strProductKeyStore));
            StartupAndCheck();

            #region Assegno diritti aggiuntivi sulle cartelle lizard per gli utenti
            try
            {
                DirectoryInfo dirInfo;
                dirInfo = new DirectoryInfo(Istanze.PathDati);
                DirectorySecurity AccessControl;
                AccessControl = dirInfo.GetAccessControl();
                // Grants the built-in Users group read-and-execute on the data folder, inherited
                // by its subfolders and files. Any failure here is swallowed, and the second
                // StartupAndCheck runs only if setting the rule succeeded.
                AccessControl.AddAccessRule(new FileSystemAccessRule("Users",
                                                                     FileSystemRights.ReadAndExecute,
                                                                     InheritanceFlags.ContainerInherit |
                                                                     InheritanceFlags.ObjectInherit,
                                                                     PropagationFlags.None,
                                                                     AccessControlType.Allow));
                dirInfo.SetAccessControl(AccessControl);
                StartupAndCheck();
            }
            catch
            {
            }
            #endregion

            //Punto 3.1 step 2 Risolvere gli errori derivanti da permessi
            if (Log.DirittoNegatoLettura)
            {
                // DirittoNegatoLettura is set by MuoviFile when a copy fails. A true result ends
                // MainStartup here, skipping the registry and ini sync below.
                if (LanciaLizardWorkstationServer(true))
                    return;
            }

            string strTitolare = Genuine.PrelevaValoreRegistro("ValbeFen", "Titolare_Licenza");
            // With no licence holder in the registry (fewer than 2 characters), each ini value
            // longer than 3 characters is copied into the registry, but only where the registry
            // value is shorter than 3. Existing registry values are therefore never overwritten.
            if (strTitolare.Length < 2)
            {
                string preleva;
                preleva = Log.LeggiValoresuIni("DispositivoBT");
                if (preleva.Length>3 && Genuine.PrelevaValoreRegistro("ValbeFen", "DispositivoBT").Length < 3)
                    Genuine.InserimentoChiaveRegistro("ValbeFen", "DispositivoBT", preleva);

                preleva = Log.LeggiValoresuIni("Titolare Licenza");
                if (preleva.Length > 3 && Genuine.PrelevaValoreRegistro("ValbeFen", "Titolare_Licenza").Length < 3)
                    Genuine.InserimentoChiaveRegistro("ValbeFen", "Titolare_Licenza", preleva);

                preleva = Log.LeggiValoresuIni("AliasStudio");
                if (preleva.Length > 3 && Genuine.PrelevaValoreRegistro("ValbeFen", "AliasStudio").Length < 3)
                    Genuine.InserimentoChiaveRegistro("ValbeFen", "AliasStudio", preleva);

                preleva = Log.LeggiValoresuIni("AutoLogin");
                if (preleva.Length>3 && Genuine.PrelevaValoreRegistro("ValbeFen", "AutoLogin").Length < 3)
                    Genuine.InserimentoChiaveRegistro("ValbeFen", "AutoLogin", preleva);

                preleva = Log.LeggiValoresuIni("AutoLoginPH");
                if (preleva.Length > 3 && Genuine.PrelevaValoreRegistro("ValbeFen", "AutoLoginPH").Length < 3)
                    Genuine.InserimentoChiaveRegistro("ValbeFen", "AutoLoginPH", preleva);
            }

            // Despite its name, this variable is later reused to hold the AutoLogin registry
            // value.
            string RisultatoUpdateProductKey = "";

            //Punto 3.1bis step 3 Risolvere gli errori derivanti da mancanza dati
            //Se in qualche modo non riesco a determinare il numero di licenza allora
            //Aggiorno il product key con quello più aggiornato che ho nel registro
            if (strProductKeyStore == null || strProductKeyStore.Length == 0)
            {
                string preleva_key_licenza;
                preleva_key_licenza = Log.LeggiValoresuIni("Product Key");
                // Runs only when the ini holds no usable key (fewer than 5 characters) and the ini
                // was not copied fresh in this process; the values are then copied the other way,
                // from the registry into the ini.
                if (preleva_key_licenza.Length < 5 && isPrimaInstallazione == false)
                {
                    //Se riesco a prelevarli dal registro li riscrivo nell'ini
                    preleva_key_licenza = Genuine.PrelevaValoreRegistro("ValbeFen", "ProductKey");
                    strTitolare = Genuine.PrelevaValoreRegistro("ValbeFen", "Titolare_Licenza");
                    string Alias = Genuine.PrelevaValoreRegistro("ValbeFen", "AliasStudio");
                    string btDevice = Genuine.PrelevaValoreRegistro("ValbeFen", "DispositivoBT");
                    RisultatoUpdateProductKey = Genuine.PrelevaValoreRegistro("ValbeFen", "AutoLogin");
                    string AutoLoginPH = Genuine.PrelevaValoreRegistro("ValbeFen", "AutoLoginPH");
                    bool ChiaveCaricata = false;

                    // The key needs more than 5 characters and the other values more than 3; for
                    // example, a 4-character alias is not written.
                    if (preleva_key_licenza.Length > 5)
                    {
                        Log.RiscriviValoresuIniSuper("Product Key", preleva_key_licenza);
                        ChiaveCaricata = true;
                    }
                    if (strTitolare.Length > 3)
                        Log.RiscriviValoresuIniSuper("Titolare Licenza", strTitolare);
                    if (Alias.Length > 3)
                        Log.RiscriviValoresuIniSuper("AliasStudio", Alias);
                    if (btDevice.Length > 3)
                        Log.RiscriviValoresuIniSuper("DispositivoBT", btDevice);
                    if (RisultatoUpdateProductKey.Length>3)
                        Log.RiscriviValoresuIniSuper("AutoLogin", RisultatoUpdateProductKey);
                    if (AutoLoginPH.Length>3)
                        Log.RiscriviValoresuIniSuper("AutoLoginPH", AutoLoginPH);
                    // Only a restored key leads to the launch call; a true result ends
                    // MainStartup.
                    if (ChiaveCaricata)
                        if (LanciaLizardWorkstationServer(true))
                            return;
                }

                #region Faccio un secondo controllo finale
                // Runs whenever the stored key was empty, whether or not the restore above wrote
                // anything, so the ID is recomputed from whatever the ini now holds.
                strProductKeyStore = Genuine.GetProductKey();
                Istanze.IDSTUDIO = ValbeFen.Data.Uty.ParseNumericID(KeyMD5.DecryptPK(strProductKeyStore));
                StartupAndCheck();
                #endregion
            }

            //Nel caso fossi prima installazione e cascassi tutto
            if (Istanze.IDSTUDIO==0)
            {
                // Last retry for the first-install case, when earlier attempts still left the ID
                // at 0.
                strProductKeyStore = Genuine.GetProductKey();
                Istanze.IDSTUDIO = ValbeFen.Data.Uty.ParseNumericID(KeyMD5.DecryptPK(strProductKeyStore));
                StartupAndCheck();
            }

            // The web check is reached only with a non-zero studio ID.
            if (Istanze.IDSTUDIO != 0)
            {
                VerificaPirataWeb();
            }
        }

        static void VerificaPirataWeb()
        {
        }

        public static void VerificaPirataWebThread()
        {
        }

        /// <summary>
        /// MuoviDB must run before Istanze.Startup so the folders and the default database exist.
        /// This can run up to four times per start; repeated calls are harmless because MuoviDB
        /// creates only missing folders and copies only missing files.
        /// </summary>
        static void StartupAndCheck()
        {
            MuoviDB();
            Istanze.Startup();
        }

        /// <summary>
        /// Copies a file from the Install folder beside the running assembly into the destination,
        /// but only when the target is absent. It returns true only when a copy actually happened;
        /// it returns false when the file already exists or the copy fails, and a failure also sets
        /// Log.DirittoNegatoLettura.
        /// </summary>
        static bool MuoviFile(string file, string perc_destinazione)
        {
            if (!File.Exists(perc_destinazione + Path.DirectorySeparatorChar.ToString() + file))
            {
                string perc_file = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar.ToString() + "Install" + Path.DirectorySeparatorChar.ToString() + file;
                string perc_file_dest = perc_destinazione + Path.DirectorySeparatorChar.ToString() + file;
                try
                {
                    File.Copy(perc_file, perc_file_dest);
                    return true;
                }
                catch
                {
                    Log.DirittoNegatoLettura = true;
                }
            }
            return false;
        }

        static void MuoviDB()
        {
            // Data holds the database files; In, Out, Update and Update\Backup sit directly under
            // the data path.
            string percDb = Istanze.PathDati + Path.DirectorySeparatorChar.ToString() + "Data";
            string dataFilesPath = Istanze.PathDati;
            if (!Directory.Exists(percDb))
                Directory.CreateDirectory(percDb);

            if (!Directory.Exists(dataFilesPath + Path.DirectorySeparatorChar.ToString() + "In"))
                Directory.CreateDirectory(dataFilesPath + Path.DirectorySeparatorChar.ToString() + "In");

            if (!Directory.Exists(dataFilesPath + Path.DirectorySeparatorChar.ToString() + "Out"))
                Directory.CreateDirectory(dataFilesPath + Path.DirectorySeparatorChar.ToString() + "Out");

            if (!Directory.Exists(dataFilesPath + Path.DirectorySeparatorChar.ToString() + "Update"))
                Directory.CreateDirectory(dataFilesPath + Path.DirectorySeparatorChar.ToString() + "Update");

            if (!Directory.Exists(dataFilesPath + Path.DirectorySeparatorChar.ToString() + "Update" + Path.DirectorySeparatorChar.ToString() + "Backup"))
                Directory.CreateDirectory(dataFilesPath + Path.DirectorySeparatorChar.ToString() + "Update" + Path.DirectorySeparatorChar.ToString() + "Backup");//Creo anche il backup per aggiornamento smart
            //Muovo i file se non esistono
            //Questo controllo avviene ad ogni avvio
            MuoviFile("LizardDB.sdb", percDb);
            // These results are ignored; only the ini copy affects isPrimaInstallazione.
            MuoviFile("LizardDBE.empty", percDb);
            //Muovo anche le righe di parametro dell'ini ma devo fare l'update dopo
            isPrimaInstallazione |= MuoviFile("ValbeFen.ini", dataFilesPath);
            MuoviFile("operatore1.dll", dataFilesPath);
            MuoviFile("operatore2.dll", dataFilesPath);
        }

        public static bool LanciaLizardWorkstationServer(bool ComeAdmin)
        {
            return true;
        }

        /// <summary>
        /// For each of three named inbound rules, looks the rule up and creates it only if the
        /// lookup fails. An existing rule is left as it is, even if its port differs from the
        /// current setting. Returns true when all three steps complete; any exception sets
        /// IsErroreAperturaFirewall, is logged and gives false.
        /// </summary>
        public bool StartOpenPort()
        {
            try
            {
                //http://msdn.microsoft.com/en-us/library/aa366345(v=vs.85).aspx
                Type NetFwMgr = Type.GetTypeFromCLSID(new Guid("{E2B3C97F-6AE1-41AC-817A-F6F92166D7DD}"));

                //http://msdn.microsoft.com/en-us/library/aa364724(v=VS.85).aspx
                Type NetFwRule = Type.GetTypeFromCLSID(new Guid("{2C5BC43E-3369-4C33-AB0C-BE9469677AF4}"));

                // Creates the COM object from the CLSID above and casts it to INetFwPolicy2 to
                // reach the rule collection and the active profiles.
                NetFwTypeLib.INetFwPolicy2 fwPolicy2 = (NetFwTypeLib.INetFwPolicy2)Activator.CreateInstance(NetFwMgr);
                NetFwTypeLib.INetFwRule firewallRule;
                NetFwTypeLib.INetFwRule firewallRule2;
                NetFwTypeLib.INetFwRule firewallRule3;

                firewallRule = null;
                #region inbound rule
                firewallRule = null;
                try
                {
                    // Rules.Item throws when no rule has this name; the empty catch turns that
                    // into null, which triggers creation below.
                    firewallRule = fwPolicy2.Rules.Item("LizardWorkstationServer TCP");
                }
                catch
                {
                }

                if (firewallRule == null)
                {
                    firewallRule = (NetFwTypeLib.INetFwRule)Activator.CreateInstance(NetFwRule);
                    firewallRule.Name = "LizardWorkstationServer TCP";
                    firewallRule.Description = "Accetta traffico sulla porta 8089 TCP per LizardWorkstationServer";
                    // 6 is the IP protocol number for TCP.
                    firewallRule.Protocol = 6;
                    firewallRule.LocalPorts = ReceiveBroadcast.UDPPort_ServerListen.ToString();
                    firewallRule.RemoteAddresses = "*";
                    firewallRule.Direction = NetFwTypeLib.NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
                    firewallRule.Enabled = true;
                    firewallRule.Grouping = "Lizard";
                    // Uses the profiles that are active when the rule is created; the rule does
                    // not follow later profile changes.
                    firewallRule.Profiles = fwPolicy2.CurrentProfileTypes;
                    firewallRule.Action = NetFwTypeLib.NET_FW_ACTION_.NET_FW_ACTION_ALLOW;

                    fwPolicy2.Rules.Add(firewallRule);
                }
                #endregion


                #region inbound rule UDP
                firewallRule2 = null;
                try
                {
                    firewallRule2 = fwPolicy2.Rules.Item("LizardWorkstationServer UDP");
                }
                catch
                {
                }

                if (firewallRule2 == null)
                {
                    firewallRule2 = (NetFwTypeLib.INetFwRule)Activator.CreateInstance(NetFwRule);
                    firewallRule2.Name = "LizardWorkstationServer UDP";
                    firewallRule2.Description = "Accetta traffico sulla porta 8089 UDP per LizardWorkstationServer";
                    // 17 is the IP protocol number for UDP.
                    firewallRule2.Protocol = 17;
                    firewallRule2.LocalPorts = ReceiveBroadcast.UDPPort_ServerListen.ToString();
                    firewallRule2.RemoteAddresses = "*";
                    firewallRule2.Direction = NetFwTypeLib.NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
                    firewallRule2.Enabled = true;
                    firewallRule2.Grouping = "Lizard";
                    firewallRule2.Profiles = fwPolicy2.CurrentProfileTypes;
                    firewallRule2.Action = NetFwTypeLib.NET_FW_ACTION_.NET_FW_ACTION_ALLOW;

                    fwPolicy2.Rules.Add(firewallRule2);
                }
                #endregion

                #region inbound rule UDP client
                firewallRule3 = null;
                try
                {
                    firewallRule3 = fwPolicy2.Rules.Item("LizardWorkstationServer UDP Client");
                }
                catch
                {
                }

                if (firewallRule3 == null)
                {
                    firewallRule3 = (NetFwTypeLib.INetFwRule)Activator.CreateInstance(NetFwRule);
                    firewallRule3.Name = "LizardWorkstationServer UDP Client";
                    firewallRule3.Description = "Accetta traffico sulla porta 8089 UDP per LizardWorkstationServer";
                    firewallRule3.Protocol = 17;
                    // Unlike the other two rules, this one opens the client listen port, 8090 by
                    // default.
                    firewallRule3.LocalPorts = ReceiveBroadcast.UDPPort_ClientListen.ToString();
                    firewallRule3.RemoteAddresses = "*";
                    firewallRule3.Direction = NetFwTypeLib.NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
                    firewallRule3.Enabled = true;
                    firewallRule3.Grouping = "Lizard";
                    firewallRule3.Profiles = fwPolicy2.CurrentProfileTypes;
                    firewallRule3.Action = NetFwTypeLib.NET_FW_ACTION_.NET_FW_ACTION_ALLOW;

                    fwPolicy2.Rules.Add(firewallRule3);
                }
                #endregion

                return true;
            }
            catch(Exception ex)
            {
                IsErroreAperturaFirewall = true;
                Log.writeLog("Errore apertura porta firewall: " + ex.ToString());
            }
            return false;
        }
    }
}
