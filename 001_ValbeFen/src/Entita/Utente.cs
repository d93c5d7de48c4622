/*
 * Data contract for a studio operator: numeric key, login name and the time of last access, held
 * as a non-nullable DateTime.
 */
using System;
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Utente (operatore) dello studio.
    /// </summary>
    [DataContract]
    public class Utente
    {
        [DataMember]
        public int IDUTENTE { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public DateTime UltimoAccesso { get; set; }
    }
}
