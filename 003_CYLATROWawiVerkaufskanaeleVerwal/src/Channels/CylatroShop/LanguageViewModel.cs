/*
 * Language entry for the shop editor's checkbox lists, keyed by SpracheKey. The copy constructor
 * copies only Key and Name; anything else the base class holds keeps its default.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
    public sealed class LanguageViewModel : CheckboxShopViewModel<SpracheKey>
    {
        public LanguageViewModel()
        {
            
        }

        public LanguageViewModel(LanguageViewModel clone)
        {
            Key = clone.Key;
            Name = clone.Name;
        }
    }
}
