/*
 * Checks that every clip property of RisorseAudio holds a non-empty stream and every string
 * property of Errori is non-empty, then plays a German voice, a sound and the audio check, which
 * must return without throwing even when no audio device is present.
 */
using System.IO;
using System.Reflection;
using ValbeFen;
using Xunit;

namespace Tests
{
    public class AudioTest
    {
        [Fact]
        public void LeClipEITestiDiErroreSiTrovanoNelleRisorse()
        {
            foreach (PropertyInfo p in typeof(RisorseAudio).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // Only UnmanagedMemoryStream properties count as clips; other static properties of
                // the class are skipped.
                if (p.PropertyType != typeof(UnmanagedMemoryStream))
                    continue;
                Stream clip = (Stream)p.GetValue(null);
                Assert.True(clip != null && clip.Length > 0, p.Name);
            }
            foreach (PropertyInfo p in typeof(Errori).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (p.PropertyType == typeof(string))
                    Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name);
            }

            // Senza dispositivo audio la riproduzione non deve dare errori
            Audio.lingua_set = "de";
            Audio.SuonaVoce("PedanaOK");
            Audio.SuonaSuono("via");
            Audio.TestAudioCheck();
            // The language is static, so it is cleared to keep it out of other tests.
            Audio.lingua_set = "";
        }
    }
}
