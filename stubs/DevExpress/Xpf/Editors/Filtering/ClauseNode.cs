// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Filtering.ClauseNode.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Filtering;

/// <summary>A clause node of a filter tree (compile-only stand-in).</summary>
public class ClauseNode : INode
{
    public OperandProperty FirstOperand { get; set; }

    public IList<CriteriaOperator> AdditionalOperands { get; } = new List<CriteriaOperator>();
}
