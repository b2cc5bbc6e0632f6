// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Settings.TextEditSettings.
using System.Collections;
using System.Windows;
using System.Windows.Data;

namespace DevExpress.Xpf.Editors.Settings;

/// <summary>Text editor settings (compile-only stand-in).</summary>
public class TextEditSettings : BaseEditSettings
{
}
