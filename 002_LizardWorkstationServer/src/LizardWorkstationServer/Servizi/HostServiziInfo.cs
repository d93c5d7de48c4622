/*
 * Snapshot of the running server, returned as a data contract: studio code, call and client
 * counts, UDP discovery counters, version text and numbers, and the list of clients.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LizardWorkstationServer.Servizi
{
    /// <summary>
    /// Stato del servizio in esecuzione, restituito da ServiceUtente.GetInfoServizio.
    /// </summary>
    [DataContract]
    public class HostServiziInfo
    {
        [DataMember]
        public int IDSTUDIO { get; set; }

        /// <summary>
        /// Uses the same ulong type as the server's own counters, so large totals fit.
        /// </summary>
        [DataMember]
        public ulong NumCall { get; set; }

        [DataMember]
        public int NumClients { get; set; }

        [DataMember]
        public ulong NumReceivedBroadcast { get; set; }

        [DataMember]
        public ulong NumSentBroadcast { get; set; }

        [DataMember]
        public string Versione { get; set; }

        [DataMember]
        public int VersioneBuild { get; set; }

        [DataMember]
        public int VersioneWS { get; set; }

        [DataMember]
        public List<string> ListaClient { get; set; }
    }
}
