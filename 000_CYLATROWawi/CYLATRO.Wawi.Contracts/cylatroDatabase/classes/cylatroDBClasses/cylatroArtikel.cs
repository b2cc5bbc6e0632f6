namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Ein Artikel mit seinem Namen in der Standardsprache.
    /// </summary>
    public class cylatroArtikel
    {
        public int kArtikel { get; set; }

        public string cName { get; set; }
    }
}
