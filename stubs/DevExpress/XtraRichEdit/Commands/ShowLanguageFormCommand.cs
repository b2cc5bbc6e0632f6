// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.Commands.ShowLanguageFormCommand.

namespace DevExpress.XtraRichEdit.Commands;

/// <summary>Opens the language dialog (compile-only stand-in).</summary>
public class ShowLanguageFormCommand : RichEditCommand
{
    public ShowLanguageFormCommand(IRichEditControl control) : base(control)
    {
    }

    protected override void ExecuteCore()
    {
    }
}
