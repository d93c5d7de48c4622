/*
 * Data contract for a biometric exam type with the same shape as TipoEsame: a string code CODESAME
 * and a description.
 */
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Tipo di esame biometrico.
    /// </summary>
    [DataContract]
    public class TipoEsameBio
    {
        [DataMember]
        public string CODESAME { get; set; }

        [DataMember]
        public string Descrizione { get; set; }
    }
}
