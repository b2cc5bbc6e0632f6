// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.MultiSelectMode.
namespace DevExpress.Xpf.Grid;

/// <summary>How many rows a grid lets the user select (compile-only stand-in).</summary>
public enum MultiSelectMode
{
    None,
    Row
}
