/*
 * Reads and deletes anamnesis entries in the local Anamnesi table by building WHERE clauses for
 * the generic DMLocal helpers, filtering by entry id, by patient, or by patient and section.
 */
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMAnamnesiLocal : DMLocal<Anamnesi>
    {
        public static DMAnamnesiLocal DM;

        /// <summary>
        /// The database assigns IDANAMNESI, so inserts leave it out and write the new rowid back
        /// into the entity.
        /// </summary>
        public DMAnamnesiLocal()
            : base("IDANAMNESI", true)
        {
        }

        public Anamnesi Leggi1(int IDANAMNESI)
        {
            return Primo("WHERE IDANAMNESI = @p0", IDANAMNESI);
        }

        public List<Anamnesi> LeggiPaziente(int IDPAZIENTE)
        {
            return Lista("WHERE IDPAZIENTE = @p0", IDPAZIENTE);
        }

        public List<Anamnesi> LeggiPazienteSezione(int IDPAZIENTE, int IDSEZIONE)
        {
            return Lista("WHERE IDPAZIENTE = @p0 AND IDSEZIONE = @p1", IDPAZIENTE, IDSEZIONE);
        }

        /// <summary>
        /// Returns true even when no row matches, and false only on a database error.
        /// </summary>
        public bool DeleteAnamnesiSezione(int IDSEZIONE)
        {
            return Esegui("DELETE FROM Anamnesi WHERE IDSEZIONE = @p0", IDSEZIONE);
        }

        public bool DeleteAnamnesiPaziente(int IDPAZIENTE)
        {
            return Esegui("DELETE FROM Anamnesi WHERE IDPAZIENTE = @p0", IDPAZIENTE);
        }
    }
}
