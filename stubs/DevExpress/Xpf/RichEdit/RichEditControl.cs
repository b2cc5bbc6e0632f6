// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.RichEdit.RichEditControl.
using System.Windows.Controls;
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit;

/// <summary>A rich text editor (compile-only stand-in).</summary>
public class RichEditControl : Control, IRichEditControl
{
}
