namespace ValbeFen.Entita
{
    /// <summary>
    /// Tipi di esame biometrico che si possono creare: il nome di ogni valore è il CODESAME con
    /// cui l'esame viene salvato.
    /// </summary>
    public enum EsameBioEnum
    {
        Stabilometrico,
        Baropodometrico
    }
}
