/*
 * WCF service for anamnesis sections that forwards reads, updates, inserts and deletes to the
 * shared DMAnamnesiSezioneLocal. CheckStatus gates and counts every operation except Test. A
 * refused read returns null and a refused write returns false, so a caller cannot tell them apart
 * from the data model's own null or false.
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
    public class ServiceAnamnesiSezione : IServiceAnamnesiSezione
    {
        static ValbeFen.Data.DMAnamnesiSezioneLocal DM;

        public static void AddCall()
        {
            NumCall++;
        }

        /// <summary>
        /// Counts only the calls that passed CheckStatus.
        /// </summary>
        public static UInt64 NumCall { get; set; }

        #region Metodi privati

        /// <summary>
        /// The gate comes first, then the global HostServizi counter, then this service's NumCall,
        /// so a refused call touches neither counter.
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
        public ServiceAnamnesiSezione()
        {
            if (DM == null)
            {
                // Creates the static DMAnamnesiSezioneLocal.DM only if nothing has created it yet,
                // then keeps it in this class's own field.
                if (DMAnamnesiSezioneLocal.DM == null) DMAnamnesiSezioneLocal.DM = new DMAnamnesiSezioneLocal();
                DM = DMAnamnesiSezioneLocal.DM;
            }
        }
        #endregion

        #region Data Model

        public string Test()
        {
            return "TEST OK";
        }


        public AnamnesiSezione Leggi1(int IDSEZIONE)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDSEZIONE);
        }

        public List<AnamnesiSezione> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        public bool Update(AnamnesiSezione o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(AnamnesiSezione o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(AnamnesiSezione o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        #endregion
    }
}
