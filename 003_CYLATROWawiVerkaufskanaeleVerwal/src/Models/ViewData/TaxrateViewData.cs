/*
 * Holds one read-only tax rate as a fraction: the constructor divides values above 1 by 100, so 19
 * becomes 0.19, while 0.19 and exactly 1 are stored unchanged.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Shared.Patterns.Observable;
using CYLATRO.Data.Contracts.Annotations;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.ViewData;

public sealed class TaxrateViewData : ObservableObject
{
    public TaxrateViewData(decimal value)
    {
        Value = value > decimal.One ? value / 100M : value;
    }

    [Display(ResourceType = typeof(CYLATRO.Wawi.Verkaufskanaele.Properties.VerkaufswegeResources), Name = "TaxrateViewData_Value")]
    [ListViewColumnSettings(isVisible: true, displayIndex: ListViewColumnSettingsAttribute.DefaultVisibleIndex, isReadOnly: true)]
    public decimal Value { get; }
}
