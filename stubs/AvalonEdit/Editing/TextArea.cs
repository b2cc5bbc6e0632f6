// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Editing.TextArea.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;

namespace ICSharpCode.AvalonEdit.Editing;

/// <summary>The editing area of the editor (compile-only stand-in).</summary>
public class TextArea : Control
{
    public static readonly DependencyProperty SelectionBrushProperty =
        DependencyProperty.Register(nameof(SelectionBrush), typeof(Brush), typeof(TextArea), new PropertyMetadata(null));

    public event TextCompositionEventHandler TextEntering;

    public event TextCompositionEventHandler TextEntered;

    public event EventHandler SelectionChanged;

    public TextDocument Document { get; set; } = new();

    public Caret Caret { get; } = new();

    public Brush SelectionBrush
    {
        get => (Brush)GetValue(SelectionBrushProperty);
        set => SetValue(SelectionBrushProperty, value);
    }
}
