/*
 * Exposes version records over WCF by forwarding reads and writes to a shared DMVersioneLocal data
 * module. Each data method first passes CheckStatus, which makes the method return null or false
 * while the host refuses calls, and otherwise counts the call both host-wide and in this class's
 * NumCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ValbeFen.Data;

namespace LizardWorkstationServer.Servizi
{
    /// <summary>
    /// Servizio WCF per DMVersioneLocal
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServiceVersione : IServiceVersione
    {
        /// <summary>
        /// Static and taken from DMVersioneLocal.DM, so all users of that static share one data
        /// module.
        /// </summary>
        static ValbeFen.Data.DMVersioneLocal DM;

        public static void AddCall()
        {
            NumCall++;
        }

        public static ulong NumCall { get; set; }

        /// <summary>
        /// Refused calls are not counted in either counter.
        /// </summary>
        private static bool CheckStatus()
        {
            if (!HostServizi.IsAccettaChiamate)
                return false;
            HostServizi.AddCall();
            AddCall();
            return true;
        }

        /// <summary>
        /// Chiamato ad ogni richiesta dal client
        /// </summary>
        public ServiceVersione()
            : base()
        {
            // The data module is created only when neither this class nor DMVersioneLocal holds
            // one, so repeated constructions reuse it.
            if (DM == null)
            {
                if (ValbeFen.Data.DMVersioneLocal.DM == null)
                    ValbeFen.Data.DMVersioneLocal.DM = new ValbeFen.Data.DMVersioneLocal();
                DM = ValbeFen.Data.DMVersioneLocal.DM;
            }
        }

        public string Test()
        {
            return "TEST OK";
        }

        public ValbeFen.Entita.Versione Leggi1(int ID)
        {
            if (!CheckStatus())
                return null;
            return DM.Leggi1(ID);
        }

        public List<ValbeFen.Entita.Versione> LeggiTutto()
        {
            if (!CheckStatus())
                return null;
            return DM.LeggiTutto();
        }

        public bool Update(ValbeFen.Entita.Versione o)
        {
            if (!CheckStatus())
                return false;
            return DM.Update(o);
        }

        public bool Insert(ValbeFen.Entita.Versione o)
        {
            if (!CheckStatus())
                return false;
            return DM.Insert(o);
        }

        public bool Delete(ValbeFen.Entita.Versione o)
        {
            if (!CheckStatus())
                return false;
            return DM.Delete(o);
        }
    }
}
