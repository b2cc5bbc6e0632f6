// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.Model.DocumentModel.

namespace DevExpress.XtraRichEdit.Model;

/// <summary>The document of a rich text editor (compile-only stand-in).</summary>
public class DocumentModel
{
}
