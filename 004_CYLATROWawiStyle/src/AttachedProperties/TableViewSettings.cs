/*
 * Lets XAML turn optional DevExpress TableView behaviors on and off through four boolean attached
 * properties. Each property's change callback asks a shared static factory for a fresh behavior.
 * True attaches that behavior to the view, and false detaches whatever behavior of the same
 * runtime type is attached. InitializeBehaviorFactory must run before any of these properties
 * change. Until then the callbacks return early, and values set in that window are never replayed.
 * Setting a property on anything other than a TableView only stores the value.
 */
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Grid;
using CYLATRO.Wawi.Style.Behaviors.TableView;
using CYLATRO.Wawi.Style.Extensions;

namespace CYLATRO.Wawi.Style.AttachedProperties;

public sealed class TableViewSettings
{
    /// <summary>
    /// Static, so every TableView in the process uses the same factory; it stays null until
    /// InitializeBehaviorFactory is called.
    /// </summary>
    private static ITableViewSettingsBehaviorFactory _tableViewSettingsBehaviorFactory;

    /// <summary>
    /// With a default of false, WPF fires the callback only when the value actually changes. A view
    /// that never sets true gets no behavior, and setting false first does nothing.
    /// </summary>
    public static readonly DependencyProperty ActivateListExportProperty =
        DependencyProperty.RegisterAttached("ActivateListExport", typeof(bool), typeof(TableViewSettings),
            new PropertyMetadata(false, ActivateListExportChanged)
        );

    public static readonly DependencyProperty DeactivateGroupingMenuProperty =
        DependencyProperty.RegisterAttached("DeactivateGroupingMenu", typeof(bool), typeof(TableViewSettings),
            new PropertyMetadata(false, DeactivateGroupingMenuChanged)
        );

    public static readonly DependencyProperty ActivateCopyCellToClipboardMenuEntryProperty =
        DependencyProperty.RegisterAttached("ActivateCopyCellToClipboardMenuEntry", typeof(bool), typeof(TableViewSettings),
            new PropertyMetadata(false, ActivateCopyCellToClipboardMenuEntryChanged)
        );

    public static readonly DependencyProperty ActivateWawiCellEditModeProperty =
        DependencyProperty.RegisterAttached("ActivateWawiCellEditMode", typeof(bool), typeof(TableViewSettings),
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

    public static void SetDeactivateGroupingMenu(DependencyObject element, bool value)
        => element.SetValue(DeactivateGroupingMenuProperty, value);

    public static bool GetDeactivateGroupingMenu(DependencyObject element)
        => (bool)element.GetValue(DeactivateGroupingMenuProperty);

    /// <summary>
    /// Replacing the factory later affects only property changes made after the call; behaviors
    /// already attached stay in place.
    /// </summary>
    public static void InitializeBehaviorFactory(ITableViewSettingsBehaviorFactory tableViewSettingsBehaviorFactory)
    {
        _tableViewSettingsBehaviorFactory = tableViewSettingsBehaviorFactory;
    }

    private static void ActivateWawiCellEditModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TableView tableView || _tableViewSettingsBehaviorFactory is null) return;
        // A new instance is created on both paths. On the false path it serves only to supply the
        // runtime type that the detach call matches against.
        var doubleClickToEditBehavior = _tableViewSettingsBehaviorFactory.CreateDoubleClickToEditBehavior();

        if ((bool)e.NewValue) tableView.AttachBehaviorToControl(doubleClickToEditBehavior);
        else
        {
            // Detaching by type, not by instance, is what lets a new throwaway instance remove the
            // one attached earlier. It also means the factory must keep returning the same
            // concrete type.
            tableView.DetachBehaviorFromControl(
                doubleClickToEditBehavior.GetType()
            );
        }
    }

    private static void ActivateCopyCellToClipboardMenuEntryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TableView tableView || _tableViewSettingsBehaviorFactory is null) return;
        // The factory's copy-row behavior backs this clipboard menu entry.
        var copyRowToClipboardBehavior = _tableViewSettingsBehaviorFactory.CreateCopyRowToClipboardBehavior();

        if ((bool)e.NewValue) tableView.AttachBehaviorToControl(copyRowToClipboardBehavior);
        else
        {
            tableView.DetachBehaviorFromControl(
                copyRowToClipboardBehavior.GetType()
            );
        }
    }

    /// <summary>
    /// Same pattern: true attaches the factory's list-export behavior, and false removes it by
    /// type.
    /// </summary>
    private static void ActivateListExportChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TableView tableView || _tableViewSettingsBehaviorFactory is null) return;
        var activateListExportBehavior = _tableViewSettingsBehaviorFactory.CreateActivateListExportBehavior();

        if ((bool)e.NewValue) tableView.AttachBehaviorToControl(activateListExportBehavior);
        else
        {
            tableView.DetachBehaviorFromControl(
                activateListExportBehavior.GetType()
            );
        }
    }

    /// <summary>
    /// The property is phrased negatively, but the mapping is unchanged: true attaches the behavior
    /// and false detaches it.
    /// </summary>
    private static void DeactivateGroupingMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TableView tableView || _tableViewSettingsBehaviorFactory is null) return;
        var deactivateGroupingMenuBehavior = _tableViewSettingsBehaviorFactory.CreateDeactivateGroupingMenuBehavior();

        if ((bool)e.NewValue) tableView.AttachBehaviorToControl(deactivateGroupingMenuBehavior);
        else
        {
            tableView.DetachBehaviorFromControl(
                deactivateGroupingMenuBehavior.GetType()
            );
        }
    }
}
