/*
 * Currency row for the shop selection list, keyed by WaehrungKey; the copy constructor takes only
 * Key and Name, so a copy starts with Selected and IsDefault both false.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
    public sealed class CurrencyViewModel : CheckboxShopViewModel<WaehrungKey>
    {
        public CurrencyViewModel()
        {
        }

        public CurrencyViewModel(CurrencyViewModel clone)
        {
            Key = clone.Key;
            Name = clone.Name;
        }
    }
}
