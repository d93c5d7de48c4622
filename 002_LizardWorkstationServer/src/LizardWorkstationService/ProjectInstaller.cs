/*
 * Installer that InstallUtil picks up through RunInstaller(true). It registers one Windows service
 * that starts automatically and runs as LocalSystem.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace LizardWorkstationService
{
    /// <summary>
    /// Registra il servizio come LizardWorkstationService (InstallUtil LizardWorkstationService.exe).
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            ServiceProcessInstaller processo = new ServiceProcessInstaller();
            processo.Account = ServiceAccount.LocalSystem;

            ServiceInstaller servizio = new ServiceInstaller();
            // Must match the service name that UpdateFilesWS.Form1 stops and restarts when it
            // applies an update.
            servizio.ServiceName = "LizardWorkstationService";
            servizio.StartType = ServiceStartMode.Automatic;

            Installers.Add(processo);
            Installers.Add(servizio);
        }
    }
}
