/*
 * Describes a shipping service provider: key, type, beta and visibility flags, name and an integer
 * OrderNo, all set only at initialization.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Shipping;

using CYLATRO.Data.Contracts.Keys;

public sealed class ShippingServiceProviderDto
{
    public ShippingServiceProviderKeyContract ShippingServiceProviderKey { get; init; }
    public ShippingServiceProviderType ShippingServiceProviderType { get; init; }
    public bool IsBeta { get; init; }
    public bool IsVisible { get; init; }
    public string? Name { get; init; }
    public int OrderNo { get; init; }
}
