/*
 * Describes one entry of a split button's drop-down menu: its content, command, command parameter
 * and kind, plus a nested collection of further commands that form a submenu. Nested commands are
 * attached as logical children through the collection's callbacks, and SplitButtonCommandFactory
 * later reads these values, or their bindings, to build the actual menu items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using CYLATRO.Wawi.Style.Controls.Shared;

namespace CYLATRO.Wawi.Style.Controls.Buttons;

[DesignTimeVisible(false)]
public sealed class SplitButtonCommand : FrameworkContentElement
{
    public SplitButtonCommand()
    {
        // The collection gets the two handlers below, which attach or detach its members as
        // logical children of this element, so inherited values such as DataContext can flow down
        // to nested commands.
        SplitButtonCommands = new SplitButtonCommandCollection(AddChilds, RemoveChilds);
    }
    
    private void AddChilds(ICollection<FrameworkContentElement> childs)
    {
        foreach (var child in childs)
        {
            AddLogicalChild(child);
        }
    }

    private void RemoveChilds(ICollection<FrameworkContentElement> childs)
    {
        foreach (var child in childs)
        {
            RemoveLogicalChild(child);
        }
    }
    #region Properties

    public static readonly DependencyProperty ContentProperty;
    public static readonly DependencyProperty CommandProperty;
    public static readonly DependencyProperty CommandParameterProperty;
    /// <summary>
    /// Defaults to Entry, so a command declared without a type becomes a clickable button item.
    /// </summary>
    public static readonly DependencyProperty SplitButtonCommandTypeProperty;

    [Bindable(false)]
    public SplitButtonCommandCollection SplitButtonCommands { get; }
    [Bindable(false)]
    public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    [Bindable(false)]
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    [Bindable(false)]
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
    public SplitButtonCommandType SplitButtonCommandType { get => (SplitButtonCommandType) GetValue(SplitButtonCommandTypeProperty); set => SetValue(SplitButtonCommandTypeProperty, value); }

    #endregion

    /// <summary>
    /// Content, Command and CommandParameter default to null; the factory either copies these
    /// values or, when they are bound, reuses the binding itself.
    /// </summary>
    static SplitButtonCommand()
    {
        ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(SplitButtonCommand),
            new PropertyMetadata(null));
        CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(SplitButtonCommand),
            new PropertyMetadata(null));
        CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(SplitButtonCommand),
            new PropertyMetadata(null));
        SplitButtonCommandTypeProperty = DependencyProperty.Register("SplitButtonCommandType", typeof(SplitButtonCommandType), typeof(SplitButtonCommand),
            new PropertyMetadata(SplitButtonCommandType.Entry));
    }
}
