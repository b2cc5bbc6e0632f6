/*
 * Turns every value of TEnum into key and display-name pairs for a selector.
 */
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

public class EnumDataSource<TEnum> : BasisDatenDataSource<KeyNameViewData<TEnum>> where TEnum : Enum
{
    private List<KeyNameViewData<TEnum>> _daten = null;

    protected override IEnumerable<KeyNameViewData<TEnum>> OnFetchData()
    {
        // Memoized in _daten for the instance's lifetime, so ClearCache does not rebuild it.
        return _daten ??= EnumExtensions.GetAllEnumValues<TEnum>()
            .Select(typ => new KeyNameViewData<TEnum>(typ, EnumExtensions.GetValueDisplayName<TEnum>(typ.ToString())))
            .ToList();
    }
}
