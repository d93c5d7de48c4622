/*
 * Data contract for the studio licence: studio code, holder name and product key, serialized only
 * through its DataMember properties.
 */
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Licenza dello studio.
    /// </summary>
    [DataContract]
    public class Licenza
    {
        [DataMember]
        public int IDSTUDIO { get; set; }

        [DataMember]
        public string Titolare { get; set; }

        [DataMember]
        public string ProductKey { get; set; }
    }
}
