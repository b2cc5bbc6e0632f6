// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 003: DevExpress.Xpf.Editors.CheckedComboBoxStyleSettings.

namespace DevExpress.Xpf.Editors;

/// <summary>Style settings of a combo box whose items are checked, its value the list of checked values (compile-only stand-in).</summary>
public class CheckedComboBoxStyleSettings : ComboBoxStyleSettings
{
}
