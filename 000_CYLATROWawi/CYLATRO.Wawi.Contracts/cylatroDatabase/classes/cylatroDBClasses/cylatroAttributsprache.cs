namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Name eines Attributs in einer Sprache (tAttributSprache).
    /// </summary>
    public class cylatroAttributsprache
    {
        public int kAttribut { get; set; }

        public string cName { get; set; }
    }
}
