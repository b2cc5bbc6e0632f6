/*
 * Holds one row of a connector assignment list: an immutable key and display name plus two
 * editable flags, selected and default. The captions come from VerkaufswegeResources, and column
 * order and widths come from the attributes. Both flags are written through the ObservableObject
 * base's SetField rather than by direct assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Shared.Patterns.Observable;
using CYLATRO.Data.Contracts.Annotations;
using VerkaufswegeResources = CYLATRO.Wawi.Verkaufskanaele.Properties.VerkaufswegeResources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;

public sealed class ConnectorAssignmentViewData : ObservableObject
{
    private bool _isDefault;
    private bool _isSelected;

    /// <summary>
    /// Key may be any non-null object. Name must contain a non-whitespace character, so a null,
    /// empty or whitespace-only name throws ArgumentNullException rather than ArgumentException.
    /// </summary>
    internal ConnectorAssignmentViewData(object key, string name)
    {
        Key  = key ?? throw new ArgumentNullException(nameof(key));
        if (string.IsNullOrWhiteSpace(name))
        {
            throw new ArgumentNullException(nameof(name));
        }
        Name = name;
    }

    [ListViewColumnSettings(showColumnInColumnChooser: false, visibleIndex: 9999, IsReadOnly = true)]
    public object Key { get; }

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.ConnectorAssignmentViewData_Name))]
    [ListViewColumnSettings(true, visibleIndex: 1)]
    public string Name { get; }

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.ConnectorAssignmentViewData_IsSelected))]
    [ListViewColumnSettings(true, visibleIndex: 2, columnWidth: 80)]
    public bool IsSelected
    {
        get => _isSelected;
        // Nothing here ties IsSelected to IsDefault, so a row can be default without being
        // selected; any rule between the two flags has to be kept by the caller.
        set => SetField(ref _isSelected, value);
    }

    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.ConnectorAssignmentViewData_IsDefault))]
    [ListViewColumnSettings(true, visibleIndex: 3, columnWidth: 80)]
    public bool IsDefault
    {
        get => _isDefault;
        set => SetField(ref _isDefault, value);
    }
}
