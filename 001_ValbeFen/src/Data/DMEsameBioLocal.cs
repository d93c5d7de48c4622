using System;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMEsameBioLocal : DMEsameComune<EsameBio>
    {
        public static DMEsameBioLocal DM;

        public DMEsameBioLocal()
            : base("IDESAMEBIO")
        {
        }

        public EsameBio CreaNuovoEsameIstanza(int IDSTUDIO, int IDPAZIENTE, int Durata_default, EsameBioEnum TipoEsameBio)
        {
            return CreaNuovoEsameIstanza(IDSTUDIO, IDPAZIENTE, Durata_default, TipoEsameBio.ToString());
        }

        /// <summary>
        /// Salva un nuovo esame biometrico del tipo dato, con la data di adesso e la durata data.
        /// </summary>
        public EsameBio CreaNuovoEsameIstanza(int IDSTUDIO, int IDPAZIENTE, int Durata_default, string CODESAME)
        {
            return Crea(new EsameBio { IDSTUDIO = IDSTUDIO, IDPAZIENTE = IDPAZIENTE, CODESAME = CODESAME, Data = DateTime.Now, Durata = Durata_default });
        }
    }
}
