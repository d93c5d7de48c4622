/*
 * Reads anamnesis sections from the local AnamnesiSezione table, either one by id or all of them.
 */
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMAnamnesiSezioneLocal : DMLocal<AnamnesiSezione>
    {
        public static DMAnamnesiSezioneLocal DM;

        public DMAnamnesiSezioneLocal()
            : base("IDSEZIONE", true)
        {
        }

        public AnamnesiSezione Leggi1(int IDSEZIONE)
        {
            return Primo("WHERE IDSEZIONE = @p0", IDSEZIONE);
        }

        public List<AnamnesiSezione> LeggiTutto()
        {
            // An empty condition selects every row with no ORDER BY, so the order is not fixed;
            // the result is null if the query fails.
            return Lista("");
        }
    }
}
