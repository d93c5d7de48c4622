/*
 * Reads rows of the Versione table, keyed by a database-assigned ID, either one by id or all of
 * them.
 */
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMVersioneLocal : DMLocal<Versione>
    {
        public static DMVersioneLocal DM;

        public DMVersioneLocal()
            : base("ID", true)
        {
        }

        public Versione Leggi1(int ID)
        {
            return Primo("WHERE ID = @p0", ID);
        }

        public List<Versione> LeggiTutto()
        {
            // Returns all rows, in no set order.
            return Lista("");
        }
    }
}
