// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService.

namespace DevExpress.XtraRichEdit.Services;

/// <summary>Creates the rich text editor's commands (compile-only stand-in).</summary>
public interface IRichEditCommandFactoryService
{
    DevExpress.XtraRichEdit.Commands.RichEditCommand CreateCommand(DevExpress.XtraRichEdit.Commands.RichEditCommandId id);
}
