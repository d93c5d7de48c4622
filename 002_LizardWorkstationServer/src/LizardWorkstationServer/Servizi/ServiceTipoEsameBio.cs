/*
 * Forwards biological exam-type operations over WCF to the shared DMTipoEsameBioLocal model,
 * admitting each data call through CheckStatus. While the host refuses calls, that check returns
 * false and leaves the counters alone. Otherwise it adds one to HostServizi's total and to NumCall
 * before the DM call runs.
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
    public class ServiceTipoEsameBio : IServiceTipoEsameBio
    {
        /// <summary>
        /// Static and taken from DMTipoEsameBioLocal.DM, so this service and any other user of that
        /// property work on one object.
        /// </summary>
        static ValbeFen.Data.DMTipoEsameBioLocal DM;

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
        /// <summary>
        /// Creates DMTipoEsameBioLocal.DM only when it is null, and copies it into DM only the
        /// first time.
        /// </summary>
        public ServiceTipoEsameBio()
        {
            if (DM == null)
            {
                if (DMTipoEsameBioLocal.DM == null) DMTipoEsameBioLocal.DM = new DMTipoEsameBioLocal();
                DM = DMTipoEsameBioLocal.DM;
            }
        }
        #endregion

        #region Data Model

        public string Test()
        {
            return "TEST OK";
        }


        /// <summary>
        /// Null comes back both on refusal and whenever DM returns null for the code.
        /// </summary>
        public TipoEsameBio Leggi1(string CODESAME)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(CODESAME);
        }

        public TipoEsameBio LeggiUltimaEntita()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiUltimaEntita();
        }

        public List<TipoEsameBio> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        public int LeggiTuttoCount()
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount();
        }

        /// <summary>
        /// Same operation name as in the TipoEsame service, but backed by DMTipoEsameBioLocal and
        /// returning TipoEsameBio entries keyed by string.
        /// </summary>
        public Dictionary<string, TipoEsameBio> CaricaTipoEsami()
        {
            if (!CheckStatus()) return null;

            return DM.CaricaTipoEsami();
        }


        public bool Update(TipoEsameBio o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(TipoEsameBio o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(TipoEsameBio o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }
        #endregion
    }
}
