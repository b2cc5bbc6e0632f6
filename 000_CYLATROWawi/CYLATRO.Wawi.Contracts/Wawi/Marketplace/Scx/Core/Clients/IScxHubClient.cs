namespace CYLATRO.Wawi.Marketplace.Scx.Core.Clients;

/// <summary>
/// The client of the SCX hub (the marketplace hub's seller API): its sign-in, channels, sellers,
/// sign-up and update pages and seller inventory reports.
/// </summary>
public interface IScxHubClient
{
    /// <summary>Null when the hub holds a valid authorisation of the client, else its answer.</summary>
    string CheckAuthorization();

    IEnumerable<(string Channel, string DisplayName, string AppId)> GetChannels();

    /// <summary>The client's sellers (shops) on the hub's channels.</summary>
    IEnumerable<(string SellerId, string Name, bool Active, string Channel)> GetSellers();

    /// <summary>The address of the page that signs a new seller up for the channel.</summary>
    string CreateSignUpUrl(string channel);

    /// <summary>The address of the page that updates the seller's data.</summary>
    string GetUpdateUrl(string sellerId);

    void RequestSellerInventoryReport(string sellerId);
}
