/*
 * A row of the AnamnesiSezione table; each [DataMember] property maps to a column through DMLocal.
 */
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Sezione dell'anamnesi.
    /// </summary>
    [DataContract]
    public class AnamnesiSezione
    {
        [DataMember]
        public int IDSEZIONE { get; set; }

        [DataMember]
        public string Descrizione { get; set; }
    }
}
