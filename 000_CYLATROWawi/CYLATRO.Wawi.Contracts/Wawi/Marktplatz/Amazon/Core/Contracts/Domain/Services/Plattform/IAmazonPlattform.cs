/*
 * Describes one Amazon marketplace to callers by platform key, marketplace id, name and platform
 * label, all get-only.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;

/// <summary>
/// An Amazon marketplace.
/// </summary>
public interface IAmazonPlattform
{
    PlattformKey PlattformKey { get; }

    string MarketPlaceId { get; }

    string Name { get; }

    string PlattformBezeichnung { get; }
}
