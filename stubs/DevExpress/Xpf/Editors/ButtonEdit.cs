// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.ButtonEdit.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>A text editor with buttons (compile-only stand-in).</summary>
public class ButtonEdit : TextEdit
{
    public List<ButtonInfo> Buttons { get; } = new();
}
