// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Filtering.IGroupNode.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Filtering;

/// <summary>A group node of a filter tree (compile-only stand-in).</summary>
public interface IGroupNode : INode
{
    IList<INode> SubNodes { get; }
}
