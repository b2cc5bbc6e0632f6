/*
 * Declares a lookless control that exposes content, command and command parameter as dependency
 * properties and has no click handling of its own; the theme style registered for this type in the
 * static constructor decides how they are shown and used.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace CYLATRO.Wawi.Style.Controls.Buttons;

[DesignTimeVisible(true)]
public class NoChromeButtonControl : System.Windows.Controls.Control
{
    #region Constructors

    /// <summary>
    /// Runs before any instance exists, so the static readonly fields are assigned here even though
    /// they are declared below the constructor; all three properties default to null.
    /// </summary>
    static NoChromeButtonControl()
    {
        ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(NoChromeButtonControl),
            new PropertyMetadata(null));
        CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(NoChromeButtonControl),
            new PropertyMetadata(null));
        CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object),
            typeof(NoChromeButtonControl), new PropertyMetadata(null));
        DefaultStyleKeyProperty.OverrideMetadata(typeof(NoChromeButtonControl),
            new FrameworkPropertyMetadata(typeof(NoChromeButtonControl)));
    }

    public static readonly DependencyProperty ContentProperty;
    public static readonly DependencyProperty CommandProperty;
    public static readonly DependencyProperty CommandParameterProperty;

    #endregion

    #region Properties

    public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

    #endregion
}
