using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Mono.Data.Sqlite;

namespace ValbeFen.Data
{
    /// <summary>
    /// Base delle classi DM...Local sul database locale: una tabella per entità, con il nome della
    /// classe e una colonna per ogni [DataMember]. I valori passano come parametri @p0, @p1, ...
    /// Se il database dà errore, ogni metodo lo scrive nel log e restituisce null, 0 o false.
    /// </summary>
    public abstract class DMLocal<T> where T : class, new()
    {
        protected static readonly string Tabella = typeof(T).Name;

        static readonly PropertyInfo[] Campi = typeof(T).GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), false)).ToArray();

        readonly PropertyInfo chiave;
        readonly bool chiaveAutomatica;

        /// <param name="chiave">Colonna chiave</param>
        /// <param name="chiaveAutomatica">true se il valore della chiave lo assegna il database</param>
        protected DMLocal(string chiave, bool chiaveAutomatica)
        {
            this.chiave = typeof(T).GetProperty(chiave);
            this.chiaveAutomatica = chiaveAutomatica;
        }

        protected string Chiave
        {
            get { return chiave.Name; }
        }

        public bool Insert(T o)
        {
            return Crea(o) != null;
        }

        public bool Update(T o)
        {
            List<PropertyInfo> campi = Campi.Where(p => p != chiave).ToList();
            string sql = "UPDATE " + Tabella + " SET " + string.Join(", ", campi.Select((p, i) => p.Name + " = @p" + i)) +
                         " WHERE " + Chiave + " = @p" + campi.Count;
            return Esegui(sql, campi.Select(p => p.GetValue(o)).Concat(new[] { chiave.GetValue(o) }).ToArray());
        }

        public bool Delete(T o)
        {
            return Esegui("DELETE FROM " + Tabella + " WHERE " + Chiave + " = @p0", chiave.GetValue(o));
        }

        /// <summary>
        /// Salva l'entità e la restituisce con la chiave assegnata dal database, null se non riesce.
        /// </summary>
        protected T Crea(T o)
        {
            List<PropertyInfo> campi = Campi.Where(p => !(chiaveAutomatica && p == chiave)).ToList();
            string sql = "INSERT INTO " + Tabella + " (" + string.Join(", ", campi.Select(p => p.Name)) +
                         ") VALUES (" + string.Join(", ", campi.Select((p, i) => "@p" + i)) + "); SELECT last_insert_rowid()";
            long id = Comando(0L, sql, campi.Select(p => p.GetValue(o)).ToArray(), cmd => Convert.ToInt64(cmd.ExecuteScalar()));
            if (id <= 0)
                return null;
            if (chiaveAutomatica)
                chiave.SetValue(o, (int)id);
            return o;
        }

        /// <summary>
        /// Le righe della tabella che soddisfano la condizione (WHERE ..., ORDER BY ...).
        /// </summary>
        protected List<T> Lista(string condizione, params object[] valori)
        {
            return Comando(null, "SELECT * FROM " + Tabella + " " + condizione, valori, cmd =>
            {
                List<T> lista = new List<T>();
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                        lista.Add(Riga(r));
                }
                return lista;
            });
        }

        protected T Primo(string condizione, params object[] valori)
        {
            List<T> lista = Lista(condizione + " LIMIT 1", valori);
            return lista == null || lista.Count == 0 ? null : lista[0];
        }

        /// <summary>
        /// L'ultima riga aggiunta fra quelle che soddisfano la condizione.
        /// </summary>
        protected T Ultimo(string condizione, params object[] valori)
        {
            return Primo(condizione + " ORDER BY ROWID DESC", valori);
        }

        protected int Conta(string condizione, params object[] valori)
        {
            return Comando(0, "SELECT COUNT(*) FROM " + Tabella + " " + condizione, valori, cmd => Convert.ToInt32(cmd.ExecuteScalar()));
        }

        /// <summary>
        /// Tutte le righe, con chiave il valore della colonna chiave.
        /// </summary>
        protected Dictionary<string, T> PerChiave()
        {
            List<T> lista = Lista("");
            return lista == null ? null : lista.ToDictionary(o => (string)chiave.GetValue(o));
        }

        protected bool Esegui(string sql, params object[] valori)
        {
            return Comando(false, sql, valori, cmd =>
            {
                cmd.ExecuteNonQuery();
                return true;
            });
        }

        protected R Comando<R>(R seErrore, string sql, object[] valori, Func<SqliteCommand, R> esegui)
        {
            try
            {
                using (SqliteConnection conn = new SqliteConnection(Istanze.StringaConnessione))
                {
                    conn.Open();
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        for (int i = 0; i < valori.Length; i++)
                            cmd.Parameters.AddWithValue("@p" + i, valori[i] ?? DBNull.Value);
                        return esegui(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.writeLog("Errore database " + Tabella + ": " + ex.Message);
                return seErrore;
            }
        }

        static T Riga(SqliteDataReader r)
        {
            T o = new T();
            foreach (PropertyInfo p in Campi)
            {
                object valore = r[p.Name];
                if (valore != DBNull.Value)
                    p.SetValue(o, Convert.ChangeType(valore, p.PropertyType, CultureInfo.InvariantCulture));
            }
            return o;
        }
    }
}
