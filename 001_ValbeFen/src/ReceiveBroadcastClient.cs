namespace ValbeFen
{
    /// <summary>
    /// Lato client della ricerca del server in rete: porte UDP su cui il client ascolta le
    /// risposte e su cui il server ascolta le richieste.
    /// </summary>
    public class ReceiveBroadcastClient
    {
        public static int UDPPort_ClientListen;
        public static int UDPPort_ServerListen;
    }
}
