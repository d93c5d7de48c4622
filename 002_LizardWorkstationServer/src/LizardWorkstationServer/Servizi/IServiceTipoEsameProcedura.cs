/*
 * Declares the WCF contract for TipoEsameProcedura records, read one at a time by their own
 * integer identifier or filtered by an IDPROCEDURA value, with a count for each of those two views
 * and write operations.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ValbeFen.Entita;
using ValbeFen;

namespace LizardWorkstationServer.Servizi {
    [ServiceContract(Namespace = "http://contracts.example/service")]
    public interface IServiceTipoEsameProcedura {
        [OperationContract]
        string Test();
        [OperationContract]
        TipoEsameProcedura Leggi1(int IDESAMEPROCEDURA);
        [OperationContract]
        List<TipoEsameProcedura> LeggiProcedura(int IDPROCEDURA);
        [OperationContract]
        int LeggiProceduraCount(int IDPROCEDURA);
        [OperationContract]
        List<TipoEsameProcedura> LeggiTutto();
        [OperationContract]
        int LeggiTuttoCount();
        [OperationContract]
        TipoEsameProcedura LeggiUltimaEntita();
        [OperationContract]
        bool Update(TipoEsameProcedura o);
        [OperationContract]
        bool Insert(TipoEsameProcedura o);
        [OperationContract]
        bool Delete(TipoEsameProcedura o);
        /// <summary>
        /// Takes an IDPROCEDURA rather than an entity, so it is addressed by the same value that
        /// LeggiProcedura and LeggiProceduraCount filter on.
        /// </summary>
        [OperationContract]
        bool DeleteProcedura(int IDPROCEDURA);
    }
}
