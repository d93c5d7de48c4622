using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ValbeFen;

namespace LizardWorkstationServer
{
    /// <summary>
    /// Risponde alle richieste dei client che cercano il server in rete: ogni datagramma UDP
    /// ricevuto su UDPPort_ServerListen ha per risposta il nome di questa macchina, inviato al
    /// mittente sulla porta UDPPort_ClientListen.
    /// </summary>
    public class ReceiveBroadcast
    {
        public static int UDPPort_ClientListen;
        public static int UDPPort_ServerListen;
        public static ulong NumReceived;
        public static ulong NumSend;

        UdpClient udp;
        volatile bool attivo;

        public void Start()
        {
            udp = new UdpClient(UDPPort_ServerListen);
            attivo = true;
            Thread ascolto = new Thread(Ascolta);
            ascolto.IsBackground = true;
            ascolto.Start();
        }

        public void Stop()
        {
            attivo = false;
            udp.Close();
        }

        void Ascolta()
        {
            byte[] risposta = Encoding.UTF8.GetBytes(Environment.MachineName);
            while (attivo)
            {
                try
                {
                    IPEndPoint mittente = new IPEndPoint(IPAddress.Any, 0);
                    udp.Receive(ref mittente);
                    NumReceived++;
                    udp.Send(risposta, risposta.Length, new IPEndPoint(mittente.Address, UDPPort_ClientListen));
                    NumSend++;
                }
                catch (Exception ex)
                {
                    if (attivo)
                        Log.writeLog("Errore ReceiveBroadcast: " + ex.Message);
                }
            }
        }
    }
}
