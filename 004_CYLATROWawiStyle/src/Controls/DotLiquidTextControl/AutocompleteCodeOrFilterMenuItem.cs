/*
 * Provides an AvalonEdit completion entry that replaces the code or filter token being typed with
 * its own text and then places the caret. Complete finds where the token starts and strips the '^'
 * marker from Text. It then replaces everything up to the segment end and moves the caret back by
 * the count derived from the marker position.
 */
using System;
using System.Windows.Media;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Document;
using ICSharpCode.AvalonEdit.Editing;

namespace CYLATRO.Wawi.Style.Controls.DotLiquidTextControl;

class AutocompleteCodeOrFilterMenuItem :ICompletionData
{
    private TextEditor _textEditor;

    public AutocompleteCodeOrFilterMenuItem(string text, string description, TextEditor editor)
    {
        _textEditor = editor;
        Text = text;
        Description = description;
    }

    public ImageSource? Image { get; private set; }

    public string Text { get; private set; }

    public object Content => Text;
    public object Description { get; private set; }
    public double Priority { get; } = 0.0;

    public void Complete(TextArea textArea, ISegment completionSegment, EventArgs insertionRequestEventArgs)
    {
        // Walks back from the completion start to the nearest '{', '|', '(' or '[', so the already
        // typed prefix is replaced as well.
        var offset = completionSegment.Offset;
        while (offset > 0 && !CharIsCodeOrFilterStart(textArea.Document.GetCharAt(offset - 1)))
        {
            offset--;
        }
        // If the scan reaches the document start without finding a delimiter, only the completion
        // segment itself is replaced.
        offset = offset > 0 ? offset - 1 : completionSegment.Offset; //Start along with the { | ( [ character to get replaced as well

        int cursorOffset = GetIntendedCursorOffsetAndDeletePlaceholder();
        
        var replaceText = Text.Replace("^", string.Empty);
        textArea.Document.Replace(offset, completionSegment.EndOffset - offset, replaceText);
        _textEditor.CaretOffset -= cursorOffset;
    }
    
    private bool CharIsCodeOrFilterStart(char c)
    {
        return c == '|' || c == '{' || c == '(' || c == '[';
    }

    private int GetIntendedCursorOffsetAndDeletePlaceholder()
    {
        var placeholderPosition = getPlaceholderOffset();
        // Gives how far the caret moves back from the end of the inserted text: for "{{ ^ }}" the
        // marker is at index 3 and "{{  }}" is 6 long, so the caret moves back 3.
        return Text.Replace("^", string.Empty).Length-placeholderPosition;
    }

    private int getPlaceholderOffset()
    {
        var placeholderIndex = Text.IndexOf('^');
        if (placeholderIndex == -1){
            return 0;
        }
        return placeholderIndex;
    }
}
