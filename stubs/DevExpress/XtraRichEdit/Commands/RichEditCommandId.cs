// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.Commands.RichEditCommandId.

namespace DevExpress.XtraRichEdit.Commands;

/// <summary>Ids of the rich text editor's commands (compile-only stand-in).</summary>
public enum RichEditCommandId
{
    None,
    ShowLanguageForm
}
