using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;

/// <summary>
/// The connection data of an Amazon account that the activation with the connector service reads;
/// the service writes the returned token back into CylatroAuthToken.
/// </summary>
public interface IAmazonAccountValidation
{
    string CylatroToken { get; }

    string SellerId { get; }

    string SellerName { get; }

    /// <summary>The marketplace id that the marketplace service expects for the selected marketplace.</summary>
    string MarketplaceId { get; }

    string AmazonAuthToken { get; }

    PlattformKey SelectedMarketplace { get; }

    /// <summary>The token handed back by the activation; empty after a rejection.</summary>
    string CylatroAuthToken { get; set; }
}
