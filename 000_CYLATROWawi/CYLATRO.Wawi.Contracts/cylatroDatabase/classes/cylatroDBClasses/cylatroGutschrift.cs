namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Eine Rechnungskorrektur (tgutschrift), soweit gelesen.
    /// </summary>
    public class cylatroGutschrift
    {
        public string cStatus { get; set; }
    }
}
