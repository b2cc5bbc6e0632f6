namespace cylatroDatabase.classes.cylatroDBClasses.Verkauf
{
    /// <summary>
    /// A delivery note of a sales order (dbo.tLieferschein).
    /// </summary>
    public class cylatroLieferschein
    {
        public int kLieferschein { get; set; }
    }
}
