/*
 * Gives DevExpress TreeListView six boolean attached properties, each mapped to one behavior from
 * a shared static factory. When a property changes, its callback builds a new behavior. True
 * attaches it, and false detaches by the behavior's runtime type. The factory here is separate
 * from the TableView one and needs its own InitializeBehaviorFactory call before the properties
 * are set. Otherwise changes are silently ignored and not replayed. Property changes on elements
 * that are not TreeListViews have no effect beyond storing the value.
 */
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Grid;
using CYLATRO.Wawi.Style.Behaviors.TreeListView;
using CYLATRO.Wawi.Style.Extensions;

namespace CYLATRO.Wawi.Style.AttachedProperties;

public sealed class TreeListViewSettings
{
    /// <summary>
    /// Independent of the TableView factory: initializing one does not initialize the other. It is
    /// null until InitializeBehaviorFactory runs.
    /// </summary>
    private static ITreeListViewSettingsBehaviorFactory _treeListViewSettingsBehaviorFactory;

    /// <summary>
    /// Registered as "AutoExpandFirstTreeNode", which is the name XAML resolves through the
    /// Get/SetAutoExpandFirstTreeNode accessors. The field name is only the CLR handle for that
    /// registration.
    /// </summary>
    public static readonly DependencyProperty ListViewStyleProperty =
        DependencyProperty.RegisterAttached("AutoExpandFirstTreeNode", typeof(bool), typeof(TreeListViewSettings),
            new PropertyMetadata(false, AutoExpandFirstTreeNodeChanged)
        );

    public static readonly DependencyProperty AutoExpandNodeOnSelectionProperty =
        DependencyProperty.RegisterAttached("AutoExpandNodeOnSelection", typeof(bool), typeof(TreeListViewSettings),
            new PropertyMetadata(false, AutoExpandNodeOnSelectionChanged)
        );

    public static readonly DependencyProperty EnableExpandedNodesBindingProperty =
        DependencyProperty.RegisterAttached("EnableExpandedNodesBinding", typeof(bool), typeof(TreeListViewSettings),
            new PropertyMetadata(false, EnableExpandedNodesBindingChanged)
        );

    /// <summary>
    /// Shares its registered name with the TableView property, but the owner type differs, so WPF
    /// treats the two as separate properties.
    /// </summary>
    public static readonly DependencyProperty ActivateCopyCellToClipboardMenuEntryProperty =
        DependencyProperty.RegisterAttached("ActivateCopyCellToClipboardMenuEntry", typeof(bool), typeof(TreeListViewSettings),
            new PropertyMetadata(false, ActivateCopyCellToClipboardMenuEntryChanged)
        );

    public static readonly DependencyProperty ActivateListExportProperty =
        DependencyProperty.RegisterAttached("ActivateListExport", typeof(bool), typeof(TreeListViewSettings),
            new PropertyMetadata(false, ActivateListExportChanged)
        );

    public static readonly DependencyProperty ActivateWawiCellEditModeProperty =
        DependencyProperty.RegisterAttached("ActivateWawiCellEditMode", typeof(bool), typeof(TreeListViewSettings),
            new PropertyMetadata(false, ActivateWawiCellEditModeChanged)
        );

    public static void SetActivateWawiCellEditMode(DependencyObject element, bool value)
        => element.SetValue(ActivateWawiCellEditModeProperty, value);

    public static bool GetActivateWawiCellEditMode(DependencyObject element)
        => (bool)element.GetValue(ActivateWawiCellEditModeProperty);

    public static void SetActivateCopyCellToClipboardMenuEntry(DependencyObject element, bool value)
        => element.SetValue(ActivateCopyCellToClipboardMenuEntryProperty, value);

    public static bool GetActivateCopyCellToClipboardMenuEntry(DependencyObject element)
        => (bool)element.GetValue(ActivateCopyCellToClipboardMenuEntryProperty);

    public static void SetActivateListExport(DependencyObject element, bool value)
        => element.SetValue(ActivateListExportProperty, value);

    public static bool GetActivateListExport(DependencyObject element)
        => (bool)element.GetValue(ActivateListExportProperty);

    public static void SetEnableExpandedNodesBinding(DependencyObject element, bool value)
        => element.SetValue(EnableExpandedNodesBindingProperty, value);

    public static bool GetEnableExpandedNodesBinding(DependencyObject element)
        => (bool)element.GetValue(EnableExpandedNodesBindingProperty);

    /// <summary>
    /// Call this once at startup, before views that use these properties load. A later call affects
    /// only changes made after it.
    /// </summary>
    public static void InitializeBehaviorFactory(ITreeListViewSettingsBehaviorFactory factory)
    {
        _treeListViewSettingsBehaviorFactory = factory;
    }

