// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Folding.FoldingManager.
using ICSharpCode.AvalonEdit.Editing;

namespace ICSharpCode.AvalonEdit.Folding;

/// <summary>The foldings of an editing area (compile-only stand-in: keeps the latest foldings).</summary>
public class FoldingManager
{
    private FoldingManager(TextArea textArea)
    {
        TextArea = textArea;
    }

    public TextArea TextArea { get; }

    public IReadOnlyList<NewFolding> Foldings { get; private set; } = [];

    public static FoldingManager Install(TextArea textArea) => new(textArea);

    public void UpdateFoldings(IEnumerable<NewFolding> newFoldings, int firstErrorOffset) => Foldings = newFoldings.ToList();
}
