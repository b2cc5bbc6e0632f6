// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.MessageIcon.
using System.Windows.Input;

namespace DevExpress.Mvvm;

/// <summary>Icons of a message box (compile-only stand-in).</summary>
public enum MessageIcon
{
    None,
    Error,
    Question,
    Warning,
    Information
}
