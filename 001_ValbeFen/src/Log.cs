using System;
using System.Collections.Generic;
using System.IO;

namespace ValbeFen
{
    /// <summary>
    /// Log del programma e lettura/scrittura di PathDati/ValbeFen.ini.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Vale true quando un file non si è potuto copiare nella cartella dati.
        /// </summary>
        public static bool DirittoNegatoLettura;

        static readonly object blocco = new object();

        static string PercorsoIni
        {
            get { return Path.Combine(Istanze.PathDati, "ValbeFen.ini"); }
        }

        /// <summary>
        /// Aggiunge una riga datata a PathDati/ValbeFen.log; non solleva mai eccezioni.
        /// </summary>
        public static void writeLog(string testo)
        {
            try
            {
                lock (blocco)
                    File.AppendAllText(Path.Combine(Istanze.PathDati, "ValbeFen.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + testo + Environment.NewLine);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Valore di "nome=valore" nell'ini, "" se manca: chiave esatta, vince l'ultima riga,
        /// solo il testo fino a un secondo '='.
        /// </summary>
        public static string LeggiValoresuIni(string nome)
        {
            string sValore = "";
            try
            {
                using (StreamReader sr = new StreamReader(new FileStream(PercorsoIni, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    string riga;
                    while ((riga = sr.ReadLine()) != null)
                    {
                        string[] campi = riga.Split('=');
                        if (campi[0] == nome)
                            sValore = campi[1];
                    }
                }
            }
            catch
            {
            }
            return sValore;
        }

        /// <summary>
        /// Sostituisce la riga "nome=..." dell'ini, o la aggiunge se manca.
        /// </summary>
        public static void RiscriviValoresuIniSuper(string nome, string valore)
        {
            try
            {
                List<string> righe = File.Exists(PercorsoIni) ? new List<string>(File.ReadAllLines(PercorsoIni)) : new List<string>();
                int i = righe.FindIndex(r => r.Split('=')[0] == nome);
                if (i < 0)
                    righe.Add(nome + "=" + valore);
                else
                    righe[i] = nome + "=" + valore;
                File.WriteAllLines(PercorsoIni, righe);
            }
            catch (Exception ex)
            {
                writeLog("Errore scrittura ini: " + ex.Message);
            }
        }
    }
}
