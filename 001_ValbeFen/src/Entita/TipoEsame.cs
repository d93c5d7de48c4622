/*
 * Data contract for an exam type, keyed by the string code CODESAME rather than a number, with a
 * description.
 */
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Tipo di esame.
    /// </summary>
    [DataContract]
    public class TipoEsame
    {
        [DataMember]
        public string CODESAME { get; set; }

        [DataMember]
        public string Descrizione { get; set; }
    }
}
