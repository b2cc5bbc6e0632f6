/*
 * Defines a templated control that holds Markdown text as a bindable property and opens hyperlinks
 * in the default browser. The constructor binds Markdig.Wpf's Hyperlink command on the control
 * itself, so link commands raised by content inside it are handled here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CYLATRO.Shared.Extensions;
using Markdig.Wpf;

namespace CYLATRO.Wawi.Style.Controls.Markdown;

public sealed class MarkdownContentControl : Control
{
    #region Constants

    public static readonly DependencyProperty MarkdownTextProperty = DependencyProperty.Register(
        "MarkdownText", typeof(string), typeof(MarkdownContentControl), new PropertyMetadata(null)
    );

    #endregion

    #region Operations

    static MarkdownContentControl()
    {
        // The default style is looked up by this control's type, so the theme must supply a style
        // keyed to it.
        DefaultStyleKeyProperty.OverrideMetadata(typeof(MarkdownContentControl), new FrameworkPropertyMetadata(typeof(MarkdownContentControl)));
    }

    public MarkdownContentControl()
    {
        CommandBindings.Add(new CommandBinding(Commands.Hyperlink, HyperlinkExecuted));
    }

    #endregion

    #region Properties

    public string MarkdownText
    {
        get => (string)GetValue(MarkdownTextProperty);
        set => SetValue(MarkdownTextProperty, value);
    }

    #endregion

    #region Event Handling

    private static void HyperlinkExecuted(object sender, ExecutedRoutedEventArgs e)
    {
        e.Handled = true;

        // The command parameter carries the link target, and its text is handed to the browser
        // helper. Marking the event handled above stops the command from routing further.
        string? url = e.Parameter.ToString();
        url.TryOpenUriWithDefaultBrowser();
    }

    #endregion
}
