// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.TextEditor.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;
using ICSharpCode.AvalonEdit.Highlighting;

namespace ICSharpCode.AvalonEdit;

/// <summary>The text editor control (compile-only stand-in: a text held in its document).</summary>
public class TextEditor : Control
{
    public static readonly DependencyProperty IsReadOnlyProperty =
        DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(TextEditor), new PropertyMetadata(false));

    public static readonly DependencyProperty ShowLineNumbersProperty =
        DependencyProperty.Register(nameof(ShowLineNumbers), typeof(bool), typeof(TextEditor), new PropertyMetadata(false));

    public static readonly DependencyProperty SyntaxHighlightingProperty =
        DependencyProperty.Register(nameof(SyntaxHighlighting), typeof(IHighlightingDefinition), typeof(TextEditor), new PropertyMetadata(null));

    public static readonly DependencyProperty VerticalScrollBarVisibilityProperty =
        DependencyProperty.Register(nameof(VerticalScrollBarVisibility), typeof(ScrollBarVisibility), typeof(TextEditor), new PropertyMetadata(ScrollBarVisibility.Visible));

    public TextEditor()
    {
        TextArea = new TextArea();
        TextArea.Document.Changed += (_, _) => TextChanged?.Invoke(this, EventArgs.Empty);
    }

    public event EventHandler TextChanged;

    public TextArea TextArea { get; }

    public TextDocument Document => TextArea.Document;

    public string Text
    {
        get => Document.Text;
        set => Document.Text = value;
    }

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }

    public bool ShowLineNumbers
    {
        get => (bool)GetValue(ShowLineNumbersProperty);
        set => SetValue(ShowLineNumbersProperty, value);
    }

    public IHighlightingDefinition SyntaxHighlighting
    {
        get => (IHighlightingDefinition)GetValue(SyntaxHighlightingProperty);
        set => SetValue(SyntaxHighlightingProperty, value);
    }

    public ScrollBarVisibility VerticalScrollBarVisibility
    {
        get => (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty);
        set => SetValue(VerticalScrollBarVisibilityProperty, value);
    }

    /// <summary>
    /// CanUndo and CanRedo are always false in this stub, whereas AvalonEdit reports the state of
    /// the document's undo stack.
    /// </summary>
    public bool CanUndo => false;

    public bool CanRedo => false;

    public int CaretOffset
    {
        get => TextArea.Caret.Offset;
        set => TextArea.Caret.Offset = value;
    }

    /// <summary>
    /// SelectionStart and SelectionLength only store values in this stub, while AvalonEdit reads
    /// and sets the text area's selection through them.
    /// </summary>
    public int SelectionStart { get; set; }

    public int SelectionLength { get; set; }
}
