/*
 * Tests the local data managers, each test on its own temporary data folder. Every test class
 * instance builds a CartellaDati, which points Istanze.PathDati at it and runs Istanze.Startup,
 * and Dispose deletes the folder again. The tests cover reapplying the schema, patient surname
 * searches and their filters, exam reads by offset and by day, patients with exams in a period,
 * muscle chains, anamnesis types, cascading deletion of procedure steps and the results returned
 * when the database can't be opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValbeFen;
using ValbeFen.Data;
using ValbeFen.Entita;
using Xunit;

namespace Tests
{
    public class DatiTest : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from an empty database.
        /// </summary>
        readonly CartellaDati dati = new CartellaDati();

        public void Dispose()
        {
            dati.Dispose();
        }

        /// <summary>
        /// Inserts a patient born on 1 May 1980 and returns it as read back by LeggiUltimoPaziente,
        /// so the caller has the IDPAZIENTE the database gave it.
        /// </summary>
        static Paziente NuovoPaziente(DMPazienteLocal dm, int utente, int canale, string cognome)
        {
            Paziente p = new Paziente { IDUTENTE = utente, Canale = canale, Cognome = cognome, Nome = "N", DataNascita = new DateTime(1980, 5, 1) };
            Assert.True(dm.Insert(p));
            return dm.LeggiUltimoPaziente();
        }

        [Fact]
        public void LoSchemaSiRiapplicaAOgniAvvioSenzaPerdereDati()
        {
            DMUtenteLocal dm = new DMUtenteLocal();
            Assert.True(dm.Insert(new Utente { Username = "mario" }));
            // Running Startup again over the same folder must keep the user inserted before it.
            Istanze.Startup();
            Assert.Equal("mario", dm.LeggiCercaUsername("mario").Username);
        }

        [Fact]
        public void RicercaPazientiPerCognomeUtenteCanaleListaEIntervallo()
        {
            DMPazienteLocal dm = new DMPazienteLocal();
            Paziente rossi = NuovoPaziente(dm, 1, 1, "Rossi");
            Paziente rossini = NuovoPaziente(dm, 1, 2, "ROSSINI");
            NuovoPaziente(dm, 2, 1, "Rossetti");
            NuovoPaziente(dm, 1, 1, "Bianchi");
            NuovoPaziente(dm, 1, 1, "Carli");
            NuovoPaziente(dm, 1, 1, "Verdi");

            // The search ignores case, so "ross" also finds ROSSINI, and the results come in
            // alphabetical order ignoring case: Rossetti, Rossi, ROSSINI.
            Assert.Equal(new[] { "Rossetti", "Rossi", "ROSSINI" }, dm.LeggiCercaCognome("ross").Select(p => p.Cognome));
            // Restricting to user 1 drops Rossetti, who belongs to user 2.
            Assert.Equal(new[] { "Rossi", "ROSSINI" }, dm.LeggiCercaCognome(1, "rOSS").Select(p => p.Cognome));
            // The third argument restricts to channel 2, which leaves only ROSSINI.
            Assert.Equal(new[] { "ROSSINI" }, dm.LeggiCercaCognome(1, "Ross", 2).Select(p => p.Cognome));
            // The id list restricts further: both Rossi and ROSSINI are on it, but ROSSINI is on
            // channel 2, so only Rossi remains.
            Assert.Equal(new[] { "Rossi" }, dm.LeggiCercaCognome(1, "Ross", 1, new List<int> { rossi.IDPAZIENTE, rossini.IDPAZIENTE }).Select(p => p.Cognome));
            // An empty id list gives no patients; it does not switch the filter off.
            Assert.Empty(dm.LeggiCercaCognome(1, "Ross", 1, new List<int>()));
            // Two letters give a range of surnames: "b" to "c" yields Bianchi and Carli but not
            // Verdi.
            Assert.Equal(new[] { "Bianchi", "Carli" }, dm.LeggiCercaCognome(1, "b", "c").Select(p => p.Cognome));
            // The query time of 10:00 still matches a birth date stored without a time, so only
            // the date part is compared.
            Assert.Equal(rossi.IDPAZIENTE, dm.LeggiCognomeNome(1, "Rossi", "N", new DateTime(1980, 5, 1, 10, 0, 0)).IDPAZIENTE);
        }

        [Fact]
        public void GliUltimiEsamiSiLeggonoAPagine()
        {
            DMEsameLocal dm = new DMEsameLocal();
            DateTime giorno = new DateTime(2024, 3, 1);
            // Five exams of patient 7 on consecutive days, each with Durata equal to its day
            // offset (0 to 4), so that the results can be identified.
            for (int i = 0; i < 5; i++)
                Assert.NotNull(dm.CreaNuovoEsame(new Esame { IDPAZIENTE = 7, Data = giorno.AddDays(i), Durata = i }));
            // A later exam of patient 8 must never appear in patient 7's reads.
            dm.CreaNuovoEsame(new Esame { IDPAZIENTE = 8, Data = giorno.AddDays(10) });

            // The second argument is how many to take and the third how many of the newest to
            // skip. Newest first the durations run 4, 3, 2, 1, 0, so skipping 1 and taking 2 gives
            // 3, 2.
            Assert.Equal(new[] { 3, 2 }, dm.LeggiUltimiEsami(7, 2, 1).Select(e => e.Durata));
            // Skipping 4 leaves only the oldest exam, even though 10 are asked for.
            Assert.Equal(new[] { 0 }, dm.LeggiUltimiEsami(7, 10, 4).Select(e => e.Durata));
            Assert.Equal(4, dm.LeggiUltimoEsamePaziente(7).Durata);
            Assert.Equal(0, dm.LeggiPrimoEsame(7).Durata);
            // A time of 15:00 on day 2 finds that day's exam, so the lookup goes by calendar day.
            Assert.Equal(2, dm.LeggiPazienteEsameData(giorno.AddDays(2).AddHours(15), 7).Durata);
        }

        [Fact]
        public void PazientiConEsamiBiometriciNelPeriodo()
        {
            DMEsameBioLocal dm = new DMEsameBioLocal();
            dm.CreaNuovoEsame(new EsameBio { IDPAZIENTE = 1, Data = new DateTime(2024, 1, 10) });
            dm.CreaNuovoEsame(new EsameBio { IDPAZIENTE = 2, Data = new DateTime(2024, 2, 10) });
            dm.CreaNuovoEsame(new EsameBio { IDPAZIENTE = 2, Data = new DateTime(2024, 2, 12) });
            dm.CreaNuovoEsame(new EsameBio { IDPAZIENTE = 3, Data = new DateTime(2024, 4, 1) });

            // Only patient 2 has exams between 1 February and 1 March, and it is listed once even
            // though it has two.
            Assert.Equal(new[] { 2 }, dm.LeggiPazientiEsami(new DateTime(2024, 2, 1), new DateTime(2024, 3, 1)));
            // An exam exactly on the end date counts, so this period gives patients 1 and 2, in
            // ascending order.
            Assert.Equal(new[] { 1, 2 }, dm.LeggiPazientiEsami(new DateTime(2024, 1, 1), new DateTime(2024, 2, 10)));
        }

        [Fact]
        public void UnMuscoloStaInOgniCatenaCheElenca()
        {
            DMMuscoloLocal dm = new DMMuscoloLocal();
            // Catene lists chain names separated by semicolons; the space after the semicolon must
            // not end up in the key, as the Flessoria lookup shows.
            dm.Insert(new Muscolo { Codice = "PS", Descrizione = "Psoas", Catene = "Anteriore; Flessoria" });
            dm.Insert(new Muscolo { Codice = "RA", Descrizione = "Retto addominale", Catene = "Anteriore" });

            Dictionary<string, List<Muscolo>> catene = dm.CaricaCateneMuscoli();
            Assert.Equal(new[] { "PS", "RA" }, catene["Anteriore"].Select(m => m.Codice));
            Assert.Equal(new[] { "PS" }, catene["Flessoria"].Select(m => m.Codice));
            Assert.Equal("Psoas", dm.CaricaMuscoli()["PS"].Descrizione);
        }

        [Fact]
        public void TipologieAnamnesiPerSezioneEPerCodice()
        {
            DMAnamnesiTipologiaLocal dm = new DMAnamnesiTipologiaLocal();
            dm.Insert(new AnamnesiTipologia { CODANAMNESI = "A1", IDSEZIONE = 1 });
            dm.Insert(new AnamnesiTipologia { CODANAMNESI = "A2", IDSEZIONE = 1 });
            dm.Insert(new AnamnesiTipologia { CODANAMNESI = "B1", IDSEZIONE = 2 });

            // Every requested section gets a key, even section 3, which has no types; section 2
            // was not requested and gets no key.
            Dictionary<int, List<AnamnesiTipologia>> perSezione = dm.CaricaTipologieAnamnesi(new List<AnamnesiSezione> { new AnamnesiSezione { IDSEZIONE = 1 }, new AnamnesiSezione { IDSEZIONE = 3 } });
            Assert.Equal(new[] { 1, 3 }, perSezione.Keys.OrderBy(k => k));
            Assert.Equal(new[] { "A1", "A2" }, perSezione[1].Select(t => t.CODANAMNESI));
            Assert.Empty(perSezione[3]);

            // The code lookup is built from the per-section lists, so B1 of the unrequested
            // section 2 is absent.
            Dictionary<string, AnamnesiTipologia> perCodice = dm.CaricaTipologieAnamnesiCod(perSezione);
            Assert.Equal(new[] { "A1", "A2" }, perCodice.Keys.OrderBy(k => k));
            Assert.Equal(1, perCodice["A2"].IDSEZIONE);
        }

        [Fact]
        public void IPassiDiUnaProceduraSiCancellanoConLei()
        {
            DMTipoEsameProceduraLocal dm = new DMTipoEsameProceduraLocal();
            dm.Insert(new TipoEsameProcedura { IDPROCEDURA = 1, CODESAME = "X" });
            dm.Insert(new TipoEsameProcedura { IDPROCEDURA = 1, CODESAME = "Y" });
            dm.Insert(new TipoEsameProcedura { IDPROCEDURA = 2, CODESAME = "X" });
            Assert.Equal(2, dm.LeggiProceduraCount(1));

            // Deleting procedure 1 removes both of its steps and leaves procedure 2's step alone.
            Assert.True(dm.DeleteProcedura(1));
            Assert.Empty(dm.LeggiProcedura(1));
            Assert.Equal(1, dm.LeggiProceduraCount(2));
        }

        [Fact]
        public void UnErroreDelDatabaseDaNullZeroOFalse()
        {
            DMProceduraLocal dm = new DMProceduraLocal();
            // With PathDati pointing at a folder that doesn't exist, the database can't be opened.
            // The managers report this as null for lists, 0 for counts and false for writes,
            // rather than throwing.
            Istanze.PathDati = System.IO.Path.Combine(dati.Percorso, "manca");
            Assert.Null(dm.LeggiTutto());
            Assert.Equal(0, dm.LeggiTuttoCount());
            Assert.False(dm.Insert(new Procedura()));
        }
    }
}
