/*
 * Exposes procedure records through a WCF service that forwards each operation to the shared
 * DMProceduraLocal model. Every data operation goes through CheckStatus first. It returns null, 0
 * or false when the host is not accepting calls, and otherwise counts the call in HostServizi and
 * NumCall.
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
    public class ServiceProcedura : IServiceProcedura
    {
        /// <summary>
        /// Null until the first instance is built; the constructor fills it from
        /// DMProceduraLocal.DM, creating that object if needed.
        /// </summary>
        static ValbeFen.Data.DMProceduraLocal DM;

        /// <summary>
        /// Called from CheckStatus for each admitted call.
        /// </summary>
        public static void AddCall()
        {
            NumCall++;
        }

        public static UInt64 NumCall { get; set; }

        #region Metodi privati

        static private Boolean CheckStatus()
        {
            if (!HostServizi.IsAccettaChiamate) return false;
            HostServizi.AddCall();
            AddCall();
            return true;
        }

        #endregion

        #region Costruttore
        public ServiceProcedura()
        {
            if (DM == null)
            {
                if (DMProceduraLocal.DM == null) DMProceduraLocal.DM = new DMProceduraLocal();
                DM = DMProceduraLocal.DM;
            }
        }
        #endregion

        #region Data Model

        public string Test()
        {
            return "TEST OK";
        }

        public Procedura Leggi1(int IDPROCEDURA)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDPROCEDURA);
        }

        /// <summary>
        /// Forwards to DM.LeggiUltimaEntita, which decides how the last entity is chosen.
        /// </summary>
        public Procedura LeggiUltimaEntita()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiUltimaEntita();
        }

        public List<Procedura> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        /// <summary>
        /// Returns 0 on refusal, the same value as a count over an empty table.
        /// </summary>
        public int LeggiTuttoCount()
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount();
        }

        public bool Update(Procedura o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(Procedura o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        /// <summary>
        /// Delete takes a whole Procedura, while DeleteProcedura below passes only IDPROCEDURA to a
        /// separate DM method.
        /// </summary>
        public bool Delete(Procedura o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        public bool DeleteProcedura(int IDPROCEDURA)
        {
            if (!CheckStatus()) return false;

            return DM.DeleteProcedura(IDPROCEDURA);
        }

        #endregion
    }
}
