/*
 * Serves exam-type records over WCF by forwarding to the shared DMTipoEsameLocal model held in the
 * static DM field. Each operation except Test first calls CheckStatus. That check blocks the call
 * while HostServizi.IsAccettaChiamate is false and otherwise counts it in HostServizi and NumCall.
 * Blocked calls return null, 0 or false.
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
    public class ServiceTipoEsame : IServiceTipoEsame
    {
        /// <summary>
        /// The first constructor assigns it, creating DMTipoEsameLocal.DM if it is still null; all
        /// instances then share it.
        /// </summary>
        static ValbeFen.Data.DMTipoEsameLocal DM;

        public static void AddCall()
        {
            NumCall++;
        }

        public static UInt64 NumCall { get; set; }

        #region Metodi privati

        /// <summary>
        /// Host state is checked first, so a refused call leaves both counters unchanged.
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
        public ServiceTipoEsame()
        {
            if (DM == null)
            {
                if (DMTipoEsameLocal.DM == null) DMTipoEsameLocal.DM = new DMTipoEsameLocal();
                DM = DMTipoEsameLocal.DM;
            }
        }
        #endregion

        #region Data Model

        /// <summary>
        /// Returns a fixed string without CheckStatus, so it works even while calls are refused.
        /// </summary>
        public string Test()
        {
            return "TEST OK";
        }


        /// <summary>
        /// Looks up by the CODESAME string code and returns DM's entity as is.
        /// </summary>
        public ValbeFen.Entita.TipoEsame Leggi1(string CODESAME)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(CODESAME);
        }

        public ValbeFen.Entita.TipoEsame LeggiUltimaEntita()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiUltimaEntita();
        }

        public List<ValbeFen.Entita.TipoEsame> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        public Int32 LeggiTuttoCount()
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount();
        }

        /// <summary>
        /// Returns DM's dictionary keyed by string without changing it, or null if the call is
        /// refused.
        /// </summary>
        public Dictionary<string, ValbeFen.Entita.TipoEsame> CaricaTipoEsami()
        {
            if (!CheckStatus()) return null;

            return DM.CaricaTipoEsami();
        }

        public bool Update(ValbeFen.Entita.TipoEsame o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(ValbeFen.Entita.TipoEsame o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(ValbeFen.Entita.TipoEsame o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        /// <summary>
        /// Gated and counted like the other operations before DM.ExecuteVACUUM runs.
        /// </summary>
        public bool ExecuteVACUUM()
        {
            if (!CheckStatus()) return false;

            return DM.ExecuteVACUUM();
        }
        #endregion
    }
}
