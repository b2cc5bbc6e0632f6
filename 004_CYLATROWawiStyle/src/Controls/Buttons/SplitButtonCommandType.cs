/*
 * Kinds of entries in a split button's list: a command entry, a separator or a header.
 */
namespace CYLATRO.Wawi.Style.Controls.Buttons;

public enum SplitButtonCommandType
{
    Entry,
    Separator,
    Header
}
