namespace CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;

/// <summary>
/// The parts of the eBay administration the channel management opens.
/// </summary>
public interface IEbayAccountCoreConnector
{
    /// <summary>Opens the editor that maps the eBay sites to the program's languages.</summary>
    void OpenSiteLanguageMappingEditor();
}
