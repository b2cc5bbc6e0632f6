/*
 * Customer group row for the shop selection list, keyed by KundenGruppeKey; copying takes Key and
 * Name from the source but leaves both flags false.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
    public sealed class CustomerGroupViewModel : CheckboxShopViewModel<KundenGruppeKey>
    {
        public CustomerGroupViewModel()
        {
        }

        public CustomerGroupViewModel(CustomerGroupViewModel clone)
        {
            Key = clone.Key;
            Name = clone.Name;
        }
    }
}
