/*
 * Reads and deletes procedures in the Procedura table; the key IDPROCEDURA is assigned by the
 * database.
 */
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMProceduraLocal : DMLocal<Procedura>
    {
        public static DMProceduraLocal DM;

        public DMProceduraLocal()
            : base("IDPROCEDURA", true)
        {
        }

        public Procedura Leggi1(int IDPROCEDURA)
        {
            return Primo("WHERE IDPROCEDURA = @p0", IDPROCEDURA);
        }

        public Procedura LeggiUltimaEntita()
        {
            // Returns the procedure with the highest ROWID.
            return Ultimo("");
        }

        public List<Procedura> LeggiTutto()
        {
            return Lista("");
        }

        public int LeggiTuttoCount()
        {
            return Conta("");
        }

        public bool DeleteProcedura(int IDPROCEDURA)
        {
            // Removes only the Procedura row; its steps in TipoEsameProcedura are deleted through
            // DMTipoEsameProceduraLocal.DeleteProcedura.
            return Esegui("DELETE FROM Procedura WHERE IDPROCEDURA = @p0", IDPROCEDURA);
        }
    }
}
