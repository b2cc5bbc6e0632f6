// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.CodeCompletion.ICompletionData.
using System.Windows.Media;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.CodeCompletion;

/// <summary>An entry of the completion list (compile-only stand-in).</summary>
public interface ICompletionData
{
    ImageSource Image { get; }

    string Text { get; }

    object Content { get; }

    object Description { get; }

    double Priority { get; }

    void Complete(TextArea textArea, ISegment completionSegment, EventArgs insertionRequestEventArgs);
}
