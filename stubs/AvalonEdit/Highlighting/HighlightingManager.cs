// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.

namespace ICSharpCode.AvalonEdit.Highlighting;

/// <summary>The registered highlightings (compile-only stand-in).</summary>
public class HighlightingManager : IHighlightingDefinitionReferenceResolver
{
    private readonly Dictionary<string, IHighlightingDefinition> _definitions = new();

    public static HighlightingManager Instance { get; } = new();

    public IHighlightingDefinition GetDefinition(string name) => _definitions.TryGetValue(name, out var definition) ? definition : null;
}
