/*
 * Queries the Paziente table by user, channel, surname prefix or surname range, and optionally by
 * a list of allowed patient ids. Results are sorted by surname and then name, ignoring case. The
 * private helpers build SQL fragments whose placeholder numbers must line up with the values
 * passed. CognomeIniziaCon and SoloPazienti are told which @p index to use, and Valori puts the
 * fixed values first and the list ids after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMPazienteLocal : DMLocal<Paziente>
    {
        public static DMPazienteLocal DM;

        /// <summary>
        /// When surnames are equal, rows are sorted by name; both comparisons ignore case.
        /// </summary>
        const string PerCognome = " ORDER BY Cognome COLLATE NOCASE, Nome COLLATE NOCASE";

        public DMPazienteLocal()
            : base("IDPAZIENTE", true)
        {
        }

        /// <summary>
        /// Cognomi che iniziano con il parametro @p{i}, senza distinguere maiuscole e minuscole.
        /// </summary>
        static string CognomeIniziaCon(int i)
        {
            // Compares the first length(prefix) characters, so "ros" matches "Rossi"; an empty
            // prefix matches every surname.
            return "substr(Cognome, 1, length(@p" + i + ")) = @p" + i + " COLLATE NOCASE";
        }

        /// <summary>
        /// Solo i pazienti della lista, i cui id seguono come parametri @p{primo}, @p{primo+1}, ...
        /// </summary>
        static string SoloPazienti(int primo, List<int> ListaPazientiIN)
        {
            // With primo 3 and ids [7, 9], this gives "IDPAZIENTE IN (@p3, @p4)".
            return "IDPAZIENTE IN (" + string.Join(", ", ListaPazientiIN.Select((id, i) => "@p" + (primo + i))) + ")";
        }

        static object[] Valori(List<int> ListaPazientiIN, params object[] primi)
        {
            // The fixed values take indexes 0..n-1 and the ids follow them, so primo in
            // SoloPazienti must equal the number of fixed values. For example, [IDUTENTE, cognome,
            // Canale, 7, 9] fills @p0..@p4.
            return primi.Concat(ListaPazientiIN.Cast<object>()).ToArray();
        }

        public Paziente LeggiUltimoPaziente()
        {
            // Returns the row with the highest ROWID, whatever its user.
            return Ultimo("");
        }

        public Paziente LeggiUltimoPaziente(int IDUTENTE)
        {
            // Returns the row with the highest ROWID among this user's patients.
            return Ultimo("WHERE IDUTENTE = @p0", IDUTENTE);
        }

        public Paziente LeggiCognomeNome(int IDUTENTE, string cognome, string nome, DateTime DataNascita)
        {
            // Applying date() to both sides compares only the day part of the birth date.
            return Primo("WHERE IDUTENTE = @p0 AND Cognome = @p1 AND Nome = @p2 AND date(DataNascita) = date(@p3)", IDUTENTE, cognome, nome, DataNascita);
        }

        public List<Paziente> LeggiCercaCognome(string cognome)
        {
            return Lista("WHERE " + CognomeIniziaCon(0) + PerCognome, cognome);
        }

        public List<Paziente> LeggiCercaCognome(int IDUTENTE, string cognome)
        {
            return Lista("WHERE IDUTENTE = @p0 AND " + CognomeIniziaCon(1) + PerCognome, IDUTENTE, cognome);
        }

        public List<Paziente> LeggiCercaCognome(int IDUTENTE, string cognome, int Canale)
        {
            return Lista("WHERE IDUTENTE = @p0 AND " + CognomeIniziaCon(1) + " AND Canale = @p2" + PerCognome, IDUTENTE, cognome, Canale);
        }

        public List<Paziente> LeggiCercaCognome(int IDUTENTE, string cognome, int Canale, List<int> ListaPazientiIN)
        {
            // A null list is treated as an empty one, so the IN clause gets no placeholders.
            ListaPazientiIN = ListaPazientiIN ?? new List<int>();
            return Lista("WHERE IDUTENTE = @p0 AND " + CognomeIniziaCon(1) + " AND Canale = @p2 AND " + SoloPazienti(3, ListaPazientiIN) + PerCognome,
                         Valori(ListaPazientiIN, IDUTENTE, cognome, Canale));
        }

        /// <summary>
        /// Cognomi da cognomeDa a cognomeA compresi (cognomeA vale come iniziale: "C" comprende "Carli").
        /// </summary>
        public List<Paziente> LeggiCercaCognome(int IDUTENTE, string cognomeDa, string cognomeA)
        {
            // For example, with cognomeDa "B" and cognomeA "C", "Bianchi" and "Costa" pass, while
            // "Dini" fails because "D" > "C".
            return Lista("WHERE IDUTENTE = @p0 AND Cognome >= @p1 COLLATE NOCASE AND substr(Cognome, 1, length(@p2)) <= @p2 COLLATE NOCASE" + PerCognome,
                         IDUTENTE, cognomeDa, cognomeA);
        }

        public Paziente Leggi1(int IDPAZIENTE)
        {
            return Primo("WHERE IDPAZIENTE = @p0", IDPAZIENTE);
        }

        public Paziente Leggi1(int IDUTENTE, int IDPAZIENTE)
        {
            return Primo("WHERE IDUTENTE = @p0 AND IDPAZIENTE = @p1", IDUTENTE, IDPAZIENTE);
        }

        public Paziente Leggi1(int IDUTENTE, int IDPAZIENTE, int Canale)
        {
            return Primo("WHERE IDUTENTE = @p0 AND IDPAZIENTE = @p1 AND Canale = @p2", IDUTENTE, IDPAZIENTE, Canale);
        }

        public List<Paziente> LeggiTutto()
        {
            return Lista(PerCognome);
        }

        public List<Paziente> LeggiTutto(int IDUTENTE)
        {
            return Lista("WHERE IDUTENTE = @p0" + PerCognome, IDUTENTE);
        }

        public List<Paziente> LeggiTutto(int IDUTENTE, int Canale)
        {
            return Lista("WHERE IDUTENTE = @p0 AND Canale = @p1" + PerCognome, IDUTENTE, Canale);
        }

        public List<Paziente> LeggiTutto(int IDUTENTE, int Canale, List<int> ListaPazientiIN)
        {
            ListaPazientiIN = ListaPazientiIN ?? new List<int>();
            // Here the ids start at @p2, after IDUTENTE and Canale.
            return Lista("WHERE IDUTENTE = @p0 AND Canale = @p1 AND " + SoloPazienti(2, ListaPazientiIN) + PerCognome,
                         Valori(ListaPazientiIN, IDUTENTE, Canale));
        }

        public int LeggiTuttoCount()
        {
            return Conta("");
        }

        public int LeggiTuttoCount(int IDUTENTE)
        {
            return Conta("WHERE IDUTENTE = @p0", IDUTENTE);
        }

        public bool UpdateAnamnesi(Paziente o)
        {
            // Writes only the Anamnesi column; the rest of the row is left as stored.
            return Esegui("UPDATE Paziente SET Anamnesi = @p0 WHERE IDPAZIENTE = @p1", o.Anamnesi, o.IDPAZIENTE);
        }

        public bool UpdateUltimoEsame(Paziente o)
        {
            return Esegui("UPDATE Paziente SET UltimoEsame = @p0 WHERE IDPAZIENTE = @p1", o.UltimoEsame, o.IDPAZIENTE);
        }

        public bool DeletePazientiUtente(int IDUTENTE)
        {
            return Esegui("DELETE FROM Paziente WHERE IDUTENTE = @p0", IDUTENTE);
        }

        public bool ExecuteVACUUM()
        {
            // VACUUM rebuilds the whole database file.
            return Esegui("VACUUM");
        }
    }
}
