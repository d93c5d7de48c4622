/*
 * Exposes biological-exam records as a WCF service by forwarding each operation to one shared
 * DMEsameBioLocal data model. The constructor makes sure that model exists and stores it in the
 * static DM field. Every data operation first runs CheckStatus, which refuses the call while the
 * host is not accepting calls and otherwise counts it. Results read from DM pass through
 * EsameBio_Factory before going back to the client. Incoming factory objects are converted by
 * GeneraIstanzaCorretta before DM writes them.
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
    /// With InstanceContextMode.Single, WCF serves all calls from one instance of this class, so
    /// the constructor normally runs once per host.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServiceEsameBio : IServiceEsameBio
    {
        /// <summary>
        /// Static and shared with DMEsameBioLocal.DM; it stays null until the first instance is
        /// constructed, so the data methods rely on the constructor having run.
        /// </summary>
        static ValbeFen.Data.DMEsameBioLocal DM;

        /// <summary>
        /// Counts only this service's calls; CheckStatus calls it right after HostServizi.AddCall,
        /// once per accepted call.
        /// </summary>
        public static void AddCall()
        {
            NumCall++;
        }

        public static UInt64 NumCall { get; set; }

        #region Metodi privati

        /// <summary>
        /// Returns false without counting anything when HostServizi.IsAccettaChiamate is false.
        /// Callers then return null, 0 or false, which the client cannot tell apart from an empty
        /// or failed result.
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
        public ServiceEsameBio()
        {
            // Only the first construction sets DM. If DMEsameBioLocal.DM was already created
            // elsewhere, that same object is reused instead of a second one being made.
            if (DM == null)
            {
                if (DMEsameBioLocal.DM == null) DMEsameBioLocal.DM = new DMEsameBioLocal();
                DM = DMEsameBioLocal.DM;
            }
        }
        #endregion

        #region Data Model

        /// <summary>
        /// Skips CheckStatus, so it answers even while the host refuses calls and is not counted in
        /// NumCall.
        /// </summary>
        public string Test()
        {
            return "TEST OK";
        }


        public EsameBio_Factory Leggi1(int IDPAZIENTE, int IDESAMEBIO)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaFactory(DM.Leggi1(IDPAZIENTE,IDESAMEBIO));
        }

        public EsameBio_Factory LeggiPrimoEsame(int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaFactory(DM.LeggiPrimoEsame(IDPAZIENTE));
        }

        public EsameBio_Factory LeggiUltimoEsamePaziente(int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaFactory(DM.LeggiUltimoEsamePaziente(IDPAZIENTE));
        }

        /// <summary>
        /// Unlike the other reads, the list of patient IDs comes straight from DM with no factory
        /// conversion.
        /// </summary>
        public List<int> LeggiPazientiEsami(DateTime dtDa, DateTime dtA)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiPazientiEsami(dtDa, dtA);
        }

        public EsameBio_Factory LeggiPazienteEsameData(DateTime data, int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaFactory(DM.LeggiPazienteEsameData(data,IDPAZIENTE));
        }

        /// <summary>
        /// Names ending in a digit (Leggi1, LeggiTutto1, LeggiPazienteEsameData1,
        /// CreaNuovoEsameIstanza1) map to overloads of one DM method, giving each service operation
        /// its own name.
        /// </summary>
        public List<EsameBio_Factory> LeggiPazienteEsameData1(DateTime dtDa, DateTime dtA, int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraListaFactory(DM.LeggiPazienteEsameData(dtDa, dtA, IDPAZIENTE));
        }

        public List<EsameBio_Factory> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraListaFactory(DM.LeggiTutto());
        }

        public List<EsameBio_Factory> LeggiTutto1(int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraListaFactory(DM.LeggiTutto(IDPAZIENTE));
        }

        public List<EsameBio_Factory> LeggiUltimiEsami(int IDPAZIENTE, int limit, int offset)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraListaFactory(DM.LeggiUltimiEsami(IDPAZIENTE,limit,offset));
        }

        public int LeggiTuttoCount()
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount();
        }

        public int LeggiTuttoCount1(int IDPAZIENTE)
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount(IDPAZIENTE);
        }

        public List<EsameBio_Factory> LeggiEsamiUtente(int IDUTENTE)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraListaFactory(DM.LeggiEsamiUtente(IDUTENTE));
        }

        public int LeggiEsamiUtenteCount(int IDUTENTE)
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiEsamiUtenteCount(IDUTENTE);
        }

        /// <summary>
        /// The exam type is given here by EsameBioEnum and in CreaNuovoEsameIstanza1 by the
        /// CODESAME string. Both wrap the created DM object with GeneraIstanzaFactory.
        /// </summary>
        public EsameBio_Factory CreaNuovoEsameIstanza(int IDSTUDIO, int IDPAZIENTE, int Durata_default, EsameBioEnum TipoEsameBio)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaFactory(DM.CreaNuovoEsameIstanza(IDSTUDIO, IDPAZIENTE, Durata_default, TipoEsameBio));
        }

        public EsameBio_Factory CreaNuovoEsameIstanza1(int IDSTUDIO, int IDPAZIENTE, int Durata_default, string CODESAME)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaFactory(DM.CreaNuovoEsameIstanza(IDSTUDIO, IDPAZIENTE, Durata_default,CODESAME));
        }

        public EsameBio_Factory CreaNuovoEsame(EsameBio_Factory es)
        {
            if (!CheckStatus()) return null;

            return ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaFactory(DM.CreaNuovoEsame(es));
        }

        /// <summary>
        /// The client's factory object goes through GeneraIstanzaCorretta before DM.Update, and the
        /// same conversion precedes Insert and Delete. The boolean from DM is returned as is.
        /// </summary>
        public bool Update(EsameBio_Factory o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaCorretta(o));
        }

        public bool Insert(EsameBio_Factory o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaCorretta(o));
        }

        public bool Delete(EsameBio_Factory o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(ValbeFen.Entita.EsameBio_Factory.GeneraIstanzaCorretta(o));
        }

        public bool DeleteEsamiPaziente(int IDPAZIENTE)
        {
            if (!CheckStatus()) return false;

            return DM.DeleteEsamiPaziente(IDPAZIENTE);
        }

        /// <summary>
        /// Gated and counted like any data call, then left entirely to DM.ExecuteVACUUM.
        /// </summary>
        public bool ExecuteVACUUM()
        {
            if (!CheckStatus()) return false;

            return DM.ExecuteVACUUM();
        }
        #endregion
    }
}
