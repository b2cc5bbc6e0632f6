// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Highlighting.IHighlightingDefinitionReferenceResolver.

namespace ICSharpCode.AvalonEdit.Highlighting;

/// <summary>Finds highlightings by name (compile-only stand-in).</summary>
public interface IHighlightingDefinitionReferenceResolver
{
    IHighlightingDefinition GetDefinition(string name);
}
