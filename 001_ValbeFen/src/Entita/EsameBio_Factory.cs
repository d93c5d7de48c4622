/*
 * Converts between EsameBio and this subclass by copying every field into a new object in each
 * direction; a null input gives a null output.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ValbeFen.Entita
{
    /// <summary>
    /// Forma dell'esame biometrico che viaggia sui servizi WCF.
    /// </summary>
    [DataContract]
    public class EsameBio_Factory : EsameBio
    {
        public static EsameBio_Factory GeneraIstanzaFactory(EsameBio es)
        {
            if (es == null)
                return null;
            EsameBio_Factory f = new EsameBio_Factory();
            Copia(es, f);
            return f;
        }

        public static List<EsameBio_Factory> GeneraListaFactory(List<EsameBio> lista)
        {
            if (lista == null)
                return null;
            // Null entries in the list become null entries in the result.
            return lista.ConvertAll(GeneraIstanzaFactory);
        }

        /// <summary>
        /// Riporta l'istanza ricevuta all'EsameBio che il DM salva.
        /// </summary>
        public static EsameBio GeneraIstanzaCorretta(EsameBio_Factory f)
        {
            if (f == null)
                return null;
            // Creates a new base-type object rather than casting, so the result's runtime type is
            // EsameBio itself.
            EsameBio es = new EsameBio();
            Copia(f, es);
            return es;
        }

        /// <summary>
        /// Copies the six properties EsameBio declares; a property added there needs a line here
        /// too.
        /// </summary>
        static void Copia(EsameBio da, EsameBio a)
        {
            a.IDESAMEBIO = da.IDESAMEBIO;
            a.IDPAZIENTE = da.IDPAZIENTE;
            a.IDSTUDIO = da.IDSTUDIO;
            a.CODESAME = da.CODESAME;
            a.Data = da.Data;
            a.Durata = da.Durata;
        }
    }
}
