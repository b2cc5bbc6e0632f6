/*
 * Carries a shop's synchronization settings as a data contract: shop key, webserver URL, ShopTyp,
 * user and password. All are init-only and pinned to their property names via nameof.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

[DataContract(Name = nameof(SyncShopDto))]
[ExcludeFromCodeCoverage]
public class SyncShopDto
{
    [DataMember(Name = nameof(ShopKey))] public ShopKeyContract ShopKey { get; init; }

    [DataMember(Name = nameof(WebserverUrl))]
    public string? WebserverUrl { get; init; }

    [DataMember(Name = nameof(ShopTyp))] public ShopTyp ShopTyp { get; init; }

    [DataMember(Name = nameof(Benutzer))] public string? Benutzer { get; init; }

    [DataMember(Name = nameof(Passwort))] public string? Passwort { get; init; }
}
