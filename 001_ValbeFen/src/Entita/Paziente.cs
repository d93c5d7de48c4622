/*
 * Data contract for one patient, keyed by IDPAZIENTE and tied to an operator by IDUTENTE, with
 * name, birth date, anamnesis text and last-exam date.
 */
using System;
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Paziente di un utente (operatore) dello studio.
    /// </summary>
    [DataContract]
    public class Paziente
    {
        [DataMember]
        public int IDPAZIENTE { get; set; }

        [DataMember]
        public int IDUTENTE { get; set; }

        [DataMember]
        public int Canale { get; set; }

        [DataMember]
        public string Cognome { get; set; }

        [DataMember]
        public string Nome { get; set; }

        [DataMember]
        public DateTime DataNascita { get; set; }

        [DataMember]
        public string Anamnesi { get; set; }

        /// <summary>
        /// Not nullable: a patient with no exam still carries a date, DateTime.MinValue if it was
        /// never set.
        /// </summary>
        [DataMember]
        public DateTime UltimoEsame { get; set; }
    }
}
