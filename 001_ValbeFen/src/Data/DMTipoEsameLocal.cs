/*
 * Provides the exam-type reads from DMTipoEsameComune, plus a VACUUM of the whole database.
 */
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMTipoEsameLocal : DMTipoEsameComune<TipoEsame>
    {
        public static DMTipoEsameLocal DM;

        public bool ExecuteVACUUM()
        {
            return Esegui("VACUUM");
        }
    }
}
