using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Passo di una procedura: un tipo di esame.
    /// </summary>
    [DataContract]
    public class TipoEsameProcedura
    {
        [DataMember]
        public int IDESAMEPROCEDURA { get; set; }

        [DataMember]
        public int IDPROCEDURA { get; set; }

        [DataMember]
        public string CODESAME { get; set; }
    }
}
