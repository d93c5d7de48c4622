/*
 * Tests the workstation server end to end: the UDP discovery responder, the service started as
 * OnStart does with its WCF hosts on free ports, and ServiceUtente's backup and update methods
 * called directly without a host. ServizioAvviato is an xUnit class fixture, so the service starts
 * once for all ServizioAvviatoTest tests and stops in the fixture's Dispose, while each test gets
 * its own CartellaDati. HostServizi.IsAccettaChiamate and the ReceiveBroadcast counters are
 * static, so the tests set the flag themselves and compare the counters with the values read
 * before acting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LizardWorkstationServer;
using LizardWorkstationServer.Servizi;
using LizardWorkstationService;
using ValbeFen;
using ValbeFen.Data;
using ValbeFen.Entita;
using Xunit;

namespace Tests
{
    public class ReceiveBroadcastTest
    {
        [Fact]
        public void OgniDatagrammaHaPerRispostaIlNomeDellaMacchina()
        {
            // Both ports are set on the static fields before the responder is built, so it listens
            // on one free port and the reply reaches the client bound to the other.
            ReceiveBroadcast.UDPPort_ServerListen = Rete.PortaLibera();
            ReceiveBroadcast.UDPPort_ClientListen = Rete.PortaLibera();
            // The counters are static and cumulative, so the test keeps their current values and
            // expects exactly one more of each.
            ulong ricevuti = ReceiveBroadcast.NumReceived;
            ulong inviati = ReceiveBroadcast.NumSend;
            ReceiveBroadcast rb = new ReceiveBroadcast();
            rb.Start();
            try
            {
                using (UdpClient client = new UdpClient(ReceiveBroadcast.UDPPort_ClientListen))
                {
                    // A five-second timeout makes a missing reply fail the test instead of
                    // blocking Receive forever.
                    client.Client.ReceiveTimeout = 5000;
                    // One byte is sent, and the machine name is expected back as UTF-8 text.
                    client.Send(new byte[] { 1 }, 1, new IPEndPoint(IPAddress.Loopback, ReceiveBroadcast.UDPPort_ServerListen));
                    IPEndPoint da = null;
                    Assert.Equal(Environment.MachineName, Encoding.UTF8.GetString(client.Receive(ref da)));
                }
                // NumSend may not yet count the reply when Receive returns, so the test polls for
                // up to 50 × 10 ms = 500 ms before asserting.
                for (int i = 0; i < 50 && ReceiveBroadcast.NumSend == inviati; i++)
                    Thread.Sleep(10);
                Assert.Equal(ricevuti + 1, ReceiveBroadcast.NumReceived);
                Assert.Equal(inviati + 1, ReceiveBroadcast.NumSend);
            }
            finally
            {
                // Stop runs in finally, so the ports are released even when an assertion fails.
                rb.Stop();
            }
        }
    }

    /// <summary>
    /// Il servizio avviato come fa OnStart, su porte libere; lo stop deve liberarle. Sotto il test
    /// host di dotnet test ogni apertura degli host rallenta le chiamate: si avvia una volta sola.
    /// </summary>
    public class ServizioAvviato : IDisposable
    {
        /// <summary>
        /// The subclass exists only so that the fixture can call OnStop.
        /// </summary>
        class ServizioDiProva : Service1
        {
            public void Ferma()
            {
                OnStop();
            }
        }

        readonly ServizioDiProva servizio = new ServizioDiProva();
        public readonly string PathDati;
        public readonly string Indirizzo;

        public ServizioAvviato()
        {
            // The static ports are replaced before StartUp; the HTTP base address below also uses
            // UDPPort_ServerListen.
            Service1.UDPPort_ServerListen = Rete.PortaLibera();
            Service1.UDPPort_ClientListen = Rete.PortaLibera();
            Rete.SuUnAltroThread(servizio.StartUp);
            // StartUp has set Istanze.PathDati. It is captured now, because each test's
            // CartellaDati moves it elsewhere.
            PathDati = Istanze.PathDati;
            Indirizzo = "http://localhost:" + Service1.UDPPort_ServerListen + "/lizardworkstation.net/";
        }

        public bool IsErroreAperturaFirewall
        {
            get { return servizio.IsErroreAperturaFirewall; }
        }

        public void Dispose()
        {
            Rete.SuUnAltroThread(servizio.Ferma);
            // Binding a UDP socket and a TCP listener to the same port afterwards shows that the
            // stop released it; either would throw if the port were still held.
            new UdpClient(Service1.UDPPort_ServerListen).Close();
            TcpListener l = new TcpListener(IPAddress.Loopback, Service1.UDPPort_ServerListen);
            l.Start();
            l.Stop();
        }
    }

    public class ServizioAvviatoTest : IClassFixture<ServizioAvviato>, IDisposable
    {
        readonly ServizioAvviato avviato;
        readonly CartellaDati dati;

        /// <summary>
        /// xUnit passes in the one shared fixture, while the CartellaDati created here moves
        /// Istanze.PathDati to a temporary folder for this test.
        /// </summary>
        public ServizioAvviatoTest(ServizioAvviato avviato)
        {
            this.avviato = avviato;
            dati = new CartellaDati();
            // One test switches this static flag off, so every test switches it back on at the
            // start.
            HostServizi.IsAccettaChiamate = true;
        }

        public void Dispose()
        {
            dati.Dispose();
        }

        T Canale<T>()
        {
            return Rete.Canale<T>(avviato.Indirizzo);
        }

        [Fact]
        public void LAvvioPreparaLaCartellaDatiEApreIlDatabase()
        {
            // The service's data folder is ValbeFen under the common application data folder,
            // holding the listed subfolders and files.
            string cartellaDati = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ValbeFen");
            Assert.Equal(cartellaDati, avviato.PathDati);
            foreach (string cartella in new[] { "Data", "In", "Out", "Update", Path.Combine("Update", "Backup") })
                Assert.True(Directory.Exists(Path.Combine(cartellaDati, cartella)), cartella);
            foreach (string file in new[] { "ValbeFen.ini", "operatore1.dll", "operatore2.dll", Path.Combine("Data", "LizardDB.sdb"), Path.Combine("Data", "LizardDBE.empty") })
                Assert.True(File.Exists(Path.Combine(cartellaDati, file)), file);
            // No licence is active after startup, so the studio id is 0.
            Assert.Equal(0, Istanze.IDSTUDIO);
            // Opening the firewall port fails here; the failure is flagged and logged, and the
            // service still starts.
            Assert.True(avviato.IsErroreAperturaFirewall);
            Assert.Contains("Errore apertura porta firewall", File.ReadAllText(Path.Combine(cartellaDati, "ValbeFen.log")));

            // This test's CartellaDati moved PathDati away, so it is set back to read the database
            // the service opened.
            Istanze.PathDati = avviato.PathDati;
            Assert.NotNull(new DMAnamnesiSezioneLocal().LeggiTutto());
        }

        [Fact]
        public void OgniServizioRispondeEIDatiScrittiSiRileggono()
        {
            // Each service answers at the base address followed by its interface name without the
            // leading I.
            Assert.Equal("TEST OK", Canale<IServicePaziente>().Test());
            Assert.Equal("TEST OK", Canale<IServiceUtente>().Test());
            Assert.Equal("TEST OK", Canale<IServiceLicenza>().Test());
            Assert.Equal("TEST OK", Canale<IServiceVersione>().Test());
            Assert.Equal("TEST OK", Canale<IServiceEsame>().Test());
            Assert.Equal("TEST OK", Canale<IServiceEsameBio>().Test());
            Assert.Equal("TEST OK", Canale<IServiceAnamnesiSezione>().Test());
            Assert.Equal("TEST OK", Canale<IServiceAnamnesiTipologia>().Test());
            Assert.Equal("TEST OK", Canale<IServiceAnamnesi>().Test());
            Assert.Equal("TEST OK", Canale<IServiceMuscolo>().Test());
            Assert.Equal("TEST OK", Canale<IServiceProcedura>().Test());
            Assert.Equal("TEST OK", Canale<IServiceTipoEsameProcedura>().Test());
            Assert.Equal("TEST OK", Canale<IServiceTipoEsame>().Test());
            Assert.Equal("TEST OK", Canale<IServiceTipoEsameBio>().Test());

            IServicePaziente pazienti = Canale<IServicePaziente>();
            Assert.True(pazienti.Insert(new Paziente { IDUTENTE = 3, Cognome = "Neri", Nome = "Ada" }));
            Paziente neri = pazienti.LeggiCercaCognome1(3, "ne").Single();

            IServiceEsameBio esami = Canale<IServiceEsameBio>();
            // The exam created for the new patient must be the one LeggiUltimiEsami returns when
            // taking 1 and skipping none, with the same id, type name and duration of 30.
            EsameBio_Factory creato = esami.CreaNuovoEsameIstanza(1, neri.IDPAZIENTE, 30, EsameBioEnum.Baropodometrico);
            EsameBio_Factory letto = esami.LeggiUltimiEsami(neri.IDPAZIENTE, 1, 0).Single();
            Assert.Equal(creato.IDESAMEBIO, letto.IDESAMEBIO);
            Assert.Equal("Baropodometrico", letto.CODESAME);
            Assert.Equal(30, letto.Durata);

            IServiceAnamnesiTipologia tipologie = Canale<IServiceAnamnesiTipologia>();
            Assert.True(tipologie.Insert(new AnamnesiTipologia { CODANAMNESI = "F1", IDSEZIONE = 4 }));
            Dictionary<int, List<AnamnesiTipologia>> perSezione = tipologie.CaricaTipologieAnamnesi(new List<AnamnesiSezione> { new AnamnesiSezione { IDSEZIONE = 4 } });
            Assert.Equal(4, tipologie.CaricaTipologieAnamnesiCod(perSezione)["F1"].IDSEZIONE);
        }

        [Fact]
        public void LeInformazioniDelServizioDiconoStudioChiamateEClient()
        {
            // With this licence stored, GetInfoServizio reports studio 42.
            Assert.True(Canale<IServiceLicenza>().Insert(new Licenza { IDSTUDIO = 42, Titolare = "Studio" }));

            HostServiziInfo info = Canale<IServiceUtente>().GetInfoServizio(true);
            Assert.Equal(42, info.IDSTUDIO);
            // NumCall must match the static counter and include this call; with true, ListaClient
            // holds the client addresses, here the loopback address.
            Assert.Equal(HostServizi.NumCall, info.NumCall);
            Assert.True(info.NumCall >= 1);
            Assert.Contains("127.0.0.1", info.ListaClient);
            Assert.Equal(info.ListaClient.Count, info.NumClients);
            Assert.Equal(ReceiveBroadcast.NumReceived, info.NumReceivedBroadcast);
            Assert.Equal(ReceiveBroadcast.NumSend, info.NumSentBroadcast);
            Assert.Equal(Program.NumVersioneLizardWorkstationServer, info.VersioneWS);
            // With false, no client list is sent.
            Assert.Null(Canale<IServiceUtente>().GetInfoServizio(false).ListaClient);
        }

        [Fact]
        public void SenzaAccettareChiamateIServiziRifiutano()
        {
            // Turning the flag off makes each call return its failure value: null, 0, false, and
            // 10 for a restore. The finally switches it back on because the service is shared
            // between tests.
            HostServizi.IsAccettaChiamate = false;
            try
            {
                Assert.Null(Canale<IServicePaziente>().LeggiTutto());
                Assert.Equal(0, Canale<IServiceEsame>().LeggiTuttoCount());
                Assert.False(Canale<IServiceUtente>().EseguiBackupRemoto(1, "PK", ""));
                Assert.Equal(10, Canale<IServiceUtente>().RipristinaBackupRemoto(1, "PK", ""));
            }
            finally
            {
                HostServizi.IsAccettaChiamate = true;
            }
        }
    }

    public class BackupTest : IDisposable
    {
        readonly CartellaDati dati = new CartellaDati();
        /// <summary>
        /// ServiceUtente is built directly without a host and works on this test's CartellaDati.
        /// </summary>
        readonly ServiceUtente servizio = new ServiceUtente();
        readonly DMPazienteLocal pazienti = new DMPazienteLocal();

        public BackupTest()
        {
            HostServizi.IsAccettaChiamate = true;
        }

        public void Dispose()
        {
            dati.Dispose();
        }

        [Fact]
        public void IlBackupConPasswordSiRipristinaSoloConLaStessa()
        {
            pazienti.Insert(new Paziente { Cognome = "Salvato" });
            // The patient inserted after this backup must be gone once the backup is restored.
            Assert.True(servizio.EseguiBackupRemoto(1, "PK", "segreta"));
            pazienti.Insert(new Paziente { Cognome = "Dopo" });

            // A wrong password returns 5. The right one returns 0, restores the saved database and
            // keeps the replaced file in Data as LizardDB-OLD-*.sdb.
            Assert.Equal(5, servizio.RipristinaBackupRemoto(1, "PK", "sbagliata"));
            Assert.Equal(0, servizio.RipristinaBackupRemoto(1, "PK", "segreta"));
            Assert.Equal(new[] { "Salvato" }, pazienti.LeggiTutto().Select(p => p.Cognome));
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(dati.Percorso, "Data"), "LizardDB-OLD-*.sdb"));
            // Calls are accepted again once the restore is done.
            Assert.True(HostServizi.IsAccettaChiamate);
        }

        [Fact]
        public void IlBackupSenzaPasswordSiRipristinaENessunBackupDa1()
        {
            // Studio 2 has no backup yet, so the restore returns 1.
            Assert.Equal(1, servizio.RipristinaBackupRemoto(2, "PK", ""));
            pazienti.Insert(new Paziente { Cognome = "Salvato" });
            // A backup made with a null password restores with an empty one.
            Assert.True(servizio.EseguiBackupRemoto(2, "PK", null));
            pazienti.Insert(new Paziente { Cognome = "Dopo" });

            Assert.Equal(0, servizio.RipristinaBackupRemoto(2, "PK", ""));
            Assert.Equal(new[] { "Salvato" }, pazienti.LeggiTutto().Select(p => p.Cognome));
        }
    }

    public class AggiornamentoTest : IDisposable
    {
        readonly CartellaDati dati = new CartellaDati();
        readonly ServiceUtente servizio = new ServiceUtente();

        public AggiornamentoTest()
        {
            // The archives go to the Update folder under PathDati, which CartellaDati does not
            // create.
            Directory.CreateDirectory(Path.Combine(dati.Percorso, "Update"));
        }

        public void Dispose()
        {
            dati.Dispose();
        }

        [Fact]
        public void LAggiornamentoRifiutaPasswordSbagliataENomiFuoriDallaCartella()
        {
            byte[] zip = { 1, 2, 3 };
            // A wrong or null password is refused, and so is a name that would lead out of Update;
            // nothing is written inside or outside the folder.
            Assert.False(servizio.EseguiAggiornamento("sbagliata", "a.zip", null, zip, null));
            Assert.False(servizio.EseguiAggiornamento(null, "a.zip", null, zip, null));
            Assert.False(servizio.EseguiAggiornamento("<UPDATE_PASSWORD>", Path.Combine("..", "fuori.zip"), null, zip, null));
            Assert.False(File.Exists(Path.Combine(dati.Percorso, "fuori.zip")));
            Assert.Empty(Directory.GetFiles(Path.Combine(dati.Percorso, "Update")));
        }

        [Fact]
        public void LAggiornamentoSalvaIFileEAvviaUpdateFilesWS()
        {
            byte[] lud = { 1, 2 };
            byte[] luws = { 3 };
            // With the accepted password, both archives are written under Update with the given
            // names and bytes.
            Assert.True(servizio.EseguiAggiornamento("<UPDATE_PASSWORD>", "lud.zip", "luws.zip", lud, luws));
            Assert.Equal(lud, File.ReadAllBytes(Path.Combine(dati.Percorso, "Update", "lud.zip")));
            Assert.Equal(luws, File.ReadAllBytes(Path.Combine(dati.Percorso, "Update", "luws.zip")));
        }
    }
}
