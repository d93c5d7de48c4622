/*
 * Reads a key=value settings file from the machine-wide application data folder, uses its language
 * entry to set the thread culture, and then starts the Windows Forms message loop with Form1.
 * readIni_array loads the raw lines, LeggiValoresuIni scans them for one key, and Main calls it
 * once before any form exists so that the culture is in place before Form1 is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Resources;
using System.Reflection.Emit;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Timers;
using System.ServiceProcess;
using System.Security.Principal;
using System.Threading;
using UpdateFilesWS;
using System.Net.Sockets;



namespace UpdateFilesWS
{
    static class Program
    {

  
 
        public static List<string> readIni_array(string FileName)
        {
            var arr = new List<string>();
            try
            {

                string sCommonAppData = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);


                System.IO.FileStream fs;
                System.IO.StreamReader sr;
                // The path is CommonApplicationData, then the ValbeFen folder, then FileName, and
                // FileShare.ReadWrite lets the file be read while another process has it open for
                // writing. The catch swallows every error, so a missing or locked file yields an
                // empty list, not an exception.
                fs = new System.IO.FileStream(sCommonAppData + System.IO.Path.DirectorySeparatorChar + "ValbeFen" + System.IO.Path.DirectorySeparatorChar + FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                sr = new System.IO.StreamReader(fs);
                while (!(sr.EndOfStream))
                {
                   string rigaa =  sr.ReadLine();
                   arr.Add(rigaa);
                }
                sr.Close();
                fs.Close();
            }
            catch
            {
            }

            return arr;
        }

        public static string LeggiValoresuIni(string nome)
        {
            string sValore = "";
            try
            {
                var fileIni = readIni_array("ValbeFen.ini");
                if (fileIni != null && fileIni.Count > 0)
                {

                    for (int i = 0; i < fileIni.Count; i++)
                    {
                        // Each line is split at every '=', so "Lingua=EN" gives "Lingua" and "EN".
                        // A value that itself contains '=' is cut at the next one. The key match
                        // is exact and case-sensitive, and the loop never breaks, so the last
                        // matching line wins.
                        string[] riga = fileIni[i].Split('=');
                        if (riga[0] == nome)
                        {
                            sValore = riga[1];
                        }
                    }
                }
            }
            catch
            {
            }
            return sValore;
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {



            // An empty result or any code other than the six below leaves the system's default
            // culture in place. For example, "SP" maps to "es".
            string sLingua = LeggiValoresuIni("Lingua");

            if (sLingua == "EN")
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en");
            }
            if (sLingua == "FR")
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("fr");
            }
            if (sLingua == "TE")
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("te");
            }
            if (sLingua == "SP")
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("es");
            }
            if (sLingua == "PT")
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("pt");
            }
            if (sLingua == "CN")
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("zh-CN");
            }
            // LingueUF is given the same culture that was chosen above.
            LingueUF.Culture = Thread.CurrentThread.CurrentCulture;


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());


        }
    }
}
