// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Settings.EnumItemsSource.
using System.Collections;
using System.Windows;
using System.Windows.Data;

namespace DevExpress.Xpf.Editors.Settings;

/// <summary>Markup extension that lists the members of an enum (compile-only stand-in: the enum's values).</summary>
public class EnumItemsSource : System.Windows.Markup.MarkupExtension
{
    public Type EnumType { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider) => EnumType == null ? null : Enum.GetValues(EnumType);
}
