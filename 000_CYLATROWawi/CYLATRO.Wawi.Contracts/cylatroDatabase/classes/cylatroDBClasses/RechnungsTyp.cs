namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Art eines Auftrags (nType in Verkauf.tAuftrag).
    /// </summary>
    public enum RechnungsTyp
    {
        Kundenbestellung = 0
    }
}
