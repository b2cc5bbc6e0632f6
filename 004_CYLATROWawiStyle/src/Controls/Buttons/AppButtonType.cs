/*
 * Lists standard button kinds, each pinned to an explicit integer from zero to eight.
 */
namespace CYLATRO.Wawi.Style.Controls.Buttons
{
    /// <summary>
    /// Art eines Standard-Buttons.
    /// </summary>
    public enum AppButtonType
    {
        /// <summary>
        /// Zero, so unset values of this type read as Default.
        /// </summary>
        Default = 0,
        Ok = 1,
        Yes = 2,
        Cancel = 3,
        No = 4,
        Close = 5,
        Add = 6,
        Delete = 7,
        Edit = 8
    }
}
