/*
 * WCF service that exposes anamnesis records by forwarding each operation to the shared
 * DMAnamnesiLocal data model. Every operation except Test first passes CheckStatus. CheckStatus
 * refuses the call while HostServizi is not accepting calls; otherwise it bumps both the global
 * counter and this service's counter. Refused calls return null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ValbeFen.Entita;
using ValbeFen.Data;

namespace LizardWorkstationServer.Servizi
{
    /// <summary>
    /// InstanceContextMode.Single: one object serves every call, so the constructor runs once per
    /// host. With WCF's default concurrency mode, that object handles calls one at a time.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServiceAnamnesi : IServiceAnamnesi
    {
        static ValbeFen.Data.DMAnamnesiLocal DM;

        public static void AddCall()
        {
            NumCall++;
        }

        public static UInt64 NumCall { get; set; }

        #region Metodi privati

        static private Boolean CheckStatus()
        {
            // IsAccettaChiamate becomes true only after HostServizi.Start has opened every host,
            // so calls that arrive earlier are refused and not counted.
            if (!HostServizi.IsAccettaChiamate) return false;
            HostServizi.AddCall();
            AddCall();
            return true;
        }

        #endregion

        #region Costruttore
        public ServiceAnamnesi()
        {
            if (DM == null)
            {
                // Reuses a data model already created through DMAnamnesiLocal.DM, so everything
                // that uses that static shares one instance.
                if (DMAnamnesiLocal.DM == null) DMAnamnesiLocal.DM = new DMAnamnesiLocal();
                DM = DMAnamnesiLocal.DM;
            }
        }
        #endregion

        #region Data Model

        /// <summary>
        /// Skips CheckStatus: it answers even when calls are refused, and it is not counted.
        /// </summary>
        public string Test()
        {
            return "TEST OK";
        }


        public Anamnesi Leggi1(int IDANAMNESI)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDANAMNESI);
        }

        public List<Anamnesi> LeggiPaziente(int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiPaziente(IDPAZIENTE);
        }

        public List<Anamnesi> LeggiPazienteSezione(int IDPAZIENTE, int IDSEZIONE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiPazienteSezione(IDPAZIENTE, IDSEZIONE);
        }

        public bool Update(Anamnesi o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(Anamnesi o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(Anamnesi o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        public bool DeleteAnamnesiSezione(int IDSEZIONE)
        {
            if (!CheckStatus()) return false;

            return DM.DeleteAnamnesiSezione(IDSEZIONE);
        }

        public bool DeleteAnamnesiPaziente(int IDPAZIENTE)
        {
            if (!CheckStatus()) return false;

            return DM.DeleteAnamnesiPaziente(IDPAZIENTE);
        }

        #endregion
    }
}
