using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Tipologia di voce dell'anamnesi, raggruppata per sezione.
    /// </summary>
    [DataContract]
    public class AnamnesiTipologia
    {
        [DataMember]
        public string CODANAMNESI { get; set; }

        [DataMember]
        public int IDSEZIONE { get; set; }

        [DataMember]
        public string Descrizione { get; set; }
    }
}
