/*
 * Contract for editors with a label: its text, whether it shows, whether it sits left of or above
 * the editor, and the LayoutItem the editor exposes.
 */
using DevExpress.Xpf.LayoutControl;

namespace CYLATRO.Wawi.Style.Controls.Editors;

public interface IHasLabel
{
    LayoutItem LayoutItemControl { get; }
    string Label { get; set; }
    LabelPosition LabelPosition { get; set; }
    bool ShowLabel { get; set; }
}

public enum LabelPosition
{
    Left,
    Top
}
