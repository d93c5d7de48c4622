/*
 * Declares the WCF contract for reading, counting, inserting, updating and deleting Procedura
 * records, either by entity or by integer identifier.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ValbeFen.Entita;
using ValbeFen;

namespace LizardWorkstationServer.Servizi {
    [ServiceContract(Namespace = "http://contracts.example/service")]
    public interface IServiceProcedura {
        [OperationContract]
        string Test();
        [OperationContract]
        Procedura Leggi1(int IDPROCEDURA);
        [OperationContract]
        Procedura LeggiUltimaEntita();
        [OperationContract]
        List<Procedura> LeggiTutto();
        [OperationContract]
        int LeggiTuttoCount();
        [OperationContract]
        bool Update(Procedura o);
        [OperationContract]
        bool Insert(Procedura o);
        [OperationContract]
        bool Delete(Procedura o);
        /// <summary>
        /// Unlike Delete, this operation is addressed by identifier alone, so a client need not
        /// send a full Procedura.
        /// </summary>
        [OperationContract]
        bool DeleteProcedura(int IDPROCEDURA);
    }
}
