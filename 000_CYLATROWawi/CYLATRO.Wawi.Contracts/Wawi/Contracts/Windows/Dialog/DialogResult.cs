namespace CYLATRO.Wawi.Contracts.Windows.Dialog
{
    /// <summary>
    /// How the user ended a dialog or message (<see cref="Ok"/> is another name of <see cref="OK"/>).
    /// </summary>
    public enum DialogResult
    {
        None = 0,
        OK = 1,
        Ok = OK,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7,
        SaveChanges = 8,
        AlternativeFunction = 9,
    }
}
