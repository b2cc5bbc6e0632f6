namespace CYLATRO.Wawi.Contracts.Windows.MessageBox
{
    /// <summary>
    /// Whether the user may hide a message for good: not at all, after it was confirmed five times,
    /// or by cancelling it.
    /// </summary>
    public enum MessageBoxAutoHideMode
    {
        None,
        HideAfter5Clicks,
        Cancel,
    }
}
