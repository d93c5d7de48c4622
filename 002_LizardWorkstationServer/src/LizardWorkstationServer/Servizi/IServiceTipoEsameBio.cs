/*
 * Declares the WCF contract for TipoEsameBio records, keyed by a string code, with the same
 * operations as the TipoEsame contract apart from ExecuteVACUUM.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ValbeFen.Entita;
using ValbeFen;

namespace LizardWorkstationServer.Servizi {
    /// <summary>
    /// Default actions are built from this namespace, the contract name and the operation name, so
    /// renaming the interface changes them as well.
    /// </summary>
    [ServiceContract(Namespace = "http://contracts.example/service")]
    public interface IServiceTipoEsameBio {
        [OperationContract]
        string Test();
        [OperationContract]
        TipoEsameBio Leggi1(string CODESAME);
        [OperationContract]
        TipoEsameBio LeggiUltimaEntita();
        [OperationContract]
        List<TipoEsameBio> LeggiTutto();
        [OperationContract]
        int LeggiTuttoCount();
        [OperationContract]
        Dictionary<string, TipoEsameBio> CaricaTipoEsami();
        [OperationContract]
        bool Update(TipoEsameBio o);
        [OperationContract]
        bool Insert(TipoEsameBio o);
        [OperationContract]
        bool Delete(TipoEsameBio o);
    }
}
