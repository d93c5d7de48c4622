/*
 * Data contract for an exam procedure: its numeric key IDPROCEDURA and a description.
 */
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Procedura di esami.
    /// </summary>
    [DataContract]
    public class Procedura
    {
        [DataMember]
        public int IDPROCEDURA { get; set; }

        [DataMember]
        public string Descrizione { get; set; }
    }
}
