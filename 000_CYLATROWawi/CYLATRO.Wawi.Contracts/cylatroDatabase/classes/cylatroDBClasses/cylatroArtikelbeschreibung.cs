namespace cylatroDatabase.classes.cylatroDBClasses
{
    /// <summary>
    /// Artikel mit seinem Namen aus tArtikelBeschreibung.
    /// </summary>
    public class cylatroArtikelbeschreibung
    {
        public int kArtikel { get; set; }

        public string cName { get; set; }
    }
}