    /// <summary>
    /// These accessors are what make XAML recognize the attached name AutoExpandFirstTreeNode.
    /// </summary>
    public static void SetAutoExpandFirstTreeNode(DependencyObject element, bool value)
        => element.SetValue(ListViewStyleProperty, value);

    public static bool GetAutoExpandFirstTreeNode(DependencyObject element)
        => (bool)element.GetValue(ListViewStyleProperty);

    /// <summary>
    /// Unlike the other accessors these take UIElement, so this property cannot be set through them
    /// on plain DependencyObjects.
    /// </summary>
    public static bool GetAutoExpandNodeOnSelection(UIElement element)
        => (bool)element.GetValue(AutoExpandNodeOnSelectionProperty);

    public static void SetAutoExpandNodeOnSelection(UIElement element, bool value)
        => element.SetValue(AutoExpandNodeOnSelectionProperty, value);

    /// <summary>
    /// Adds or removes double-click-to-edit for this tree; the instance made on the false path
    /// exists only to supply its type.
    /// </summary>
    private static void ActivateWawiCellEditModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TreeListView treeListView || _treeListViewSettingsBehaviorFactory is null) return;
        // A new instance is created on every change. Detaching only works if the factory keeps
        // returning the same concrete type.
        var doubleClickToEditBehavior = _treeListViewSettingsBehaviorFactory.CreateDoubleClickToEditBehavior();

        if ((bool)e.NewValue) treeListView.AttachBehaviorToControl(doubleClickToEditBehavior);
        else
        {
            treeListView.DetachBehaviorFromControl(
                doubleClickToEditBehavior.GetType()
            );
        }
    }

    /// <summary>
    /// True attaches the factory's copy-row behavior, and false removes it by type.
    /// </summary>
    private static void ActivateCopyCellToClipboardMenuEntryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TreeListView treeListView || _treeListViewSettingsBehaviorFactory is null) return;
        var copyRowToClipboardBehavior = _treeListViewSettingsBehaviorFactory.CreateCopyRowToClipboardBehavior();

        if ((bool)e.NewValue) treeListView.AttachBehaviorToControl(copyRowToClipboardBehavior);
        else
        {
            treeListView.DetachBehaviorFromControl(
                copyRowToClipboardBehavior.GetType()
            );
        }
    }

    /// <summary>
    /// True attaches the factory's list-export behavior, and false removes the attached behavior of
    /// the same type.
    /// </summary>
    private static void ActivateListExportChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TreeListView treeListView || _treeListViewSettingsBehaviorFactory is null) return;
        var activateListExportBehavior = _treeListViewSettingsBehaviorFactory.CreateActivateListExportBehavior();

        if ((bool)e.NewValue) treeListView.AttachBehaviorToControl(activateListExportBehavior);
        else
        {
            treeListView.DetachBehaviorFromControl(
                activateListExportBehavior.GetType()
            );
        }
    }

    /// <summary>
    /// True attaches the factory's tree-view expansion behavior, and false removes it by type.
    /// </summary>
    private static void EnableExpandedNodesBindingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TreeListView treeListView || _treeListViewSettingsBehaviorFactory is null) return;
        var treeViewExpansionBehavior = _treeListViewSettingsBehaviorFactory.CreateTreeViewExpansionBehavior();

        if ((bool)e.NewValue) treeListView.AttachBehaviorToControl(treeViewExpansionBehavior);
        else treeListView.DetachBehaviorFromControl(treeViewExpansionBehavior.GetType());
    }

    /// <summary>
    /// True attaches the factory's auto-expand-selected-node behavior, and false removes it by
    /// type.
    /// </summary>
    private static void AutoExpandNodeOnSelectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TreeListView treeListView || _treeListViewSettingsBehaviorFactory is null) return;
        var treeViewAutoExpandSelectedNodeBehavior =
            _treeListViewSettingsBehaviorFactory.CreateTreeListViewAutoExpandSelectedNodeBehavior();

        if ((bool)e.NewValue)
            treeListView.AttachBehaviorToControl(treeViewAutoExpandSelectedNodeBehavior);

        else
            treeListView.DetachBehaviorFromControl(treeViewAutoExpandSelectedNodeBehavior.GetType());
    }

    /// <summary>
    /// Callback for the property registered as AutoExpandFirstTreeNode. True attaches the factory's
    /// auto-expand-node behavior, and false removes it by type.
    /// </summary>
    private static void AutoExpandFirstTreeNodeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TreeListView treeListView || _treeListViewSettingsBehaviorFactory is null) return;
        var autoExpandNodeBehavior =
            _treeListViewSettingsBehaviorFactory.CreateTreeListViewAutoExpandNodeBehavior();

        if ((bool)e.NewValue) treeListView.AttachBehaviorToControl(autoExpandNodeBehavior);
        else treeListView.DetachBehaviorFromControl(autoExpandNodeBehavior.GetType());
    }
}
