using System.Collections.Generic;

namespace ValbeFen.Data
{
    /// <summary>
    /// Letture comuni ai tipi di esame (TipoEsame) e di esame biometrico (TipoEsameBio), con chiave CODESAME.
    /// </summary>
    public abstract class DMTipoEsameComune<T> : DMLocal<T> where T : class, new()
    {
        protected DMTipoEsameComune()
            : base("CODESAME", false)
        {
        }

        public T Leggi1(string CODESAME)
        {
            return Primo("WHERE CODESAME = @p0", CODESAME);
        }

        public T LeggiUltimaEntita()
        {
            return Ultimo("");
        }

        public List<T> LeggiTutto()
        {
            return Lista("");
        }

        public int LeggiTuttoCount()
        {
            return Conta("");
        }

        public Dictionary<string, T> CaricaTipoEsami()
        {
            return PerChiave();
        }
    }
}
