// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.MultiSelectMode.
namespace DevExpress.Xpf.Grid;

/// <summary>How many rows or cells a grid lets its user select (compile-only stand-in).</summary>
public enum MultiSelectMode
{
    None,
    Row,
    Cell,
    MultipleRow,
}
