/*
 * Names the two ways a label can be shown: as a label or a badge.
 */
namespace CYLATRO.Wawi.Style.Controls.Layout;

public enum LabelDisplayMode
{
    Label,
    Badge
}
