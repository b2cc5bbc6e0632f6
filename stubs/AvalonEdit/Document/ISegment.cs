// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Document.ISegment.
using System.Text;

namespace ICSharpCode.AvalonEdit.Document;

/// <summary>A range of the text (compile-only stand-in).</summary>
public interface ISegment
{
    int Offset { get; }

    int Length { get; }

    int EndOffset { get; }
}
