/*
 * A lookless WPF control that holds a content object, a command and a command parameter as
 * bindable dependency properties. The static constructor registers the properties and points the
 * default style key at this type, so all visuals come from a matching style. Nothing in this class
 * runs Command; a template has to bind to it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CYLATRO.Wawi.Style.Controls.Buttons;

[DesignTimeVisible(true)]
public class ButtonControl : Control
{
    public static readonly DependencyProperty ContentProperty;
    public static readonly DependencyProperty CommandProperty;
    public static readonly DependencyProperty CommandParameterProperty;

    /// <summary>
    /// The properties are registered once per type here, and each defaults to null.
    /// </summary>
    static ButtonControl()
    {
        ContentProperty = DependencyProperty.Register(name: "Content", propertyType: typeof(object), ownerType: typeof(ButtonControl), typeMetadata: new PropertyMetadata(null));
        CommandProperty = DependencyProperty.Register(name: "Command", propertyType: typeof(ICommand), ownerType: typeof(ButtonControl), typeMetadata: new PropertyMetadata(null));
        CommandParameterProperty = DependencyProperty.Register(name: "CommandParameter", propertyType: typeof(object), ownerType: typeof(ButtonControl), typeMetadata: new PropertyMetadata(null));
        // Without this override the control would use the base Control style and show no button
        // template.
        DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonControl), new FrameworkPropertyMetadata(typeof(ButtonControl)));
    }

    [Bindable(true)]
    public object Content
    {
        get => GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    [Bindable(true)]
    public ICommand Command
    {
        get
        {
            // The cast is unchecked here, but the property type registered as ICommand only admits
            // ICommand values or null.
            return (ICommand)GetValue(CommandProperty);
        }
        set
        {
            SetValue(CommandProperty, value);
        }
    }

    [Bindable(true)]
    public object CommandParameter
    {
        get
        {
            return GetValue(CommandParameterProperty);
        }
        set
        {
            SetValue(CommandParameterProperty, value);
        }
    }
}
