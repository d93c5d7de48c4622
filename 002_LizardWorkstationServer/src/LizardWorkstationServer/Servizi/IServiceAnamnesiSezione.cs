/*
 * WCF service contract for AnamnesiSezione: a Test call, lookup by int id, the full list, and
 * single-object update, insert and delete.
 */
using system = global::System;
using System.Collections.Generic;
using System.ServiceModel;

using ValbeFen.Entita;

namespace LizardWorkstationServer.Servizi
{
    /// <summary>
    /// The namespace is part of every message, so client and server must agree on it.
    /// </summary>
    [ServiceContract(Namespace = "http://www.product-site.example/service")]
    public interface IServiceAnamnesiSezione
    {
        [OperationContract]
        string Test();

        [OperationContract]
        AnamnesiSezione Leggi1(int IDSEZIONE);
        [OperationContract]
        List<AnamnesiSezione> LeggiTutto();


        [OperationContract]
        bool Update(AnamnesiSezione o);

        [OperationContract]
        bool Insert(AnamnesiSezione o);

        [OperationContract]
        bool Delete(AnamnesiSezione o);

    }
}
