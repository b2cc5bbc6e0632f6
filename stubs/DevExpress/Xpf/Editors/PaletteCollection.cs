// Compile-only stand-in for DevExpress WPF (not served), written from its caller in 003: DevExpress.Xpf.Editors.PaletteCollection.
namespace DevExpress.Xpf.Editors;

/// <summary>The colour palettes a colour editor offers (compile-only stand-in; no member is called).</summary>
public class PaletteCollection
{
}
