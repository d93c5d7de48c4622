/*
 * Exposes licence records as a WCF service whose operations pass straight through to the shared
 * DMLicenzaLocal model, gated and counted by CheckStatus. Unlike the exam service, Licenza objects
 * are handed to and from DM without conversion.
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
    public class ServiceLicenza : IServiceLicenza
    {
        /// <summary>
        /// Set once by the first constructor from DMLicenzaLocal.DM, which is created first if it
        /// is still null.
        /// </summary>
        static ValbeFen.Data.DMLicenzaLocal DM;

        public static void AddCall()
        {
            NumCall++;
        }

        public static UInt64 NumCall { get; set; }

        #region Metodi privati

        /// <summary>
        /// When the host is not accepting calls, nothing is counted and the caller returns null or
        /// false.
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
        public ServiceLicenza()
        {
            if (DM == null)
            {
                if (DMLicenzaLocal.DM == null) DMLicenzaLocal.DM = new DMLicenzaLocal();
                DM = DMLicenzaLocal.DM;
            }
        }
        #endregion

        #region Data Model

        /// <summary>
        /// Answers without CheckStatus, so it also works while calls are refused.
        /// </summary>
        public string Test()
        {
            return "TEST OK";
        }


        public Licenza Leggi1(int IDSTUDIO)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDSTUDIO);
        }

        public List<Licenza> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        public bool Update(Licenza o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        /// <summary>
        /// Forwards to DM.UpdateProductKey rather than DM.Update; both return the boolean from DM.
        /// </summary>
        public bool UpdateProductKey(Licenza o)
        {
            if (!CheckStatus()) return false;

            return DM.UpdateProductKey(o);
        }

        public bool Insert(Licenza o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(Licenza o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        #endregion
    }
}
