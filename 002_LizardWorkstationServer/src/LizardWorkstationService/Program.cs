using System.ServiceProcess;
using ValbeFen;

namespace LizardWorkstationService
{
    public static class Program
    {
        public static int NumVersioneLizardWorkstationServer = 20;

        // Il punto di ingresso principale per l'applicazione.
        /// <summary>
        /// Service1 classe che eredita da ServiceBase
        /// 
        /// Da prompt dei comandi di Visual Studio
        /// Installutil.exe LizardWorkstationService.exe
        /// Si installa il servizio, successivamente per avviarlo con .net tramite command prompt
        /// net start LizardWorkstationService
        /// 
        /// Documentazione di Microsoft:
        /// http://msdn.microsoft.com/en-us/library/bb317448.aspx
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[] { new Service1() };
            // ServiceBase.Run blocks for the life of the process and returns only after the
            // service stops. All real work begins in Service1.OnStart, not here.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
