// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Highlighting.IHighlightingDefinition.

namespace ICSharpCode.AvalonEdit.Highlighting;

/// <summary>A syntax highlighting (compile-only stand-in).</summary>
public interface IHighlightingDefinition
{
    string Name { get; }
}
