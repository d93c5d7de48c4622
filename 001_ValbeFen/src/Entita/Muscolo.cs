using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Muscolo; Catene elenca le catene muscolari a cui appartiene, separate da ';'.
    /// </summary>
    [DataContract]
    public class Muscolo
    {
        [DataMember]
        public string Codice { get; set; }

        [DataMember]
        public string Descrizione { get; set; }

        [DataMember]
        public string Catene { get; set; }
    }
}
