/*
 * Holds one anamnesis value of a patient, stored as a row of the Anamnesi table; each [DataMember]
 * property is a column read and written by DMLocal.
 */
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Voce dell'anamnesi di un paziente.
    /// </summary>
    [DataContract]
    public class Anamnesi
    {
        [DataMember]
        public int IDANAMNESI { get; set; }

        [DataMember]
        public int IDPAZIENTE { get; set; }

        [DataMember]
        public int IDSEZIONE { get; set; }

        [DataMember]
        public string CODANAMNESI { get; set; }

        [DataMember]
        public string Valore { get; set; }
    }
}
