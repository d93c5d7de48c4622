/*
 * Loads muscles from the Muscolo table, keyed by their string Codice. Results come as a list, a
 * count, a dictionary by code, or grouped into chains parsed from each muscle's Catene text.
 */
using System;
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMMuscoloLocal : DMLocal<Muscolo>
    {
        public static DMMuscoloLocal DM;

        public DMMuscoloLocal()
            : base("Codice", false)
        {
        }

        public Muscolo Leggi1(string Codice)
        {
            return Primo("WHERE Codice = @p0", Codice);
        }

        public List<Muscolo> LeggiTutto()
        {
            return Lista("");
        }

        public int LeggiTuttoCount()
        {
            return Conta("");
        }

        public Dictionary<string, Muscolo> CaricaMuscoli()
        {
            // PerChiave keys each muscle by Codice; the result is null if the read fails.
            return PerChiave();
        }

        /// <summary>
        /// I muscoli di ogni catena, con chiave il nome della catena: un muscolo sta in ogni catena
        /// che il suo campo Catene elenca (separate da ';').
        /// </summary>
        public Dictionary<string, List<Muscolo>> CaricaCateneMuscoli()
        {
            List<Muscolo> muscoli = Lista("");
            if (muscoli == null)
                return null;

            Dictionary<string, List<Muscolo>> catene = new Dictionary<string, List<Muscolo>>();
            foreach (Muscolo m in muscoli)
            {
                // A null Catene counts as no chains. For example, "A; B;;A" yields "A", " B" and
                // "A", so this muscle is added twice to chain A.
                foreach (string c in (m.Catene ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string nome = c.Trim();
                    // Entries made only of spaces survive RemoveEmptyEntries but become empty
                    // after Trim.
                    if (nome.Length == 0)
                        continue;
                    // Chain names are compared case-sensitively, so "A" and "a" become separate
                    // chains.
                    if (!catene.ContainsKey(nome))
                        catene[nome] = new List<Muscolo>();
                    catene[nome].Add(m);
                }
            }
            return catene;
        }
    }
}
