/*
 * Key/name list item for one shipping method. ShippingMethodDataSource builds one for each active
 * shipping method.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

internal sealed class ShippingMethodViewModel : KeyNameViewData<VersandartKey>
{
    public ShippingMethodViewModel(VersandartKey key, string name)
        : base(key, name)
    {
    }
}
