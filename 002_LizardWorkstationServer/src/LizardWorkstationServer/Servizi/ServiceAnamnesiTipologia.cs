/*
 * WCF service for anamnesis typologies, keyed by the string code CODANAMNESI, that forwards every
 * operation to the shared DMAnamnesiTipologiaLocal. CheckStatus gates and counts all operations
 * except Test, and refused calls return null or false.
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
    /// InstanceContextMode.Single: WCF builds one instance and routes every call to it.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServiceAnamnesiTipologia : IServiceAnamnesiTipologia
    {
        static ValbeFen.Data.DMAnamnesiTipologiaLocal DM;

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
        public ServiceAnamnesiTipologia()
        {
            if (DM == null)
            {
                if (DMAnamnesiTipologiaLocal.DM == null) DMAnamnesiTipologiaLocal.DM = new DMAnamnesiTipologiaLocal();
                DM = DMAnamnesiTipologiaLocal.DM;
            }
        }
        #endregion

        #region Data Model

        public string Test()
        {
            return "TEST OK";
        }


        public AnamnesiTipologia Leggi1(string CODANAMNESI)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(CODANAMNESI);
        }

        public List<AnamnesiTipologia> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        /// <summary>
        /// Sends the caller's whole section list to the data model and returns the int-keyed
        /// dictionary it builds to the client as is.
        /// </summary>
        public Dictionary<int, List<AnamnesiTipologia>> CaricaTipologieAnamnesi(List<AnamnesiSezione> TutteSezioni)
        {
            if (!CheckStatus()) return null;

            return DM.CaricaTipologieAnamnesi(TutteSezioni);
        }

        /// <summary>
        /// Expects a dictionary shaped like the one CaricaTipologieAnamnesi returns, and gets back
        /// a string-keyed dictionary built by the data model. Both dictionaries cross the wire in
        /// full on every call.
        /// </summary>
        public Dictionary<string, AnamnesiTipologia> CaricaTipologieAnamnesiCod(Dictionary<int, List<AnamnesiTipologia>> Dic)
        {
            if (!CheckStatus()) return null;

            return DM.CaricaTipologieAnamnesiCod(Dic);
        }

        public bool Update(AnamnesiTipologia o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(AnamnesiTipologia o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(AnamnesiTipologia o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        /// <summary>
        /// Deletes by section id rather than by typology; the data model decides which rows match.
        /// </summary>
        public bool DeleteAnamnesiSezione(int IDSEZIONE)
        {
            if (!CheckStatus()) return false;

            return DM.DeleteAnamnesiSezione(IDSEZIONE);
        }

        #endregion
    }
}
