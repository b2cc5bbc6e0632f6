namespace cylatroDatabase.classes.cylatroDBClasses.Verkauf
{
    /// <summary>
    /// An invoice of a sales order (Verkauf.tAuftragRechnung).
    /// </summary>
    public class cylatroRechnung
    {
        public int kRechnung { get; set; }
    }
}
