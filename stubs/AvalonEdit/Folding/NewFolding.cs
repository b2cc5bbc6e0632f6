// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Folding.NewFolding.
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.Folding;

/// <summary>A folding to be shown (compile-only stand-in).</summary>
public class NewFolding
{
    public NewFolding(int startOffset, int endOffset)
    {
        StartOffset = startOffset;
        EndOffset = endOffset;
    }

    public int StartOffset { get; set; }

    public int EndOffset { get; set; }
}
