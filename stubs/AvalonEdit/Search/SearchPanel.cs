// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Search.SearchPanel.
using ICSharpCode.AvalonEdit;

namespace ICSharpCode.AvalonEdit.Search;

/// <summary>The search panel of an editor (compile-only stand-in).</summary>
public class SearchPanel
{
    private SearchPanel(TextEditor editor)
    {
        Editor = editor;
    }

    public TextEditor Editor { get; }

    public static SearchPanel Install(TextEditor editor) => new(editor);
}
