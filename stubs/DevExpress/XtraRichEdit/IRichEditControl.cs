// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.IRichEditControl.

namespace DevExpress.XtraRichEdit;

/// <summary>The rich text editor seen by its commands (compile-only stand-in).</summary>
public interface IRichEditControl
{
}
