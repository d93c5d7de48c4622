/*
 * Reads, counts and deletes the steps that link exam types to a procedure in the
 * TipoEsameProcedura table. Each step has its own database-assigned IDESAMEPROCEDURA and is
 * filtered by IDPROCEDURA.
 */
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMTipoEsameProceduraLocal : DMLocal<TipoEsameProcedura>
    {
        public static DMTipoEsameProceduraLocal DM;

        public DMTipoEsameProceduraLocal()
            : base("IDESAMEPROCEDURA", true)
        {
        }

        public TipoEsameProcedura Leggi1(int IDESAMEPROCEDURA)
        {
            return Primo("WHERE IDESAMEPROCEDURA = @p0", IDESAMEPROCEDURA);
        }

        public List<TipoEsameProcedura> LeggiProcedura(int IDPROCEDURA)
        {
            // There is no ORDER BY, so steps come back in whatever order SQLite returns them.
            return Lista("WHERE IDPROCEDURA = @p0", IDPROCEDURA);
        }

        public int LeggiProceduraCount(int IDPROCEDURA)
        {
            // Returns 0 both when the procedure has no steps and when the query fails.
            return Conta("WHERE IDPROCEDURA = @p0", IDPROCEDURA);
        }

        public List<TipoEsameProcedura> LeggiTutto()
        {
            return Lista("");
        }

        public int LeggiTuttoCount()
        {
            return Conta("");
        }

        public TipoEsameProcedura LeggiUltimaEntita()
        {
            // Returns the step with the highest ROWID across all procedures.
            return Ultimo("");
        }

        /// <summary>
        /// Cancella i passi della procedura.
        /// </summary>
        public bool DeleteProcedura(int IDPROCEDURA)
        {
            return Esegui("DELETE FROM TipoEsameProcedura WHERE IDPROCEDURA = @p0", IDPROCEDURA);
        }
    }
}
