using System;
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Esame biometrico di un paziente; CODESAME indica il tipo (vedi EsameBioEnum).
    /// </summary>
    [DataContract]
    public class EsameBio
    {
        [DataMember]
        public int IDESAMEBIO { get; set; }

        [DataMember]
        public int IDPAZIENTE { get; set; }

        [DataMember]
        public int IDSTUDIO { get; set; }

        [DataMember]
        public string CODESAME { get; set; }

        [DataMember]
        public DateTime Data { get; set; }

        [DataMember]
        public int Durata { get; set; }
    }
}
