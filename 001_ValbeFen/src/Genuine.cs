/*
 * Reads the product key from the ini file, and reads or writes string values under
 * HKEY_LOCAL_MACHINE\SOFTWARE. None of these methods throws: failures become an empty string or a
 * log line.
 */
using System;
using Microsoft.Win32;

namespace ValbeFen
{
    /// <summary>
    /// Chiave di prodotto e valori della licenza nel registro (HKLM\SOFTWARE\chiave).
    /// </summary>
    public static class Genuine
    {
        public static string GetProductKey()
        {
            // Reads the ini, not the registry: a missing entry or an unreadable file gives "".
            return Log.LeggiValoresuIni("Product Key");
        }

        /// <summary>
        /// Valore "nome" di HKLM\SOFTWARE\chiave, "" se manca.
        /// </summary>
        public static string PrelevaValoreRegistro(string chiave, string nome)
        {
            try
            {
                using (RegistryKey k = Registry.LocalMachine.OpenSubKey("SOFTWARE\\" + chiave))
                {
                    // OpenSubKey returns null when the subkey does not exist, and that case is
                    // treated like a missing value.
                    object valore = k == null ? null : k.GetValue(nome);
                    return valore == null ? "" : valore.ToString();
                }
            }
            catch
            {
                return "";
            }
        }

        public static void InserimentoChiaveRegistro(string chiave, string nome, string valore)
        {
            try
            {
                // CreateSubKey opens the key or creates it; writing under HKLM usually needs
                // administrator rights, and any failure is only logged.
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey("SOFTWARE\\" + chiave))
                    k.SetValue(nome, valore);
            }
            catch (Exception ex)
            {
                Log.writeLog("Errore scrittura registro: " + ex.Message);
            }
        }
    }
}
