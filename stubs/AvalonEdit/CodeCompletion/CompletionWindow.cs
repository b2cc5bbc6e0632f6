// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.CodeCompletion.CompletionWindow.
using System.Windows;
using System.Windows.Controls;
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.CodeCompletion;

/// <summary>A window that offers completions at the caret (compile-only stand-in).</summary>
public class CompletionWindow : Window
{
    public CompletionWindow(TextArea textArea)
    {
        TextArea = textArea;
    }

    public TextArea TextArea { get; }

    public CompletionList CompletionList { get; } = new();
}
