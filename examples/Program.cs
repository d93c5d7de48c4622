using System;
using System.Threading;
using ValbeFen;

namespace Esempio
{
    /// <summary>
    /// Usa la libreria ValbeFen come un chiamante: messaggi vocali, suoni e testi di errore.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // Voce "P" in italiano: riproduce "avanti_P"
            Audio.voc = "P";
            Audio.SuonaVoce("avanti");

            // Voce "G" in inglese: riproduce "en_EsameCompletato_G"
            Audio.lingua_set = "en";
            Audio.voc = "G";
            Audio.SuonaVoce("EsameCompletato");

            Audio.SuonaSuono("via");

            // Con il muto non viene riprodotto nulla
            Audio.mute = true;
            Audio.SuonaVoce("avanti");
            Audio.mute = false;

            Audio.TestAudioCheck();

            Console.WriteLine(Errori.ERR_Attivazione_1);
            Thread.Sleep(500);
        }
    }
}
