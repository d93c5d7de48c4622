/*
 * WCF service contract for EsameBio_Factory with the same operation names as the Esame contract
 * and this type in place of Esame. Here CreaNuovoEsameIstanza takes an extra EsameBioEnum, and
 * CreaNuovoEsameIstanza1 accepts a string code in its place.
 */
using system = global::System;
using System.Collections.Generic;
using System.ServiceModel;

using ValbeFen.Entita;

namespace LizardWorkstationServer.Servizi
{
    [ServiceContract(Namespace = "http://www.product-site.example/service")]
    public interface IServiceEsameBio
    {


        [OperationContract]
        string Test();

        [OperationContract]
        EsameBio_Factory Leggi1(int IDPAZIENTE, int IDESAMEBIO);
        [OperationContract]
        EsameBio_Factory LeggiPrimoEsame(int IDPAZIENTE);
        [OperationContract]
        EsameBio_Factory LeggiUltimoEsamePaziente(int IDPAZIENTE);
        /// <summary>
        /// Returns only int ids, not objects; dtDa and dtA are subject to the same Local DateTime
        /// time-zone shift as any DateTime sent over WCF.
        /// </summary>
        [OperationContract]
        List<int> LeggiPazientiEsami(system.DateTime dtDa, system.DateTime dtA);
        [OperationContract]
        EsameBio_Factory LeggiPazienteEsameData(system.DateTime data, int IDPAZIENTE);
        [OperationContract]
        List<EsameBio_Factory> LeggiPazienteEsameData1(system.DateTime dtDa, system.DateTime dtA, int IDPAZIENTE);
        [OperationContract]
        List<EsameBio_Factory> LeggiTutto();
        [OperationContract]
        List<EsameBio_Factory> LeggiTutto1(int IDPAZIENTE);
        [OperationContract]
        List<EsameBio_Factory> LeggiUltimiEsami(int IDPAZIENTE, int limit, int offset);
        [OperationContract]
        int LeggiTuttoCount();
        [OperationContract]
        int LeggiTuttoCount1(int IDPAZIENTE);
        [OperationContract]
        List<EsameBio_Factory> LeggiEsamiUtente(int IDUTENTE);
        [OperationContract]
        int LeggiEsamiUtenteCount(int IDUTENTE);
        [OperationContract]
        EsameBio_Factory CreaNuovoEsameIstanza(int IDSTUDIO, int IDPAZIENTE, int Durata_default, EsameBioEnum TipoEsameBio);
        [OperationContract]
        EsameBio_Factory CreaNuovoEsameIstanza1(int IDSTUDIO, int IDPAZIENTE, int Durata_default, string CODESAME);
        /// <summary>
        /// es reaches the service as a serialized copy and the result is a separately deserialized
        /// object, so the caller must use the returned instance rather than es.
        /// </summary>
        [OperationContract]
        EsameBio_Factory CreaNuovoEsame(EsameBio_Factory es);

        [OperationContract]
        bool Update(EsameBio_Factory o);

        [OperationContract]
        bool Insert(EsameBio_Factory o);

        [OperationContract]
        bool Delete(EsameBio_Factory o);

        [OperationContract]
        bool DeleteEsamiPaziente(int IDPAZIENTE);

        /// <summary>
        /// Takes no arguments and reports its outcome only as a bool.
        /// </summary>
        [OperationContract]
        bool ExecuteVACUUM();
    }
}
