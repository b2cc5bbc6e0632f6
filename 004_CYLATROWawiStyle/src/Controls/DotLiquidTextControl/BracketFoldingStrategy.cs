using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Folding;

namespace CYLATRO.Wawi.Style.Controls.DotLiquidTextControl;

/// <summary>
/// Builds fold ranges from matching start and end markers, keeping one stack of start offsets per
/// pair.
/// </summary>
public class BracketFoldingStrategy
{
    private readonly List<Tuple<string, string>> _bracketPairs;

    public BracketFoldingStrategy()
    {
        // Each pair is start marker then end marker, so the tag pair is matched from "%}" back to
        // "{%"; earlier pairs are tested first at every offset.
        _bracketPairs =
        [
            new Tuple<string, string>("%}", "{%"),
            new Tuple<string, string>("{{", "}}"),
            new Tuple<string, string>("(", ")")
        ];
    }

    public void UpdateFoldings(FoldingManager manager, TextDocument document)
    {
        var newFoldings = CreateNewFoldings(document);
        // The -1 tells the manager there is no first error offset, so every folding given is kept.
        manager.UpdateFoldings(newFoldings, -1);
    }

    private IEnumerable<NewFolding> CreateNewFoldings(TextDocument document)
    {
        List<NewFolding> newFoldings = [];

        // Dictionary to keep the stack of start markers
        Dictionary<string, Stack<int>> stacks = [];
        foreach (var pair in _bracketPairs)
        {
            stacks[pair.Item1] = new Stack<int>();
        }

        var text = document.Text;
        // A matched marker advances i past itself, so overlapping markers such as "{{{" are not
        // counted twice at the same offset.
        for (var i = 0; i < text.Length; i++)
        {
            foreach (var pair in _bracketPairs)
            {
                // Check for the start marker
                if (i + pair.Item1.Length <= text.Length && text.Substring(i, pair.Item1.Length) == pair.Item1)
                {
                    stacks[pair.Item1].Push(i);
                    i += pair.Item1.Length - 1; // Move to the end of the start marker
                }
                // Check for the end marker
                else if (i + pair.Item2.Length <= text.Length && text.Substring(i, pair.Item2.Length) == pair.Item2 && stacks[pair.Item1].Count > 0)
                {
                    // Create a folding from the start marker to the end of the end marker
                    var startOffset = stacks[pair.Item1].Pop();
                    // Only a start that lies before the end marker yields a folding; an empty span
                    // is skipped.
                    if (startOffset < i)
                    {
                        newFoldings.Add(new NewFolding(startOffset, i + pair.Item2.Length));
                    }

                    i += pair.Item2.Length - 1; // Move to the end of the end marker
                }
            }
        }

        // Sort the foldings by their start position
        newFoldings.Sort((a, b) => a.StartOffset.CompareTo(b.StartOffset));

        return newFoldings;
    }
}
