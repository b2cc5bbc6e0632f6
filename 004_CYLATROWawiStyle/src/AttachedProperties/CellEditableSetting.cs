/*
 * Defines an attached boolean CellEditable property that any element can carry, with a default of
 * true. No change callback is registered, so setting it has no effect of its own; code elsewhere
 * must read it through GetCellEditable.
 */
namespace CYLATRO.Wawi.Style.AttachedProperties;

using System.Windows;

using DevExpress.Xpf.Grid;

public sealed class CellEditableSetting
{
    public static readonly DependencyProperty CellEditableProperty = DependencyProperty.RegisterAttached(
        "CellEditable",
        typeof(bool),
        typeof(CellEditableSetting),
        new PropertyMetadata(true));

    public static void SetCellEditable(DependencyObject element, bool value)
    {
        element.SetValue(CellEditableProperty, value);
    }

    public static bool GetCellEditable(DependencyObject element)
    {
        return (bool)element.GetValue(CellEditableProperty);
    }
}
