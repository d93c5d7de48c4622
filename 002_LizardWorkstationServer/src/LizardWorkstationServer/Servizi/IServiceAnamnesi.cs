/*
 * WCF service contract for Anamnesi records. It offers lookup by one int key, lists by patient id
 * or by patient plus section, single-object writes, and bulk deletes by section or patient id.
 */
using system = global::System;
using System.Collections.Generic;
using System.ServiceModel;

using ValbeFen.Entita;

namespace LizardWorkstationServer.Servizi
{
    [ServiceContract(Namespace = "http://www.product-site.example/service")]
    public interface IServiceAnamnesi
    {
        [OperationContract]
        string Test();

        [OperationContract]
        Anamnesi Leggi1(int IDANAMNESI);
        [OperationContract]
        List<Anamnesi> LeggiPaziente(int IDPAZIENTE);
        [OperationContract]
        List<Anamnesi> LeggiPazienteSezione(int IDPAZIENTE, int IDSEZIONE);


        /// <summary>
        /// WCF sends o as a serialized copy, so changes the service makes to it never reach the
        /// caller; only the bool comes back.
        /// </summary>
        [OperationContract]
        bool Update(Anamnesi o);

        [OperationContract]
        bool Insert(Anamnesi o);

        [OperationContract]
        bool Delete(Anamnesi o);


        [OperationContract]
        bool DeleteAnamnesiSezione(int IDSEZIONE);
        
        [OperationContract]
        bool DeleteAnamnesiPaziente(int IDPAZIENTE);

    }
}
