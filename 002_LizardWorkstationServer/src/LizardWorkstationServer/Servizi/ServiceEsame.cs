/*
 * WCF service for exams, the widest of these wrappers. It covers reads by patient, date range,
 * operator or page, counts, creation of new exams, writes and database maintenance, each forwarded
 * to the shared DMEsameLocal. Every operation except Test goes through CheckStatus. When calls are
 * not accepted, object and list operations return null, counts return 0 and writes return false.
 * Operations whose names end in 1 map to overloads of the data model, because a WCF contract needs
 * a distinct name for each operation.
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
    /// One object and one lazily bound DM serve all clients.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServiceEsame : IServiceEsame
    {
        static ValbeFen.Data.DMEsameLocal DM;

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
        public ServiceEsame()
        {
            if (DM == null)
            {
                // Same lazy pattern as the other services: the static DMEsameLocal.DM is created
                // once and then shared.
                if (DMEsameLocal.DM == null) DMEsameLocal.DM = new DMEsameLocal();
                DM = DMEsameLocal.DM;
            }
        }
        #endregion

        #region Data Model

        public string Test()
        {
            return "TEST OK";
        }


        public Esame Leggi1(int IDPAZIENTE, int IDESAME)
        {
            if (!CheckStatus()) return null;

            return DM.Leggi1(IDPAZIENTE, IDESAME);
        }

        public Esame LeggiPrimoEsame(int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiPrimoEsame(IDPAZIENTE);
        }

        public Esame LeggiUltimoEsamePaziente(int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiUltimoEsamePaziente(IDPAZIENTE);
        }

        public List<int> LeggiPazientiEsami(DateTime dtDa, DateTime dtA)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiPazientiEsami(dtDa, dtA);
        }

        public Esame LeggiPazienteEsameData(DateTime data, int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiPazienteEsameData(data, IDPAZIENTE);
        }

        /// <summary>
        /// Exposes the date-range-and-patient overload of DM.LeggiPazienteEsameData under its own
        /// name, next to the single-date LeggiPazienteEsameData.
        /// </summary>
        public List<Esame> LeggiPazienteEsameData1(DateTime dtDa, DateTime dtA, int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiPazienteEsameData(dtDa, dtA, IDPAZIENTE);
        }

        public List<Esame> LeggiTutto()
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto();
        }

        /// <summary>
        /// Exposes the patient-filtered overload of DM.LeggiTutto under its own name for the
        /// contract.
        /// </summary>
        public List<Esame> LeggiTutto1(int IDPAZIENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiTutto(IDPAZIENTE);
        }

        /// <summary>
        /// limit and offset are passed to the data model unchanged; any range handling is left to
        /// it.
        /// </summary>
        public List<Esame> LeggiUltimiEsami(int IDPAZIENTE, int limit, int offset)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiUltimiEsami(IDPAZIENTE, limit, offset);
        }

        public int LeggiTuttoCount()
        {
            // A refused call returns 0, the same value as an empty count.
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount();
        }

        public int LeggiTuttoCount1(int IDPAZIENTE)
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiTuttoCount(IDPAZIENTE);
        }

        public List<Esame> LeggiEsamiUtente(int IDUTENTE)
        {
            if (!CheckStatus()) return null;

            return DM.LeggiEsamiUtente(IDUTENTE);
        }

        public int LeggiEsamiUtenteCount(int IDUTENTE)
        {
            if (!CheckStatus()) return 0;

            return DM.LeggiEsamiUtenteCount(IDUTENTE);
        }

        /// <summary>
        /// Forwards the studio, the patient and Durata_default to the data model and returns the
        /// exam it builds.
        /// </summary>
        public Esame CreaNuovoEsameIstanza(int IDSTUDIO, int IDPAZIENTE, int Durata_default)
        {
            if (!CheckStatus()) return null;

            return DM.CreaNuovoEsameIstanza(IDSTUDIO, IDPAZIENTE, Durata_default);
        }

        public Esame CreaNuovoEsame(Esame es)
        {
            if (!CheckStatus()) return null;

            return DM.CreaNuovoEsame(es);
        }

        public bool Update(Esame o)
        {
            if (!CheckStatus()) return false;

            return DM.Update(o);
        }

        public bool Insert(Esame o)
        {
            if (!CheckStatus()) return false;

            return DM.Insert(o);
        }

        public bool Delete(Esame o)
        {
            if (!CheckStatus()) return false;

            return DM.Delete(o);
        }

        public bool DeleteEsamiPaziente(int IDPAZIENTE)
        {
            if (!CheckStatus()) return false;

            return DM.DeleteEsamiPaziente(IDPAZIENTE);
        }

        /// <summary>
        /// Named after SQLite's VACUUM command, which rebuilds the whole database file and can take
        /// a while on a large database; the work is done by the data model.
        /// </summary>
        public bool ExecuteVACUUM()
        {
            if (!CheckStatus()) return false;

            return DM.ExecuteVACUUM();
        }

        #endregion
    }
}
