/*
 * Exposes an attached PopupDirection property for DevExpress ComboBoxEdit controls, with a default
 * of Bottom. Each change of value casts the target to ComboBoxEdit, detaches any attached behavior
 * of the type given at the detach call, and attaches a new PopupDirectionBehavior that carries the
 * new placement.
 */
namespace CYLATRO.Wawi.Style.Behaviors.ComboBoxEdit;

using System.Windows;
using System.Windows.Controls.Primitives;

using DevExpress.Xpf.Editors;

using CYLATRO.Wawi.Style.Extensions;

public sealed class ComboBoxEditSettings
{
    public static readonly DependencyProperty PopupDirectionProperty = DependencyProperty.RegisterAttached(
        "PopupDirection",
        typeof(PlacementMode),
        typeof(ComboBoxEditSettings),
        new PropertyMetadata(PlacementMode.Bottom, PopupDirectionChanged));

    public static void SetPopupDirection(DependencyObject element, PlacementMode value)
    {
        element.SetValue(PopupDirectionProperty, value);
    }

    public static PlacementMode GetPopupDirection(DependencyObject element)
    {
        return (PlacementMode)element.GetValue(PopupDirectionProperty);
    }

    /// <summary>
    /// WPF calls this only when the effective value changes, so an element left at Bottom, or set
    /// to Bottom explicitly, gets no behavior. Setting the property on anything other than a
    /// ComboBoxEdit throws InvalidCastException at the cast.
    /// </summary>
    private static void PopupDirectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ChangePopupDirection((global::DevExpress.Xpf.Editors.ComboBoxEdit)d, (PlacementMode)e.NewValue);
    }

    private static void ChangePopupDirection(ComboBoxEdit comboBoxEdit, PlacementMode popupDirection)
    {
        comboBoxEdit.DetachBehaviorFromControl<ComboBoxEdit, global::CYLATRO.Wawi.Style.Behaviors.TextEdit.InplaceEditModeBehavior>();
        comboBoxEdit.AttachBehaviorToControl(new PopupDirectionBehavior(popupDirection));
    }
}
