/*
 * WCF service contract for Muscolo objects keyed by a string code, with a count, two dictionary
 * loaders and single-object writes.
 */
using system = global::System;
using System.Collections.Generic;
using System.ServiceModel;

using ValbeFen.Entita;

namespace LizardWorkstationServer.Servizi
{
    [ServiceContract(Namespace = "http://www.product-site.example/service")]
    public interface IServiceMuscolo
    {
        [OperationContract]
        string Test();

        [OperationContract]
        Muscolo Leggi1(string Codice);
        [OperationContract]
        List<Muscolo> LeggiTutto();
        [OperationContract]
        int LeggiTuttoCount();
        [OperationContract]
        Dictionary<string, Muscolo> CaricaMuscoli();
        /// <summary>
        /// The dictionary maps each string key to a list of Muscolo, and WCF serializes the whole
        /// structure into one reply.
        /// </summary>
        [OperationContract]
        Dictionary<string, List<Muscolo>> CaricaCateneMuscoli();


        [OperationContract]
        bool Update(Muscolo o);

        [OperationContract]
        bool Insert(Muscolo o);

        [OperationContract]
        bool Delete(Muscolo o);
    }
}
