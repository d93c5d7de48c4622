/*
 * Provides shared exam queries for the Esame and EsameBio tables by joining the class constants
 * and ordering clauses into conditions for DMLocal. The key column, set by each subclass and
 * always assigned by the database, breaks ties between exams with the same Data. This keeps the
 * order stable in both directions. Reads return null or 0 and writes return false when the
 * database fails.
 */
using System;
using System.Collections.Generic;

namespace ValbeFen.Data
{
    /// <summary>
    /// Letture e scritture comuni agli esami (Esame) e agli esami biometrici (EsameBio).
    /// </summary>
    public abstract class DMEsameComune<T> : DMLocal<T> where T : class, new()
    {
        const string DelPaziente = "WHERE IDPAZIENTE = @p0";
        /// <summary>
        /// Selects the exams of every patient whose Paziente row has the given IDUTENTE, through a
        /// subquery on that table.
        /// </summary>
        const string DegliUtenti = "WHERE IDPAZIENTE IN (SELECT IDPAZIENTE FROM Paziente WHERE IDUTENTE = @p0)";

        protected DMEsameComune(string chiave)
            : base(chiave, true)
        {
        }

        /// <summary>
        /// This is a property rather than a constant because the key column name is only known per
        /// instance.
        /// </summary>
        string PerData
        {
            get { return " ORDER BY Data, " + Chiave; }
        }

        /// <summary>
        /// Sorts newest first and reverses the key too, so LIMIT/OFFSET pages stay consistent.
        /// </summary>
        string PerDataDesc
        {
            get { return " ORDER BY Data DESC, " + Chiave + " DESC"; }
        }

        public T Leggi1(int IDPAZIENTE, int ID)
        {
            return Primo(DelPaziente + " AND " + Chiave + " = @p1", IDPAZIENTE, ID);
        }

        public T LeggiPrimoEsame(int IDPAZIENTE)
        {
            return Primo(DelPaziente + PerData, IDPAZIENTE);
        }

        public T LeggiUltimoEsamePaziente(int IDPAZIENTE)
        {
            return Primo(DelPaziente + PerDataDesc, IDPAZIENTE);
        }

        /// <summary>
        /// Id dei pazienti con almeno un esame fra dtDa e dtA.
        /// </summary>
        public List<int> LeggiPazientiEsami(DateTime dtDa, DateTime dtA)
        {
            // Calls Comando directly because the result is one column of ints, not entity rows.
            // BETWEEN includes both ends, and the result is null on error.
            return Comando(null, "SELECT DISTINCT IDPAZIENTE FROM " + Tabella + " WHERE Data BETWEEN @p0 AND @p1 ORDER BY IDPAZIENTE", new object[] { dtDa, dtA }, cmd =>
            {
                List<int> id = new List<int>();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                        id.Add(Convert.ToInt32(r[0]));
                }
                return id;
            });
        }

        /// <summary>
        /// L'esame del paziente nel giorno dato.
        /// </summary>
        public T LeggiPazienteEsameData(DateTime data, int IDPAZIENTE)
        {
            // Uses a half-open range from midnight of the day to the next midnight, so any time
            // within data picks that whole day. The earliest exam of the day is returned.
            return Primo(DelPaziente + " AND Data >= @p1 AND Data < @p2" + PerData, IDPAZIENTE, data.Date, data.Date.AddDays(1));
        }

        public List<T> LeggiPazienteEsameData(DateTime dtDa, DateTime dtA, int IDPAZIENTE)
        {
            // Both ends are inclusive here, unlike the single-day overload above.
            return Lista(DelPaziente + " AND Data BETWEEN @p1 AND @p2" + PerData, IDPAZIENTE, dtDa, dtA);
        }

        public List<T> LeggiTutto()
        {
            return Lista(PerData);
        }

        public List<T> LeggiTutto(int IDPAZIENTE)
        {
            return Lista(DelPaziente + PerData, IDPAZIENTE);
        }

        /// <summary>
        /// Gli esami più recenti per primi: limit esami dopo averne saltati offset.
        /// </summary>
        public List<T> LeggiUltimiEsami(int IDPAZIENTE, int limit, int offset)
        {
            // For example, limit 10 with offset 20 gives the 21st to 30th most recent exams.
            return Lista(DelPaziente + PerDataDesc + " LIMIT @p1 OFFSET @p2", IDPAZIENTE, limit, offset);
        }

        public int LeggiTuttoCount()
        {
            // Counts every row of the table; a result of 0 can also mean the query failed.
            return Conta("");
        }

        public int LeggiTuttoCount(int IDPAZIENTE)
        {
            return Conta(DelPaziente, IDPAZIENTE);
        }

        public List<T> LeggiEsamiUtente(int IDUTENTE)
        {
            return Lista(DegliUtenti + PerData, IDUTENTE);
        }

        public int LeggiEsamiUtenteCount(int IDUTENTE)
        {
            return Conta(DegliUtenti, IDUTENTE);
        }

        /// <summary>
        /// Salva l'esame dato e lo restituisce con il suo id.
        /// </summary>
        public T CreaNuovoEsame(T es)
        {
            // Crea writes the new key into es itself and returns that same object, or null on
            // failure.
            return Crea(es);
        }

        public bool DeleteEsamiPaziente(int IDPAZIENTE)
        {
            // Returns true even when the patient has no exams.
            return Esegui("DELETE FROM " + Tabella + " " + DelPaziente, IDPAZIENTE);
        }

        public bool ExecuteVACUUM()
        {
            // VACUUM rebuilds the whole SQLite database file, not only this table.
            return Esegui("VACUUM");
        }
    }
}
