namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ausgabeweg eines Attributs (nAusgabeweg in tAttribut).
    /// </summary>
    public enum KundenAttributAusgabeweg
    {
        Alle = 0,
        Fenster = 1
    }
}
