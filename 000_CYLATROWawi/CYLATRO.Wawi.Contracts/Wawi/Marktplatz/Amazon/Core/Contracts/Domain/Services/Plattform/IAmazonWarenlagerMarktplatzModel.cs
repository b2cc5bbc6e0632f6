using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;

/// <summary>
/// The marketplace a warehouse of an Amazon account is assigned to.
/// </summary>
public interface IAmazonWarenlagerMarktplatzModel
{
    string WarenlagerName { get; }

    PlattformKey PlattformKey { get; set; }

    string MarketplaceId { get; set; }
}
