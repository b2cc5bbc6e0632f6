// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Highlighting.Xshd.XshdHighlightingDefinition.
using System.Xml;
using ICSharpCode.AvalonEdit.Highlighting;

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd;

/// <summary>A highlighting read from an .xshd (compile-only stand-in).</summary>
internal sealed class XshdHighlightingDefinition : IHighlightingDefinition
{
    public XshdHighlightingDefinition(string name)
    {
        Name = name;
    }

    public string Name { get; }
}
