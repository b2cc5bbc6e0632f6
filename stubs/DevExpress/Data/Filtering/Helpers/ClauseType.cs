// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Data.Filtering.Helpers.ClauseType.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Data.Filtering.Helpers;

/// <summary>The comparison of a filter clause (compile-only stand-in).</summary>
public enum ClauseType
{
    Equals,
    DoesNotEqual,
    NotEquals = DoesNotEqual,
    Greater,
    GreaterOrEqual,
    Less,
    LessOrEqual,
    Between,
    NotBetween,
    Contains,
    DoesNotContain,
    BeginsWith,
    EndsWith,
    Like,
    NotLike,
    IsNull,
    IsNotNull,
    AnyOf,
    NoneOf
}
