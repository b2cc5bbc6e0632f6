/*
 * Maps a shipping cloud entry to a Versandart key, with a name, an Id string and an active flag,
 * all init-only.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.ShippingCloud;

using Keys;
using ShippingServiceProviders;

public sealed class ShippingCloudMethodDto
{
    public ShippingCloudKeyContract ShippingCloudKey { get; init; }
    public VersandartKeyContract Versandart { get; init; }
    public string? Name { get; init; }
    public string? Id { get; init; }
    public bool IsActive { get; init; }
}
