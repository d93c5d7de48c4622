/*
 * Reads users from the Utente table by id or username, and records the last access time.
 */
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMUtenteLocal : DMLocal<Utente>
    {
        public static DMUtenteLocal DM;

        public DMUtenteLocal()
            : base("IDUTENTE", true)
        {
        }

        public Utente Leggi1(int IDUTENTE)
        {
            return Primo("WHERE IDUTENTE = @p0", IDUTENTE);
        }

        public Utente LeggiUltimoUtente()
        {
            // Returns the user with the highest ROWID.
            return Ultimo("");
        }

        public Utente LeggiCercaUsername(string username)
        {
            // Returns the first match only; the result is null when no user has this username or
            // the query fails.
            return Primo("WHERE Username = @p0", username);
        }

        public List<Utente> LeggiTutto()
        {
            return Lista("");
        }

        public int LeggiTuttoCount()
        {
            return Conta("");
        }

        public bool UpdateUltimoAccesso(Utente o)
        {
            // Writes only UltimoAccesso, leaving the rest of the row as stored.
            return Esegui("UPDATE Utente SET UltimoAccesso = @p0 WHERE IDUTENTE = @p1", o.UltimoAccesso, o.IDUTENTE);
        }
    }
}
