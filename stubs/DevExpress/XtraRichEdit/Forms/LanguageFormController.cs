// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.Forms.LanguageFormController.

namespace DevExpress.XtraRichEdit.Forms;

/// <summary>Drives the language dialog (compile-only stand-in).</summary>
public class LanguageFormController
{
    public LanguageFormController(IRichEditControl control, DevExpress.XtraRichEdit.Model.DocumentModel documentModel)
    {
        Control = control;
        DocumentModel = documentModel;
    }

    public IRichEditControl Control { get; }

    public DevExpress.XtraRichEdit.Model.DocumentModel DocumentModel { get; }
}
