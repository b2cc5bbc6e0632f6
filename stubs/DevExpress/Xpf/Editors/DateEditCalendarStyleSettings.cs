// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.DateEditCalendarStyleSettings.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Date editor with a calendar (compile-only stand-in).</summary>
public class DateEditCalendarStyleSettings : BaseEditStyleSettings
{
}
