using System;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

namespace UpdateFilesWS
{
    /// <summary>
    /// Applica l'aggiornamento che ServiceUtente.EseguiAggiornamento ha lasciato nella cartella
    /// Update: ferma il servizio, sostituisce i file del programma con quelli degli zip (i vecchi
    /// restano in Update/Backup), cancella gli zip, riavvia il servizio, mostra com'è andata e si chiude.
    /// </summary>
    public partial class Form1 : Form
    {
        const string NomeServizio = "LizardWorkstationService";

        public Form1()
        {
            InitializeComponent();
            Text = LingueUF.Titolo;
            lblStato.Text = LingueUF.AggiornamentoInCorso;
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            Refresh();
            string cartellaUpdate = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ValbeFen"), "Update");
            if (!Directory.Exists(cartellaUpdate) || Directory.GetFiles(cartellaUpdate, "*.zip").Length == 0)
            {
                lblStato.Text = LingueUF.NessunAggiornamento;
            }
            else
            {
                string esito = ComandaServizio(false);
                try
                {
                    esito += string.Format(LingueUF.AggiornamentoCompletato, AggiornaFile(cartellaUpdate, Application.StartupPath));
                }
                catch (Exception ex)
                {
                    esito += LingueUF.ErroreAggiornamento + ex.Message;
                }
                lblStato.Text = esito + Environment.NewLine + ComandaServizio(true);
            }
            timerChiusura.Start();
        }

        private void timerChiusura_Tick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Estrae ogni zip della cartella di aggiornamento nella cartella del programma e lo cancella;
        /// i file che sostituisce li copia prima in Backup. Restituisce quanti file ha estratto.
        /// </summary>
        public static int AggiornaFile(string cartellaUpdate, string cartellaProgramma)
        {
            string cartellaBackup = Path.Combine(cartellaUpdate, "Backup");
            int aggiornati = 0;
            string[] zips = Directory.GetFiles(cartellaUpdate, "*.zip");
            Array.Sort(zips);
            foreach (string zip in zips)
            {
                using (ZipFile zf = new ZipFile(zip))
                {
                    foreach (ZipEntry voce in zf)
                    {
                        if (!voce.IsFile)
                            continue;
                        string file = Path.Combine(cartellaProgramma, voce.Name);
                        if (File.Exists(file))
                        {
                            string copia = Path.Combine(cartellaBackup, voce.Name);
                            Directory.CreateDirectory(Path.GetDirectoryName(copia));
                            File.Copy(file, copia, true);
                        }
                        aggiornati++;
                    }
                }
                new FastZip().ExtractZip(zip, cartellaProgramma, null);
                File.Delete(zip);
            }
            return aggiornati;
        }

        /// <summary>
        /// Ferma o avvia il servizio; restituisce "" o il testo dell'errore (sotto Mono non c'è chi
        /// comanda i servizi, e i file si aggiornano lo stesso).
        /// </summary>
        static string ComandaServizio(bool avvia)
        {
            try
            {
                using (ServiceController servizio = new ServiceController(NomeServizio))
                {
                    if (avvia)
                    {
                        servizio.Start();
                        servizio.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                    }
                    else if (servizio.Status != ServiceControllerStatus.Stopped)
                    {
                        servizio.Stop();
                        servizio.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return (avvia ? LingueUF.ErroreAvvioServizio : LingueUF.ErroreArrestoServizio) + ex.Message + Environment.NewLine;
            }
        }
    }
}
