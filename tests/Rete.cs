using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;

namespace Tests
{
    static class Rete
    {
        /// <summary>
        /// Una porta TCP libera su questa macchina.
        /// </summary>
        public static int PortaLibera()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        /// <summary>
        /// Esegue l'azione su un thread suo. Sotto Mono l'apertura e la chiusura di un ServiceHost
        /// lasciano sul thread una TransactionScope, e poi il database non si apre più da lì.
        /// </summary>
        public static void SuUnAltroThread(Action azione)
        {
            Exception errore = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    azione();
                }
                catch (Exception ex)
                {
                    errore = ex;
                }
            });
            t.Start();
            t.Join();
            if (errore != null)
                throw errore;
        }

        /// <summary>
        /// Un client del servizio WCF T (IServiceX risponde a indirizzo + "ServiceX").
        /// </summary>
        public static T Canale<T>(string indirizzo)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            // Sotto il test host di dotnet test la prima chiamata a un host appena aperto tarda
            // anche di un minuto
            binding.SendTimeout = TimeSpan.FromMinutes(5);
            return new ChannelFactory<T>(binding, new EndpointAddress(indirizzo + typeof(T).Name.Substring(1))).CreateChannel();
        }
    }
}
