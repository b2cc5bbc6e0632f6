// Compile-only stand-in for AvalonEdit (not served), written from the callers in 004: ICSharpCode.AvalonEdit.Document.TextDocument.
using System.Text;

namespace ICSharpCode.AvalonEdit.Document;

/// <summary>The text of an editor (compile-only stand-in).</summary>
public sealed class TextDocument
{
    private readonly StringBuilder _text = new();

    public event EventHandler Changed;

    public string Text
    {
        get => _text.ToString();
        set
        {
            _text.Clear().Append(value);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public int TextLength => _text.Length;

    public char GetCharAt(int offset) => _text[offset];

    public string GetText(int offset, int length) => _text.ToString(offset, length);

    public void Insert(int offset, string text)
    {
        _text.Insert(offset, text);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    public void Replace(int offset, int length, string text)
    {
        _text.Remove(offset, length).Insert(offset, text);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The line that holds the offset, without its line break.</summary>
    public DocumentLine GetLineByOffset(int offset)
    {
        var text = Text;
        var start = offset == 0 ? 0 : text.LastIndexOf('\n', Math.Min(offset, text.Length) - 1) + 1;
        var end = text.IndexOf('\n', start);
        end = end < 0 ? text.Length : end;
        if (end > start && text[end - 1] == '\r')
        {
            end--;
        }

        return new DocumentLine(start, end - start);
    }
}
