/*
 * Declares the WCF contract for reading, listing, inserting, updating and deleting Versione
 * records by integer ID; unlike the other contracts here, it has no count or latest-entity
 * operation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ValbeFen.Entita;
using ValbeFen;

namespace LizardWorkstationServer.Servizi {
    [ServiceContract(Namespace = "http://contracts.example/service")]
    public interface IServiceVersione {
        [OperationContract]
        string Test();
        [OperationContract]
        Versione Leggi1(int ID);
        [OperationContract]
        List<Versione> LeggiTutto();

        [OperationContract]
        bool Update(Versione o);
        [OperationContract]
        bool Insert(Versione o);
        [OperationContract]
        bool Delete(Versione o);
    }
}
