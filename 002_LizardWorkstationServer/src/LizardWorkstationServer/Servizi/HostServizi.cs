using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace LizardWorkstationServer.Servizi
{
    /// <summary>
    /// Apre un ServiceHost per ognuno dei servizi WCF, a http://localhost:porta/nome/NomeServizio,
    /// e conta le chiamate e i client che le fanno.
    /// </summary>
    public static class HostServizi
    {
        static readonly Type[] Servizi =
        {
            typeof(ServicePaziente), typeof(ServiceUtente), typeof(ServiceLicenza), typeof(ServiceVersione),
            typeof(ServiceEsame), typeof(ServiceEsameBio), typeof(ServiceAnamnesiSezione), typeof(ServiceAnamnesiTipologia),
            typeof(ServiceAnamnesi), typeof(ServiceMuscolo), typeof(ServiceProcedura), typeof(ServiceTipoEsameProcedura),
            typeof(ServiceTipoEsame), typeof(ServiceTipoEsameBio)
        };

        static readonly List<ServiceHost> hosts = new List<ServiceHost>();
        static readonly List<string> clients = new List<string>();
        static ulong numCall;

        public static bool IsAccettaChiamate { get; set; }

        public static ulong NumCall
        {
            get { return numCall; }
        }

        public static int NumClients
        {
            get
            {
                lock (clients)
                    return clients.Count;
            }
        }

        /// <param name="sicuro">true per la sicurezza di trasporto (https)</param>
        public static void Start(string nome, int porta, bool sicuro)
        {
            BasicHttpBinding binding = new BasicHttpBinding(sicuro ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            // I file di aggiornamento e di backup viaggiano interi in un messaggio
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;

            // Sotto Mono ogni host tiene quattro thread del pool in attesa delle richieste: il minimo
            // del pool deve bastare per tutti e per le chiamate, o queste aspettano che il pool cresca.
            int minimoThread, minimoIO;
            ThreadPool.GetMinThreads(out minimoThread, out minimoIO);
            ThreadPool.SetMinThreads(Math.Max(minimoThread, Servizi.Length * 8), minimoIO);

            string indirizzo = (sicuro ? "https" : "http") + "://localhost:" + porta + "/" + nome + "/";
            foreach (Type servizio in Servizi)
            {
                ServiceHost host = new ServiceHost(servizio, new Uri(indirizzo + servizio.Name));
                host.AddServiceEndpoint(servizio.GetInterfaces()[0], binding, "");
                host.Open();
                lock (hosts)
                    hosts.Add(host);
            }
            IsAccettaChiamate = true;
        }

        public static void Close()
        {
            lock (hosts)
            {
                foreach (ServiceHost host in hosts)
                    host.Close();
                hosts.Clear();
            }
        }

        /// <summary>
        /// Conta la chiamata e annota l'indirizzo del client che la fa.
        /// </summary>
        public static void AddCall()
        {
            numCall++;
            OperationContext contesto = OperationContext.Current;
            if (contesto == null || !contesto.IncomingMessageProperties.ContainsKey(RemoteEndpointMessageProperty.Name))
                return;
            string indirizzo = ((RemoteEndpointMessageProperty)contesto.IncomingMessageProperties[RemoteEndpointMessageProperty.Name]).Address;
            lock (clients)
            {
                if (!clients.Contains(indirizzo))
                    clients.Add(indirizzo);
            }
        }

        public static List<string> GetClientsConnessi()
        {
            lock (clients)
                return new List<string>(clients);
        }
    }
}
