// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Helpers.PopupBaseEditHelper.
using System.Windows;
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.Editors.Helpers;

/// <summary>Popup access of an editor (compile-only stand-in).</summary>
public static class PopupBaseEditHelper
{
    public static Popup GetPopup(DevExpress.Xpf.Editors.PopupBaseEdit editor) => null;
}
