// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.RichEdit.RichEditControlStringId.
using System.Windows.Controls;
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit;

/// <summary>Ids of the rich text editor's texts (compile-only stand-in).</summary>
public enum RichEditControlStringId
{
}
