/*
 * Publishes patient operations over WCF, forwarding each one to the shared DMPazienteLocal model.
 * The static DM field is filled on first construction. Each data operation is admitted by
 * CheckStatus, which refuses it while HostServizi.IsAccettaChiamate is false and otherwise counts
 * it in HostServizi and NumCall. Many operations are overloads of one DM method exposed under
 * numbered names, adding filters such as IDUTENTE, Canale or a list of patient IDs. Entities pass
 * to and from DM without conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ValbeFen.Entita;
using ValbeFen.Data;

namespace LizardWorkstationServer.Servizi
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServicePaziente : IServicePaziente
    {
        /// <summary>
        /// Static, so every instance and DMPazienteLocal.DM hold the same model after the first
        /// construction.
        /// </summary>
        static ValbeFen.Data.DMPazienteLocal DM;

        public static void AddCall()
        {
            NumCall++;
        }

        public static UInt64 NumCall { get; set; }

        #region Metodi privati

        /// <summary>
        /// The refusal check comes before the counters, so refused calls are never counted.
        /// </summary>
        static private Boolean CheckStatus()
        {
            if (!HostServizi.IsAccettaChiamate) return false;
            HostServizi.AddCall();
            AddCall();
            return true;
        }

        #endregion

        #region Costruttore
        public ServicePaziente()
        {
            if (DM == null)
            {
                if (DMPazienteLocal.DM == null) DMPazienteLocal.DM = new DMPazienteLocal();
                DM = DMPazienteLocal.DM;
            }
        }
        #endregion

        #region Data Model

        /// <summary>
        /// Not gated or counted, so it can probe the service even while calls are refused.
        /// </summary>
        public string Test()
        {
            return "TEST OK";
        }

        public Paziente LeggiUltimoPaziente()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiUltimoPaziente();
        }

        /// <summary>
        /// Same DM method as LeggiUltimoPaziente, here given IDUTENTE.
        /// </summary>
        public Paziente LeggiUltimoPaziente1(int IDUTENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiUltimoPaziente(IDUTENTE);
        }

        /// <summary>
        /// The four criteria are forwarded together to DM.LeggiCognomeNome; a refused call yields
        /// null.
        /// </summary>
        public Paziente LeggiCognomeNome(int IDUTENTE, string cognome, string nome, DateTime DataNascita)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiCognomeNome(IDUTENTE, cognome, nome, DataNascita);
        }

        /// <summary>
        /// LeggiCercaCognome and its numbered variants all call overloads of DM.LeggiCercaCognome.
        /// The numbered ones add IDUTENTE, then Canale, then ListaPazientiIN, while the fourth
        /// takes cognomeDa and cognomeA in place of a single surname.
        /// </summary>
        public List<Paziente> LeggiCercaCognome(string cognome)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiCercaCognome(cognome);
        }

        public List<Paziente> LeggiCercaCognome1(int IDUTENTE, string cognome)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiCercaCognome(IDUTENTE, cognome);
        }

        public List<Paziente> LeggiCercaCognome2(int IDUTENTE, string cognome, int Canale)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiCercaCognome(IDUTENTE, cognome, Canale);
        }

        /// <summary>
        /// ListaPazientiIN is handed to DM as received, null or empty included; this method does no
        /// checking on it.
        /// </summary>
        public List<Paziente> LeggiCercaCognome3(int IDUTENTE, string cognome, int Canale, List<Int32> ListaPazientiIN)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiCercaCognome(IDUTENTE,cognome, Canale,ListaPazientiIN);
        }

        public List<Paziente> LeggiCercaCognome4(int IDUTENTE, string cognomeDa, string cognomeA)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiCercaCognome(IDUTENTE,cognomeDa,cognomeA);
        }

        public Paziente Leggi1(int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDPAZIENTE);
        }

        /// <summary>
        /// Leggi11 and Leggi12 reuse DM.Leggi1, adding IDUTENTE and then Canale to the patient ID.
        /// </summary>
        public Paziente Leggi11(int IDUTENTE, int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDUTENTE, IDPAZIENTE);
        }

        public Paziente Leggi12(int IDUTENTE, int IDPAZIENTE, int Canale)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDUTENTE, IDPAZIENTE, Canale);
        }

        public List<Paziente> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        public List<Paziente> LeggiTutto1(int IDUTENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto(IDUTENTE);
        }

        public List<Paziente> LeggiTutto2(int IDUTENTE, int Canale)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto(IDUTENTE,Canale);
        }

        /// <summary>
        /// Mirrors LeggiCercaCognome3 without the surname: IDUTENTE, Canale and the ID list go to
        /// DM.LeggiTutto.
        /// </summary>
        public List<Paziente> LeggiTutto3(int IDUTENTE, int Canale, List<Int32> ListaPazientiIN)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto(IDUTENTE, Canale,ListaPazientiIN);
        }

        /// <summary>
        /// A refused call returns 0, indistinguishable from a count of zero.
        /// </summary>
        public int LeggiTuttoCount()
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount();
        }

        public int LeggiTuttoCount1(int IDUTENTE)
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount(IDUTENTE);
        }

        /// <summary>
        /// UpdateAnamnesi and UpdateUltimoEsame call their own DM methods instead of the general
        /// Update; the boolean from DM is returned unchanged.
        /// </summary>
        public bool UpdateAnamnesi(Paziente o)
        {
            if (!CheckStatus()) return false;

            return DM.UpdateAnamnesi(o);
        }

        public bool UpdateUltimoEsame(Paziente o)
        {
            if (!CheckStatus()) return false;

            return DM.UpdateUltimoEsame(o);
        }

        public bool Update(Paziente o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(Paziente o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(Paziente o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        /// <summary>
        /// Removal by IDUTENTE is left wholly to DM.DeletePazientiUtente; this layer adds only the
        /// status check.
        /// </summary>
        public bool DeletePazientiUtente(int IDUTENTE)
        {
            if (!CheckStatus()) return false;

            return DM.DeletePazientiUtente(IDUTENTE);
        }

        public bool ExecuteVACUUM()
        {
            if (!CheckStatus()) return false;

            return DM.ExecuteVACUUM();
        }

        #endregion
    }
}
