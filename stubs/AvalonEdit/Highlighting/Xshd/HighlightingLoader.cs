// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Highlighting.Xshd.HighlightingLoader.
using System.Xml;
using ICSharpCode.AvalonEdit.Highlighting;

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd;

/// <summary>Reads a highlighting from its .xshd (compile-only stand-in: reads the name only).</summary>
public static class HighlightingLoader
{
    public static IHighlightingDefinition Load(XmlReader reader, IHighlightingDefinitionReferenceResolver resolver)
    {
        reader.MoveToContent();
        return new XshdHighlightingDefinition(reader.GetAttribute("name"));
    }
}
