// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.TextEditBase.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Base of the text editors (compile-only stand-in).</summary>
public class TextEditBase : BaseEdit
{
    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextEditBase), new PropertyMetadata(null));

    public static readonly DependencyProperty MaxLengthProperty =
        DependencyProperty.Register(nameof(MaxLength), typeof(int), typeof(TextEditBase), new PropertyMetadata(0));

    public static readonly DependencyProperty AcceptsReturnProperty =
        DependencyProperty.Register(nameof(AcceptsReturn), typeof(bool), typeof(TextEditBase), new PropertyMetadata(false));

    public static readonly DependencyProperty TextWrappingProperty =
        DependencyProperty.Register(nameof(TextWrapping), typeof(TextWrapping), typeof(TextEditBase), new PropertyMetadata(TextWrapping.NoWrap));

    public static readonly DependencyProperty PrintTextWrappingProperty =
        DependencyProperty.Register(nameof(PrintTextWrapping), typeof(TextWrapping), typeof(TextEditBase), new PropertyMetadata(TextWrapping.NoWrap));

    /// <summary>
    /// The mask is only stored; no input is checked against it, unlike DevExpress.
    /// </summary>
    public static readonly DependencyProperty MaskProperty =
        DependencyProperty.Register(nameof(Mask), typeof(string), typeof(TextEditBase), new PropertyMetadata(null));

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public int MaxLength
    {
        get => (int)GetValue(MaxLengthProperty);
        set => SetValue(MaxLengthProperty, value);
    }

    public bool AcceptsReturn
    {
        get => (bool)GetValue(AcceptsReturnProperty);
        set => SetValue(AcceptsReturnProperty, value);
    }

    public TextWrapping TextWrapping
    {
        get => (TextWrapping)GetValue(TextWrappingProperty);
        set => SetValue(TextWrappingProperty, value);
    }

    public TextWrapping PrintTextWrapping
    {
        get => (TextWrapping)GetValue(PrintTextWrappingProperty);
        set => SetValue(PrintTextWrappingProperty, value);
    }

    public string Mask
    {
        get => (string)GetValue(MaskProperty);
        set => SetValue(MaskProperty, value);
    }

    /// <summary>
    /// A plain stored number here that moves no caret, unlike DevExpress.
    /// </summary>
    public int CaretIndex { get; set; }

    /// <summary>
    /// Does nothing in this stub, whereas DevExpress selects all of the editor's text.
    /// </summary>
    public void SelectAll()
    {
    }
}
