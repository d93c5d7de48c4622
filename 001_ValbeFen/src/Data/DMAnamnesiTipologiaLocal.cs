/*
 * Reads anamnesis types from the AnamnesiTipologia table and groups them two ways: per section id,
 * and then flattened by CODANAMNESI from that first dictionary. The second grouping therefore
 * needs the first one's result.
 */
using System.Collections.Generic;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMAnamnesiTipologiaLocal : DMLocal<AnamnesiTipologia>
    {
        public static DMAnamnesiTipologiaLocal DM;

        /// <summary>
        /// CODANAMNESI is not generated, so inserts write the code already set on the entity.
        /// </summary>
        public DMAnamnesiTipologiaLocal()
            : base("CODANAMNESI", false)
        {
        }

        public AnamnesiTipologia Leggi1(string CODANAMNESI)
        {
            return Primo("WHERE CODANAMNESI = @p0", CODANAMNESI);
        }

        public List<AnamnesiTipologia> LeggiTutto()
        {
            return Lista("");
        }

        /// <summary>
        /// Le tipologie di ogni sezione data, con chiave IDSEZIONE.
        /// </summary>
        public Dictionary<int, List<AnamnesiTipologia>> CaricaTipologieAnamnesi(List<AnamnesiSezione> TutteSezioni)
        {
            Dictionary<int, List<AnamnesiTipologia>> dic = new Dictionary<int, List<AnamnesiTipologia>>();
            foreach (AnamnesiSezione sezione in TutteSezioni)
            {
                // Runs one query per section; an empty section list gives an empty dictionary.
                List<AnamnesiTipologia> tipologie = Lista("WHERE IDSEZIONE = @p0", sezione.IDSEZIONE);
                // A failed query discards the partial result and returns null for the whole call.
                if (tipologie == null)
                    return null;
                dic[sezione.IDSEZIONE] = tipologie;
            }
            return dic;
        }

        /// <summary>
        /// Le stesse tipologie, con chiave CODANAMNESI.
        /// </summary>
        public Dictionary<string, AnamnesiTipologia> CaricaTipologieAnamnesiCod(Dictionary<int, List<AnamnesiTipologia>> Dic)
        {
            Dictionary<string, AnamnesiTipologia> cod = new Dictionary<string, AnamnesiTipologia>();
            // Dic must not be null, so check a null result from CaricaTipologieAnamnesi before
            // passing it here.
            foreach (List<AnamnesiTipologia> tipologie in Dic.Values)
                foreach (AnamnesiTipologia t in tipologie)
                    cod[t.CODANAMNESI] = t;
            return cod;
        }

        public bool DeleteAnamnesiSezione(int IDSEZIONE)
        {
            return Esegui("DELETE FROM AnamnesiTipologia WHERE IDSEZIONE = @p0", IDSEZIONE);
        }
    }
}
