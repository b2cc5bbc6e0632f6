namespace CYLATRO.Wawi.CoreConnector.Contracts.Artikel
{
    /// <summary>
    /// Lets the user pick an article.
    /// </summary>
    public interface IArtikelBrowser
    {
        /// <summary>The picked article; null when the user cancels.</summary>
        ArtikelBrowserAuswahl SelectSingle();
    }
}
