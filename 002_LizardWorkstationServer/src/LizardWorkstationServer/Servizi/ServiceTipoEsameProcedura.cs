/*
 * Serves TipoEsameProcedura records as a WCF service, forwarding each operation to the shared
 * DMTipoEsameProceduraLocal model. Reads can target one record by IDESAMEPROCEDURA, all records
 * for an IDPROCEDURA, or every record. Every operation except Test is admitted by CheckStatus.
 * That check refuses the call while the host is not accepting calls and otherwise counts it in
 * HostServizi and NumCall.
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
    public class ServiceTipoEsameProcedura : IServiceTipoEsameProcedura
    {
        /// <summary>
        /// Set by the first constructor from DMTipoEsameProceduraLocal.DM and never reset by this
        /// class.
        /// </summary>
        static ValbeFen.Data.DMTipoEsameProceduraLocal DM;

        public static void AddCall()
        {
            NumCall++;
        }

        public static UInt64 NumCall { get; set; }

        #region Metodi privati

        /// <summary>
        /// Order matters: the host flag is tested before either counter is incremented.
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
        public ServiceTipoEsameProcedura()
        {
            if (DM == null)
            {
                if (DMTipoEsameProceduraLocal.DM == null) DMTipoEsameProceduraLocal.DM = new DMTipoEsameProceduraLocal();
                DM = DMTipoEsameProceduraLocal.DM;
            }
        }
        #endregion

        #region Data Model

        public string Test()
        {
            return "TEST OK";
        }


        public TipoEsameProcedura Leggi1(int IDESAMEPROCEDURA)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDESAMEPROCEDURA);
        }

        /// <summary>
        /// Returns DM's list for IDPROCEDURA as is. LeggiProceduraCount below gets the count
        /// through DM.LeggiProceduraCount, a separate call that can be refused on its own.
        /// </summary>
        public List<TipoEsameProcedura> LeggiProcedura(int IDPROCEDURA)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiProcedura(IDPROCEDURA);
        }

        /// <summary>
        /// Returns 0 on refusal, indistinguishable from a zero count.
        /// </summary>
        public int LeggiProceduraCount(int IDPROCEDURA)
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiProceduraCount(IDPROCEDURA);
        }

        public List<TipoEsameProcedura> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        public int LeggiTuttoCount()
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount();
        }

        public TipoEsameProcedura LeggiUltimaEntita()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiUltimaEntita();
        }

        public bool Update(TipoEsameProcedura o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(TipoEsameProcedura o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(TipoEsameProcedura o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        /// <summary>
        /// Removes by IDPROCEDURA through DM.DeleteProcedura, unlike Delete, which passes a whole
        /// object to DM.Delete.
        /// </summary>
        public bool DeleteProcedura(int IDPROCEDURA)
        {
            if (!CheckStatus()) return false;

            return DM.DeleteProcedura(IDPROCEDURA);
        }
        #endregion
    }
}
