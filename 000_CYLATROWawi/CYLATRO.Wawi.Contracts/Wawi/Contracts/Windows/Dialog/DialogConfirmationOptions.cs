namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// How a dialog is confirmed: as with OK, or only closed.
    /// </summary>
    public enum DialogConfirmationOptions
    {
        Ok,
        CloseDialog,
    }
}
