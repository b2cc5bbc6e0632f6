namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Worauf sich ein Attribut bezieht (nBezugstyp in tAttribut).
    /// </summary>
    public enum AttributBezugstyp : byte
    {
        Artikel = 0
    }
}
