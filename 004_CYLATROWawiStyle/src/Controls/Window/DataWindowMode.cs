/*
 * Names the button sets a data window can show, from save or OK variants to Close or None.
 */
namespace CYLATRO.Wawi.Style.Controls.Window;

public enum DataWindowMode
{
    SaveCancel,
    SaveCancelApply,
    CustomCancel,
    OkCancel,
    ApplyCancel,
    OkCancelApply,
    Close,
    None
}
