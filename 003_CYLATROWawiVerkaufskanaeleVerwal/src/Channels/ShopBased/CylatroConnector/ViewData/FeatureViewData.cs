/*
 * Presents one connector feature as a read-only list row showing its name and whether it is
 * active.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Patterns.Observable;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using VerkaufswegeResources = CYLATRO.Wawi.Verkaufskanaele.Properties.VerkaufswegeResources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;

public sealed class FeatureViewData : ObservableObject
{
    private readonly IConnectorFeatureModel _featureModel;

    /// <summary>
    /// featureModel must be non-null. The row keeps only the reference and reads Name and IsAktive
    /// on each get, so it always reflects the model's current values. Nothing here calls SetField,
    /// so no change is signalled from this class.
    /// </summary>
    internal FeatureViewData(IConnectorFeatureModel featureModel)
    {
        CodeGuard.ArgumentNotNull(featureModel);
        _featureModel = featureModel;
    }

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.FeatureViewData_Name))]
    [ListViewColumnSettings(true, visibleIndex: 1, columnWidth: 240)]
    public string Name => _featureModel.Name;

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.FeatureViewData_HasValue))]
    [ListViewColumnSettings(true, visibleIndex: 2, columnWidth: 80)]
    public bool IsAktive => _featureModel.IsAktive;
}
