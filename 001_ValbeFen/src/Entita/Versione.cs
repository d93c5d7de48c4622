/*
 * Data contract for a database version record: row key ID, integer version number NumVersione and
 * its Data timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Versione del database.
    /// </summary>
    [DataContract]
    public class Versione
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int NumVersione { get; set; }

        [DataMember]
        public DateTime Data { get; set; }
    }
}
