/*
 * Defines a lookless WPF control that only holds a direction, a command and a command parameter as
 * dependency properties; the control runs no command itself, and its visuals and behaviour come
 * from the default style that the static constructor ties to this type.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace CYLATRO.Wawi.Style.Controls.Buttons;

public class MoveButton : System.Windows.Controls.Control
{
    public static readonly DependencyProperty DirectionProperty;
    public static readonly DependencyProperty CommandProperty;
    public static readonly DependencyProperty CommandParameterProperty;

    /// <summary>
    /// Registers the properties once per type and points DefaultStyleKey at MoveButton, so WPF
    /// looks up the template in the theme resources by this type rather than by Control.
    /// </summary>
    static MoveButton()
    {
        // Direction falls back to Up when nothing sets it; Command and CommandParameter default to
        // null.
        DirectionProperty = DependencyProperty.Register(nameof(Direction), typeof(MoveDirection), typeof(MoveButton),
            new FrameworkPropertyMetadata(MoveDirection.Up));
        CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(MoveButton),
            new PropertyMetadata(null));
        CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(MoveButton),
            new PropertyMetadata(null));
        DefaultStyleKeyProperty.OverrideMetadata(typeof(MoveButton), new FrameworkPropertyMetadata(typeof(MoveButton)));
    }

    [Bindable(true, BindingDirection.OneWay)]
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

    [Bindable(true, BindingDirection.OneWay)]
    public MoveDirection Direction { get => (MoveDirection) GetValue(DirectionProperty); set => SetValue(DirectionProperty, value); }

    [Bindable(true, BindingDirection.OneWay)]
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
}
