/*
 * A check box whose caption wraps. Setting Text runs the dependency property's change callback,
 * which replaces Content with a new wrapping TextBlock.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;

namespace CYLATRO.Wawi.Verkaufskanaele.Resources.Controls;

internal class TextWrappingCheckEdit : CheckEdit
{
    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    /// <summary>
    /// The default is an empty string; WPF does not call the callback for the default value, so no
    /// TextBlock is built until Text is assigned.
    /// </summary>
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string),
        typeof(TextWrappingCheckEdit), new PropertyMetadata(string.Empty, TextPropertyChanged));

    private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not TextWrappingCheckEdit edit) return;
        edit.TextChanged();
    }

    public void TextChanged()
    {
        // A new TextBlock is created on every change, which replaces any Content that was set
        // directly.
        Content = new TextBlock { Text = Text, TextWrapping = TextWrapping.Wrap };
    }
}
