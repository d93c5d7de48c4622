/*
 * Declares the WCF contract for TipoEsame records, which are looked up by a string code rather
 * than an integer identifier, with bulk loading, a count, write operations and ExecuteVACUUM.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ValbeFen.Entita;
using ValbeFen;

namespace LizardWorkstationServer.Servizi {
    [ServiceContract(Namespace = "http://contracts.example/service")]
    public interface IServiceTipoEsame {
        [OperationContract]
        string Test();
        [OperationContract]
        TipoEsame Leggi1(string CODESAME);
        [OperationContract]
        TipoEsame LeggiUltimaEntita();
        [OperationContract]
        List<TipoEsame> LeggiTutto();
        [OperationContract]
        int LeggiTuttoCount();
        /// <summary>
        /// The string-keyed dictionary is sent by the data contract serializer as a list of
        /// key/value pairs.
        /// </summary>
        [OperationContract]
        Dictionary<string, TipoEsame> CaricaTipoEsami();
        [OperationContract]
        bool Update(TipoEsame o);
        [OperationContract]
        bool Insert(TipoEsame o);
        [OperationContract]
        bool Delete(TipoEsame o);
        [OperationContract]
        bool ExecuteVACUUM();
    }
}
