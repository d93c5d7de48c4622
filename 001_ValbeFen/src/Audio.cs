/*
 * Plays sounds stored as RisorseAudio resources through SoundPlayer, unless the shared mute flag
 * is set. SuonaVoce builds the resource name from voc and lingua_set first; any failed lookup or
 * playback is silently swallowed.
 */
using System.Media;


namespace ValbeFen
{
	public static class Audio
	{
		public static string voc = "P";
		public static bool mute = false;
		public static string lingua_set = "";

		public static void SuonaVoce(string NomeRisorsaVoce)
		{
			if (mute) return;
			// With voc empty the name stays as given, so lingua_set is ignored too.
			if (voc.Length>0)
			{
				if (lingua_set.Length>0)
				{
					// For example, lingua_set "X" and voc "P" turn "Test" into "X_Test_P".
					NomeRisorsaVoce = lingua_set + "_" + NomeRisorsaVoce + "_" + voc;
				}
				else
				{
				NomeRisorsaVoce = NomeRisorsaVoce + "_" + voc;
				}

			}
			try
			{
				SoundPlayer Riproduttore_suoni = new SoundPlayer(RisorseAudio.ResourceManager.GetStream(NomeRisorsaVoce));
				Riproduttore_suoni.Play();
			}
			catch{}
		}

		public static void SuonaSuono(string NomeRisorsaVoce)
		{
			if (mute) return;
			try
			{
				SoundPlayer Riproduttore_suoni = new SoundPlayer(RisorseAudio.ResourceManager.GetStream(NomeRisorsaVoce));
				Riproduttore_suoni.Play();
			}
			catch{}
		}

		private static void TestAudio()
		{
			SuonaVoce("Test");
		}

		public static void TestAudioCheck()
		{
			try
			{
				SoundPlayer Riproduttore_suoni = new SoundPlayer(RisorseAudio.ResourceManager.GetStream("TestVuoto"));
				Riproduttore_suoni.Play();
			}
			catch{}
		}

	}
}
