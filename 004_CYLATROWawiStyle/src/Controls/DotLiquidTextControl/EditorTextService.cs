/*
 * Reads text around the caret of one shared AvalonEdit editor so the template control can decide
 * when to open completion. It reports the current line's text, whether `}}` follows the caret, and
 * whether the character just typed starts a filter or a code construct.
 */
using ICSharpCode.AvalonEdit;
using System.Text.RegularExpressions;

namespace CYLATRO.Wawi.Style.Controls.DotLiquidTextControl;
public class EditorTextService
{
    private TextEditor _editor;

    public EditorTextService(TextEditor textEditor)
    {
        _editor = textEditor;
    }

    /// <summary>
    /// The result omits the line terminator, since DocumentLine.Length excludes the delimiter.
    /// </summary>
    public string GetCurrentLine(int currentCaretPos)
    {
        var currentLine = _editor.Document.GetLineByOffset(currentCaretPos);
        return _editor.Document.GetText(currentLine.Offset, currentLine.Length);
    }

    /// <summary>
    /// caretOffset is an index into line and must be in 0..line.Length. Example: for "{{ name }}"
    /// at 3, "name }}" matches because no `{` comes before `}}`. At the end of the line it returns
    /// false.
    /// </summary>
    public bool IsDoubleBracketsClosed(int caretOffset, string line)
    {
        if(caretOffset == line.Length)
        {
            return false;
        }

        var check = line.Substring(caretOffset, line.Length - caretOffset);
        const string regex = @"^[^\{]*\}\}";
        return Regex.IsMatch(check, regex, RegexOptions.CultureInvariant);
    }

    /// <summary>
    /// The caret is already past the new character, so caretPosition - 2 is the character typed
    /// before it. Typing a space after `|` gives "| " and returns true, as does typing `|` itself.
    /// </summary>
    public bool IsInputStartOfFilter(char newestChar, int caretPosition)
    {
        var textBeforeInput = newestChar.ToString();
        if(caretPosition > 1)
        {
            textBeforeInput = _editor.Document.GetText(caretPosition - 2, 1) + textBeforeInput;
        }

        if (textBeforeInput == "| ")
        {
            return true;
        }

        return newestChar.ToString() == "|";
    }

    /// <summary>
    /// The code joins up to three preceding characters with the new one. Any `{{` in that window
    /// vetoes the result, so a second `{` opens no snippet list. "{% ", "{%", "(", "[" or a single
    /// `{` return true.
    /// </summary>
    public bool IsInputStartOfCode(char newestChar, int caretPosition)
    {
        var textBeforeInput = newestChar.ToString();
        if (caretPosition > 3)
        {
            textBeforeInput = _editor.Document.GetText(caretPosition - 4, 3) + textBeforeInput;
        }
        else if(caretPosition > 2)
        {
            textBeforeInput = _editor.Document.GetText(caretPosition - 3, 2) + textBeforeInput;
        }
        else if(caretPosition > 1)
        {
            textBeforeInput = _editor.Document.GetText(caretPosition - 2, 1) + textBeforeInput;
        }

        if (textBeforeInput.Contains("{{"))
        {
            return false;
        }

        if (textBeforeInput.EndsWith("{% "))
        {
            return true;
        }

        if (textBeforeInput.EndsWith("{%"))
        {
            return true;
        }
     
        if (textBeforeInput.EndsWith("("))
        {
            return true;
        }

        if (textBeforeInput.EndsWith("["))
        {
            return true;
        }

        if (newestChar.ToString() == "{")
        {
            return true;
        }

        return false;
    }
}
