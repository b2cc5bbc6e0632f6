// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.RichEdit.LanguageView.
using System.Windows.Controls;
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit;

/// <summary>The language dialog of the rich text editor (compile-only stand-in).</summary>
public class LanguageView : DevExpress.Xpf.Core.ThemedWindow
{
}
