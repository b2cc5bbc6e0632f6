// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.CodeCompletion.CompletionList.
using System.Windows;
using System.Windows.Controls;
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.CodeCompletion;

/// <summary>The list of a completion window (compile-only stand-in).</summary>
public class CompletionList : Control
{
    public event SelectionChangedEventHandler SelectionChanged;

    public IList<ICompletionData> CompletionData { get; } = new List<ICompletionData>();

    public ICompletionData SelectedItem { get; set; }

    public event EventHandler InsertionRequested;

    public void RequestInsertion(EventArgs e) => InsertionRequested?.Invoke(this, e);
}
