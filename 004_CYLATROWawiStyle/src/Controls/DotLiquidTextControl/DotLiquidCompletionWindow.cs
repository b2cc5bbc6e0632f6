/*
 * An AvalonEdit completion window that adds nothing of its own.
 */
using ICSharpCode.AvalonEdit.CodeCompletion;
using ICSharpCode.AvalonEdit.Editing;

namespace CYLATRO.Wawi.Style.Controls.DotLiquidTextControl;
public class DotLiquidCompletionWindow : CompletionWindow
{
    public DotLiquidCompletionWindow(TextArea textArea)
        :base(textArea)
    {
        
    }
}
