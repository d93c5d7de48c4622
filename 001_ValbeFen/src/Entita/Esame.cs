/*
 * A row of the Esame table, read and written by DMEsameLocal through the [DataMember] properties.
 */
using System;
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Esame di un paziente.
    /// </summary>
    [DataContract]
    public class Esame
    {
        /// <summary>
        /// Filled in by the database on insert; it stays 0 until then.
        /// </summary>
        [DataMember]
        public int IDESAME { get; set; }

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
