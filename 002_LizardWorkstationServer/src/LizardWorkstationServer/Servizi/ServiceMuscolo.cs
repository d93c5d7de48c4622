/*
 * Serves muscle data through WCF by delegating each operation to the single DMMuscoloLocal
 * instance held in the static DM field. Every operation except Test first passes CheckStatus. That
 * check blocks the call while the host refuses calls and otherwise adds one to both HostServizi's
 * counter and this class's counter.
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
    public class ServiceMuscolo : IServiceMuscolo
    {
        /// <summary>
        /// Shared by all instances and by any other code using DMMuscoloLocal.DM.
        /// </summary>
        static ValbeFen.Data.DMMuscoloLocal DM;

        public static void AddCall()
        {
            NumCall++;
        }

        /// <summary>
        /// Static, so it totals accepted calls across all instances of this service.
        /// </summary>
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
        public ServiceMuscolo()
        {
            // The initialization runs only while DM is null; later constructions keep the first
            // reference.
            if (DM == null)
            {
                if (DMMuscoloLocal.DM == null) DMMuscoloLocal.DM = new DMMuscoloLocal();
                DM = DMMuscoloLocal.DM;
            }
        }
        #endregion

        #region Data Model

        public string Test()
        {
            return "TEST OK";
        }


        /// <summary>
        /// A refused call returns null, so the client cannot tell it apart from a null result
        /// coming from DM.
        /// </summary>
        public Muscolo Leggi1(string Codice)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(Codice);
        }

        public List<Muscolo> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        public int LeggiTuttoCount()
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount();
        }

        public Dictionary<string, Muscolo> CaricaMuscoli()
        {
            if (!CheckStatus()) return null;

            return DM.CaricaMuscoli();
        }

        /// <summary>
        /// Passes on DM's dictionary of muscle lists keyed by string, with no copying in this
        /// layer.
        /// </summary>
        public Dictionary<string, List<Muscolo>> CaricaCateneMuscoli()
        {
            if (!CheckStatus()) return null;

            return DM.CaricaCateneMuscoli();
        }

        public bool Update(Muscolo o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(Muscolo o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(Muscolo o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        #endregion
    }
}
