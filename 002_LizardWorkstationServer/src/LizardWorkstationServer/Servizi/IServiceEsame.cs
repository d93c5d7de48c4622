/*
 * WCF service contract for Esame. It covers reads by patient and exam id, by date or date range,
 * and by user id, paged and counted reads, and creation of a new exam. It also has single-object
 * writes, a bulk delete per patient and a call that takes no arguments and returns a bool.
 */
using system = global::System;
using System.Collections.Generic;
using System.ServiceModel;

using ValbeFen.Entita;

namespace LizardWorkstationServer.Servizi
{
    [ServiceContract(Namespace = "http://www.product-site.example/service")]
    public interface IServiceEsame
    {
        [OperationContract]
        string Test();

        [OperationContract]
        Esame Leggi1(int IDPAZIENTE, int IDESAME);
        [OperationContract]
        Esame LeggiPrimoEsame(int IDPAZIENTE);
        [OperationContract]
        Esame LeggiUltimoEsamePaziente(int IDPAZIENTE);
        /// <summary>
        /// A DateTime with Kind Local is sent with its offset and read back in the receiver's local
        /// time, so a caller in another time zone sees shifted values.
        /// </summary>
        [OperationContract]
        List<int> LeggiPazientiEsami(system.DateTime dtDa, system.DateTime dtA);
        [OperationContract]
        Esame LeggiPazienteEsameData(system.DateTime data, int IDPAZIENTE);
        [OperationContract]
        List<Esame> LeggiPazienteEsameData1(system.DateTime dtDa, system.DateTime dtA, int IDPAZIENTE);
        [OperationContract]
        List<Esame> LeggiTutto();
        /// <summary>
        /// WCF needs unique operation names within a contract, so this cannot become an overload of
        /// LeggiTutto unless OperationContract's Name is set.
        /// </summary>
        [OperationContract]
        List<Esame> LeggiTutto1(int IDPAZIENTE);
        [OperationContract]
        List<Esame> LeggiUltimiEsami(int IDPAZIENTE, int limit, int offset);
        [OperationContract]
        int LeggiTuttoCount();
        [OperationContract]
        int LeggiTuttoCount1(int IDPAZIENTE);
        [OperationContract]
        List<Esame> LeggiEsamiUtente(int IDUTENTE);
        [OperationContract]
        int LeggiEsamiUtenteCount(int IDUTENTE);
        [OperationContract]
        Esame CreaNuovoEsameIstanza(int IDSTUDIO, int IDPAZIENTE, int Durata_default);
        [OperationContract]
        Esame CreaNuovoEsame(Esame es);

        

        [OperationContract]
        bool Update(Esame o);

        [OperationContract]
        bool Insert(Esame o);

        [OperationContract]
        bool Delete(Esame o);
        
        [OperationContract]
        bool DeleteEsamiPaziente(int IDPAZIENTE);
        
        [OperationContract]
        bool ExecuteVACUUM();
    }
}
