/*
 * Gives TipoEsameBio the CODESAME-keyed reads of DMTipoEsameComune.
 */
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMTipoEsameBioLocal : DMTipoEsameComune<TipoEsameBio>
    {
        public static DMTipoEsameBioLocal DM;
    }
}
