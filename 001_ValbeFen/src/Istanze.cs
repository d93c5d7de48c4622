using System;
using System.IO;
using Mono.Data.Sqlite;

namespace ValbeFen
{
    /// <summary>
    /// Stato condiviso del programma: cartella dati, codice studio e database locale.
    /// </summary>
    public static class Istanze
    {
        public static bool isLizardWorkgroup;
        public static bool IsExternDB;
        public static string PathDati;
        public static int IDSTUDIO;

        /// <summary>
        /// Connessione al database locale PathDati/Data/LizardDB.sdb.
        /// </summary>
        internal static string StringaConnessione
        {
            get { return "Data Source=" + Path.Combine(Path.Combine(PathDati, "Data"), "LizardDB.sdb"); }
        }

        /// <summary>
        /// Apre il database locale e applica lo schema; si può ripetere a ogni avvio.
        /// </summary>
        public static void Startup()
        {
            try
            {
                string schema;
                using (Stream s = typeof(Istanze).Assembly.GetManifestResourceStream("ValbeFen.Data.Schema.sql"))
                using (StreamReader sr = new StreamReader(s))
                    schema = sr.ReadToEnd();

                using (SqliteConnection conn = new SqliteConnection(StringaConnessione))
                {
                    conn.Open();
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = schema;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.writeLog("Errore apertura database: " + ex.ToString());
            }
        }
    }
}
