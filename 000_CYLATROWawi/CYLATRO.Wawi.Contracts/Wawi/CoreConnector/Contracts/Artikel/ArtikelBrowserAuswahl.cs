using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.CoreConnector.Contracts.Artikel
{
    /// <summary>
    /// An article picked in the article browser.
    /// </summary>
    public class ArtikelBrowserAuswahl
    {
        public ArtikelKey ArtikelKey { get; set; }

        public string ArtikelNummer { get; set; }
    }
}
