/*
 * WCF service contract for AnamnesiTipologia, keyed by a string code rather than an int, with two
 * loaders that build dictionaries from what the client passes in.
 */
using system = global::System;
using System.Collections.Generic;
using System.ServiceModel;

using ValbeFen.Entita;

namespace LizardWorkstationServer.Servizi
{
    [ServiceContract(Namespace = "http://www.product-site.example/service")]
    public interface IServiceAnamnesiTipologia
    {
        [OperationContract]
        string Test();

        [OperationContract]
        AnamnesiTipologia Leggi1(string CODANAMNESI);
        [OperationContract]
        List<AnamnesiTipologia> LeggiTutto();
        [OperationContract]
        Dictionary<int, List<AnamnesiTipologia>> CaricaTipologieAnamnesi(List<AnamnesiSezione> TutteSezioni);
        /// <summary>
        /// Its parameter has the same type as the result of CaricaTipologieAnamnesi, so that
        /// dictionary can be passed back in; it travels as a full serialized copy inside the
        /// request.
        /// </summary>
        [OperationContract]
        Dictionary<string, AnamnesiTipologia> CaricaTipologieAnamnesiCod(Dictionary<int, List<AnamnesiTipologia>> Dic);


        [OperationContract]
        bool Update(AnamnesiTipologia o);

        [OperationContract]
        bool Insert(AnamnesiTipologia o);

        [OperationContract]
        bool Delete(AnamnesiTipologia o);

        [OperationContract]
        bool DeleteAnamnesiSezione(int IDSEZIONE);
    }
}
