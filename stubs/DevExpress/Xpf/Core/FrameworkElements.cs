// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Core.FrameworkElements.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

/// <summary>A list of elements (compile-only stand-in).</summary>
public class FrameworkElements : List<FrameworkElement>
{
    public FrameworkElements()
    {
    }

    public FrameworkElements(IEnumerable<FrameworkElement> collection) : base(collection)
    {
    }
}
