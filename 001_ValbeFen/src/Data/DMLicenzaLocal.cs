/*
 * Reads licences from the Licenza table, keyed by study id, and updates their product key.
 */
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMLicenzaLocal : DMLocal<Licenza>
    {
        public static DMLicenzaLocal DM;

        /// <summary>
        /// IDSTUDIO is not generated, so an insert keeps the id set on the entity.
        /// </summary>
        public DMLicenzaLocal()
            : base("IDSTUDIO", false)
        {
        }

        public Licenza Leggi1(int IDSTUDIO)
        {
            return Primo("WHERE IDSTUDIO = @p0", IDSTUDIO);
        }

        public List<Licenza> LeggiTutto()
        {
            return Lista("");
        }

        public bool UpdateProductKey(Licenza o)
        {
            // Writes only ProductKey; the other columns of the row stay as stored.
            return Esegui("UPDATE Licenza SET ProductKey = @p0 WHERE IDSTUDIO = @p1", o.ProductKey, o.IDSTUDIO);
        }
    }
}
