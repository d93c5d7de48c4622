/*
 * WCF service contract for Licenza objects keyed by an int IDSTUDIO: one read, the full list, and
 * writes, with UpdateProductKey as an update separate from Update.
 */
using system = global::System;
using System.Collections.Generic;
using System.ServiceModel;

using ValbeFen.Entita;

namespace LizardWorkstationServer.Servizi
{
    [ServiceContract(Namespace = "http://www.product-site.example/service")]
    public interface IServiceLicenza
    {


        [OperationContract]
        string Test();


        [OperationContract]
        Licenza Leggi1(int IDSTUDIO);
        [OperationContract]
        List<Licenza> LeggiTutto();

        /// <summary>
        /// Both updates take a whole Licenza and return only a bool.
        /// </summary>
        [OperationContract]
        bool Update(Licenza o);

        [OperationContract]
        bool UpdateProductKey(Licenza o);


        [OperationContract]
        bool Insert(Licenza o);

        [OperationContract]
        bool Delete(Licenza o);
    }
}
