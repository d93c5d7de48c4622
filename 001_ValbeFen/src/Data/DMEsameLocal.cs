using System;
using ValbeFen.Entita;

namespace ValbeFen.Data
{
    public class DMEsameLocal : DMEsameComune<Esame>
    {
        public static DMEsameLocal DM;

        public DMEsameLocal()
            : base("IDESAME")
        {
        }

        /// <summary>
        /// Salva un nuovo esame dello studio e del paziente, con la data di adesso e la durata data.
        /// </summary>
        public Esame CreaNuovoEsameIstanza(int IDSTUDIO, int IDPAZIENTE, int Durata_default)
        {
            return Crea(new Esame { IDSTUDIO = IDSTUDIO, IDPAZIENTE = IDPAZIENTE, Data = DateTime.Now, Durata = Durata_default });
        }
    }
}
