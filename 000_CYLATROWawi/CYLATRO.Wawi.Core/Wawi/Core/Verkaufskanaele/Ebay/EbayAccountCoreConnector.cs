using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Ebay
{
    /// <summary>The editor that maps the eBay sites to the program's languages (dbo.ebay_site).</summary>
    public sealed class EbayAccountCoreConnector : IEbayAccountCoreConnector
    {
        public void OpenSiteLanguageMappingEditor()
            => TabellenDialog.Show("eBay-Seiten und Sprachen",
                "SELECT nSiteId, cName, kSprache FROM dbo.ebay_site",
                "UPDATE dbo.ebay_site SET kSprache = @kSprache WHERE nSiteId = @nSiteId",
                new[] { "nSiteId", "cName" });
    }
}
