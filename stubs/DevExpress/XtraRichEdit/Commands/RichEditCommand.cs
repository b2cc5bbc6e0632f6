// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.Commands.RichEditCommand.

namespace DevExpress.XtraRichEdit.Commands;

/// <summary>A command of the rich text editor (compile-only stand-in).</summary>
public abstract class RichEditCommand
{
    protected RichEditCommand(IRichEditControl control)
    {
        Control = control;
    }

    public IRichEditControl Control { get; }

    protected DevExpress.XtraRichEdit.Model.DocumentModel DocumentModel { get; } = new();

    public void Execute() => ExecuteCore();

    protected abstract void ExecuteCore();
}
