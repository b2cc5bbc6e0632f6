/*
 * Exposes one connector synchronisation setting to a list view as four read-only columns: the
 * object name and whether the setting can be received, sent and deleted. Every property reads
 * straight through to the wrapped model on each access, so nothing is cached and these properties
 * raise no change notifications.
 */
#region Using Directives
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Patterns.Observable;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System.ComponentModel.DataAnnotations;
#endregion
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;
/// <summary>
/// Represents the ViewData for a SynchronisationSetting
/// </summary>
public sealed class SynchronisationSettingViewData : ObservableObject
{
    /// <summary>
    /// Set once in the constructor and never replaced; the view data holds no other state.
    /// </summary>
    private readonly IConnectorSynchronisationSettingModel _synchronisationSettingModel;
    /// <summary>
    /// The constructor is internal, so even though the class is public, outside code cannot create
    /// instances without internal access.
    /// </summary>
    internal SynchronisationSettingViewData(
        IConnectorSynchronisationSettingModel synchronisationSettingModel)
    {
        // Checked with ArgumentNotNull before it is stored, because every property dereferences
        // the model.
        synchronisationSettingModel.ArgumentNotNull(nameof(synchronisationSettingModel));
        _synchronisationSettingModel = synchronisationSettingModel;
    }

    /// <see cref="IConnectorSynchronisationSettingModel.ObjectName"/>
    [Display(
        ResourceType = typeof(VerkaufswegeResources),
        Name = nameof(VerkaufswegeResources.SynchronisationSettingViewData_ObjectName))]
    [ListViewColumnSettings(true, true, 1, 240)]
    public string ObjectName => _synchronisationSettingModel.ObjectName;
    /// <see cref="IConnectorSynchronisationSettingModel.CanDelete"/>
    [Display(
        ResourceType = typeof(VerkaufswegeResources),
        Name = nameof(VerkaufswegeResources.SynchronisationSettingViewData_CanDelete))]
    [ListViewColumnSettings(true, true, 4, 80)]
    public bool CanDelete => _synchronisationSettingModel.CanDelete;
    /// <see cref="IConnectorSynchronisationSettingModel.CanReceive"/>
    [Display(
        ResourceType = typeof(VerkaufswegeResources),
        Name = nameof(VerkaufswegeResources.SynchronisationSettingViewData_CanReceive))]
    [ListViewColumnSettings(true, true, 2, 80)]
    public bool CanReceive => _synchronisationSettingModel.CanReceive;
    /// <see cref="IConnectorSynchronisationSettingModel.CanSend"/>
    [Display(
        ResourceType = typeof(VerkaufswegeResources),
        Name = nameof(VerkaufswegeResources.SynchronisationSettingViewData_CanSend))]
    [ListViewColumnSettings(true, true, 3, 80)]
    public bool CanSend => _synchronisationSettingModel.CanSend;
}
