// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.TreeList.TreeListViewHitInfo.

namespace DevExpress.Xpf.Grid.TreeList;

/// <summary>Where a tree view was hit (compile-only stand-in).</summary>
public class TreeListViewHitInfo
{
    public bool InRow { get; set; }

    public bool InNodeExpandButton { get; set; }
}
