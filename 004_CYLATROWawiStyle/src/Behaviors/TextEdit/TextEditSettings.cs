/*
 * Exposes an attached InplaceEditMode flag for DevExpress TextEdit controls, with a default of
 * false. Setting it to true attaches a new InplaceEditModeBehavior, and setting it back to false
 * detaches that behavior type through the extension method.
 */
namespace CYLATRO.Wawi.Style.Behaviors.TextEdit;

using System.Windows;

using DevExpress.Xpf.Editors;

using CYLATRO.Wawi.Style.Extensions;

public sealed class TextEditSettings
{
    public static readonly DependencyProperty InplaceEditModeProperty = DependencyProperty.RegisterAttached(
        "InplaceEditMode",
        typeof(bool),
        typeof(TextEditSettings),
        new PropertyMetadata(false, InplaceEditModeChanged));

    public static void SetInplaceEditMode(DependencyObject element, bool value)
    {
        element.SetValue(InplaceEditModeProperty, value);
    }

    public static bool GetInplaceEditMode(DependencyObject element)
    {
        return (bool)element.GetValue(InplaceEditModeProperty);
    }

    /// <summary>
    /// This runs only when the value actually changes, so setting true twice in a row does not
    /// attach a second behavior through this path. Setting the flag on anything other than a
    /// TextEdit throws InvalidCastException.
    /// </summary>
    private static void InplaceEditModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ChangeInplaceEditMode((TextEdit)d, (bool)e.NewValue);
    }

    /// <summary>
    /// The second parameter receives the new InplaceEditMode value.
    /// </summary>
    private static void ChangeInplaceEditMode(TextEdit textEdit, bool selectAllTextOnEnterFocus)
    {
        if (!selectAllTextOnEnterFocus)
        {
            textEdit.DetachBehaviorFromControl<TextEdit, InplaceEditModeBehavior>();
        }
        else
        {
            textEdit.AttachBehaviorToControl(new InplaceEditModeBehavior());
        }
    }
}
