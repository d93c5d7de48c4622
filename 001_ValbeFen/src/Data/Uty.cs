namespace ValbeFen.Data
{
    public static class Uty
    {
        /// <summary>
        /// Il numero contenuto nel testo, 0 se è vuoto o non è un numero.
        /// </summary>
        public static int ParseNumericID(string testo)
        {
            int id;
            return int.TryParse(testo, out id) ? id : 0;
        }
    }
}
