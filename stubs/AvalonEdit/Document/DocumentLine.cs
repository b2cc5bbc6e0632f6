// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Document.DocumentLine.
using System.Text;

namespace ICSharpCode.AvalonEdit.Document;

/// <summary>A line of the text (compile-only stand-in).</summary>
public sealed class DocumentLine : ISegment
{
    internal DocumentLine(int offset, int length)
    {
        Offset = offset;
        Length = length;
    }

    public int Offset { get; }

    public int Length { get; }

    public int EndOffset => Offset + Length;
}
